/*
 * Wraps a native slack lock joint between one or two rigid bodies so managed code can create it,
 * read its degree-of-freedom count and set or read its slack parameters. Each public constructor
 * calls a native factory and passes the returned pointer, with ownership, to the pointer
 * constructor. That constructor gives Constraint an upcast pointer and keeps the raw one here.
 * Every native call is followed by a pending-exception check that rethrows errors raised on the
 * native side.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SlackLockJoint : Constraint {
  /// <summary>
  /// Raw pointer used by every native call in this class; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by SlackLockJoint_SWIGUpcast, while this class keeps
  /// the pointer exactly as passed.
  /// </summary>
  public SlackLockJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SlackLockJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlackLockJoint obj) {
    // A null joint maps to a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this pointer and the base pointer are reset together so they refer to the same native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SlackLockJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        // The ownership flag is cleared before unreference, so a repeated Dispose skips the
        // release.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned joint that is not reference counted cannot be freed from here, so the pointer
          // reset and base disposal below do not run.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values 0–2 are translational and 3–5 rotational, ALL_DOF (-1) selects all, and NUM_DOF is the
  /// count of 6.
  /// </summary>
  public enum DOF {
    ALL_DOF=-1,
    TRANSLATIONAL_1=0,
    TRANSLATIONAL_2=1,
    TRANSLATIONAL_3=2,
    ROTATIONAL_1=3,
    ROTATIONAL_2=4,
    ROTATIONAL_3=5,
    NUM_DOF=6
  }

  public SlackLockJoint(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_1(RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2, Frame rb2AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_2(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame, RigidBody rb2) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_3(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1, Frame rb1AttachmentFrame) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_4(RigidBody.getCPtr(rb1), Frame.getCPtr(rb1AttachmentFrame)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1, RigidBody rb2, Vec3 worldAnchorPoint) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_5(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2), worldAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackLockJoint(RigidBody rb1, Vec3 localAnchorPoint) : this(agxSWIGPINVOKE.new_SlackLockJoint__SWIG_6(RigidBody.getCPtr(rb1), localAnchorPoint), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override int getNumDOF() {
    int ret = agxSWIGPINVOKE.SlackLockJoint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends a vector and a rotational value to the native joint and returns its success flag.
  /// </summary>
  public bool setSlackParameters(Vec3 pos_uvn, double rot) {
    bool ret = agxSWIGPINVOKE.SlackLockJoint_setSlackParameters(swigCPtr, pos_uvn, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments are filled in by the native call through ref, and the bool reports its outcome.
  /// </summary>
  public bool getSlackParameters(ref Vec3 pos_uvn, ref double rot) {
    bool ret = agxSWIGPINVOKE.SlackLockJoint_getSlackParameters(swigCPtr, ref pos_uvn, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
