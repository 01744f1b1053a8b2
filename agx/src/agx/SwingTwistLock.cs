/*
 * Wraps a native SwingTwistLock constraint between one or two rigid bodies. Every constructor asks
 * the native side for a new constraint, takes ownership of it and rethrows any exception left
 * pending by that call. The overloads differ only in how the attachment is given: bodies alone,
 * explicit frames, a world anchor point or a local anchor point. The pointer is kept both here
 * and, upcast, in Constraint. Dispose clears this layer before delegating to the base.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SwingTwistLock : Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// Constraint receives the upcast pointer while this class keeps cPtr, and ReconfigureSwigPointer
  /// updates both.
  /// </summary>
  public SwingTwistLock(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SwingTwistLock_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SwingTwistLock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SwingTwistLock_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // If the constraint is not reference counted, ownership is dropped before the throw. A
        // later Dispose call then passes this branch, zeroes the pointer and still reaches
        // base.Dispose.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The explicit -1 for ALL_DOF makes the rest count from zero: TRANSLATIONAL_1 is 0, ROTATIONAL_1
  /// is 3 and ROTATIONAL_3 is 5, so NUM_DOF equals 6, the number of single degrees listed.
  /// </summary>
  public enum DOF {
    ALL_DOF = -1,
    TRANSLATIONAL_1,
    TRANSLATIONAL_2,
    TRANSLATIONAL_3,
    ROTATIONAL_1,
    ROTATIONAL_2,
    ROTATIONAL_3,
    NUM_DOF
  }

  public SwingTwistLock(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-body form: only rb1 is handed to native code and no second body is passed.
  /// </summary>
  public SwingTwistLock(RigidBody rb1) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_1(RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Frame overloads pass each frame's handle next to the body it belongs to. The three-argument
  /// form leaves out the frame for rb2.
  /// </summary>
  public SwingTwistLock(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SwingTwistLock(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SwingTwistLock(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 overloads hand the point to the native constructor as given, with no transformation
  /// here.
  /// </summary>
  public SwingTwistLock(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), worldAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SwingTwistLock(RigidBody rb1, Vec3 localAnchorPoint) : this(agxSWIGPINVOKE.new_SwingTwistLock__SWIG_6(RigidBody.getCPtr(rb1), localAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes from the native lock each time and is not derived from the DOF enum here.
  /// </summary>
  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.SwingTwistLock_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
