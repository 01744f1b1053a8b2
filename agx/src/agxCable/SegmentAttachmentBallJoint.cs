/*
 * Wraps a native ball-joint segment attachment, created from a rigid body, a frame on that body
 * and an InitializationMode. Like its base, it keeps its own derived pointer and passes an upcast
 * pointer to SegmentAttachment, with both updated together on reconfiguration. Dispose drops a
 * reference for referenced objects, or throws when an owned object's native destructor cannot be
 * called.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {
public class SegmentAttachmentBallJoint : SegmentAttachment {
  private HandleRef swigCPtr;

  public SegmentAttachmentBallJoint(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.SegmentAttachmentBallJoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SegmentAttachmentBallJoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(nint cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.SegmentAttachmentBallJoint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // As in SegmentAttachment, a throw in the else branch skips base.Dispose.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper (true), and the mode enum crosses as its int
  /// value.
  /// </summary>
  public SegmentAttachmentBallJoint(agx.RigidBody body, agx.Frame rbSegmentAttachmentFrame, SegmentAttachment.InitializationMode initMode) : this(agxCableSWIGPINVOKE.new_SegmentAttachmentBallJoint(agx.RigidBody.getCPtr(body), agx.Frame.getCPtr(rbSegmentAttachmentFrame), (int)initMode), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
