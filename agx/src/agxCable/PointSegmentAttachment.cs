/*
 * Builds a ball-joint style segment attachment either from a body plus a relative translation, or
 * from a name, body frame, constraint and initialization mode. Each constructor creates an owned
 * native object and passes its upcast pointer to SegmentAttachmentBallJoint, keeping the typed
 * pointer here.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class PointSegmentAttachment : SegmentAttachmentBallJoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native attachment; cMemoryOwn decides whether Dispose drops the reference.
  /// </summary>
  public PointSegmentAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.PointSegmentAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PointSegmentAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.PointSegmentAttachment_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null body is passed to the native constructor as a zero handle.
  /// </summary>
  public PointSegmentAttachment(agx.RigidBody body, agx.Vec3 relativeTranslate) : this(agxCableSWIGPINVOKE.new_PointSegmentAttachment__SWIG_0(agx.RigidBody.getCPtr(body), relativeTranslate), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes and the mode enum is passed as its int value.
  /// </summary>
  public PointSegmentAttachment(string name, agx.RigidBody body, agx.Frame bodyAttachmentFrame, agx.Constraint constraint, SegmentAttachment.InitializationMode initMode) : this(agxCableSWIGPINVOKE.new_PointSegmentAttachment__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.RigidBody.getCPtr(body), agx.Frame.getCPtr(bodyAttachmentFrame), agx.Constraint.getCPtr(constraint), (int)initMode), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
