/*
 * Wraps a native universal joint that links a rigid body either to a second body or, when only one
 * body is given, to a single attachment frame. Each constructor allocates the native joint with
 * ownership true, and the base class receives the upcast pointer for the shared angular-joint
 * members. The DOF and controller counts are read from the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class UniversalJoint : AngularJointBase {
  /// <summary>
  /// Keeps the pointer typed as the derived joint; the base class stores its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer converted by UniversalJoint_SWIGUpcast, while this class
  /// keeps the original, so calls on each level receive the matching type.
  /// </summary>
  public UniversalJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.UniversalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UniversalJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both levels must be updated together, or the base would keep addressing the old native
    // object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.UniversalJoint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A referenced class is released by unreference. Otherwise, because the native destructor is not
  /// public, an owned joint cannot be deleted here and a MethodAccessException is thrown instead.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          try{unreference();}
          catch(AccessViolationException){}
        }
      }
      else {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs inside the same lock, after this level has zeroed its handle.
      base.Dispose(disposing);
    }
  }

  public UniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_UniversalJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_UniversalJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_UniversalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.UniversalJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ulong getNumControllerOffset() {
    ulong ret = agxSWIGPINVOKE.UniversalJoint_getNumControllerOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int getNumControllers() {
    int ret = agxSWIGPINVOKE.UniversalJoint_getNumControllers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Several names share one value (NUM_CONTROLLER_OFFSET and ROTATIONAL_CONTROLLER_1 are both 1,
  /// ROTATIONAL_CONTROLLER_2 and NUM_CONTROLLER_DOF are both 2), so ToString on such a value may
  /// return either name.
  /// </summary>
  public enum CONTROLLER_DOF {
    NUM_CONTROLLER_OFFSET = 1,
    ROTATIONAL_CONTROLLER_1 = 1,
    ROTATIONAL_CONTROLLER_2 = 2,
    NUM_CONTROLLER_DOF = 2
  }

  public enum DOF {
    /// <summary>
    /// ALL_DOF is -1, outside the range 0 to 3 used by the individual entries; NUM_DOF equals the
    /// number of those four entries.
    /// </summary>
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    TRANSLATIONAL_1 = 1,
    TRANSLATIONAL_2 = 2,
    TRANSLATIONAL_3 = 3,
    NUM_DOF = 4
  }

}

}
