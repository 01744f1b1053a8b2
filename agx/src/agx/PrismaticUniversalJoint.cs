/*
 * Wraps a native prismatic-universal joint behind a managed class: each constructor creates the
 * native joint through agxSWIGPINVOKE and keeps its pointer in swigCPtr, while the base class
 * receives the upcast pointer. After every native call the pending exception is checked and
 * rethrown, so native errors surface as managed exceptions. Dispose gives up ownership by
 * unreferencing reference-counted objects or by throwing when the destructor is not public.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

using System;
using System.Runtime.InteropServices;

public class PrismaticUniversalJoint : AngularJointBase {
  /// <summary>
  /// The pointer as this type; the base class keeps the upcast pointer, so the two must always be
  /// changed together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  public PrismaticUniversalJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.PrismaticUniversalJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PrismaticUniversalJoint obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.PrismaticUniversalJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference so a second Dispose skips the release; an
          // access violation during unreference is swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle before the base dispose makes later getCPtr calls on this object yield
      // a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper own the new native joint, so Dispose releases it.
  /// </summary>
  public PrismaticUniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_PrismaticUniversalJoint__SWIG_0(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrismaticUniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_PrismaticUniversalJoint__SWIG_1(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PrismaticUniversalJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_PrismaticUniversalJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ulong getNumControllerOffset() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJoint_getNumControllerOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int getNumControllers() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJoint_getNumControllers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NUM_CONTROLLER_OFFSET and ROTATIONAL_CONTROLLER_1 share the value 1, and NUM_CONTROLLER_DOF
  /// equals TRANSLATIONAL_CONTROLLER_1 at 3.
  /// </summary>
  public enum CONTROLLER_DOF {
    NUM_CONTROLLER_OFFSET = 1,
    ROTATIONAL_CONTROLLER_1 = 1,
    ROTATIONAL_CONTROLLER_2 = 2,
    TRANSLATIONAL_CONTROLLER_1 = 3,
    NUM_CONTROLLER_DOF = 3
  }

  /// <summary>
  /// Indices run 0 to 2, NUM_DOF is their count, and ALL_DOF uses -1, outside that range.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    ROTATIONAL_1 = 0,
    TRANSLATIONAL_1 = 1,
    TRANSLATIONAL_2 = 2,
    NUM_DOF = 3
  }

}
}
