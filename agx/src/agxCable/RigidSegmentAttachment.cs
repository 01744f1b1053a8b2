/*
 * Builds a lock-joint style segment attachment from a body and either a relative translation, a
 * full relative transform, or a name, body frame, constraint and initialization mode. Each
 * constructor creates an owned native object, passes the upcast pointer to
 * SegmentAttachmentLockJoint and keeps the typed pointer for this class.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class RigidSegmentAttachment : SegmentAttachmentLockJoint {
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native attachment; cMemoryOwn decides whether Dispose drops the reference.
  /// </summary>
  public RigidSegmentAttachment(IntPtr cPtr, bool cMemoryOwn) : base(agxCableSWIGPINVOKE.RigidSegmentAttachment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidSegmentAttachment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCableSWIGPINVOKE.RigidSegmentAttachment_SWIGUpcast(cPtr));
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
  /// Offset given only as a translation; a null body is passed as a zero handle.
  /// </summary>
  public RigidSegmentAttachment(agx.RigidBody body, agx.Vec3 relativeTranslate) : this(agxCableSWIGPINVOKE.new_RigidSegmentAttachment__SWIG_0(agx.RigidBody.getCPtr(body), relativeTranslate), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a full affine transform, so the offset can carry a rotation as well as a translation.
  /// </summary>
  public RigidSegmentAttachment(agx.RigidBody body, agx.AffineMatrix4x4 relativeTransform) : this(agxCableSWIGPINVOKE.new_RigidSegmentAttachment__SWIG_1(agx.RigidBody.getCPtr(body), relativeTransform), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes and the initialization mode is passed as its int value;
  /// null frame or constraint arguments become zero handles.
  /// </summary>
  public RigidSegmentAttachment(string name, agx.RigidBody body, agx.Frame bodyAttachmentFrame, agx.Constraint constraint, SegmentAttachment.InitializationMode initMode) : this(agxCableSWIGPINVOKE.new_RigidSegmentAttachment__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.RigidBody.getCPtr(body), agx.Frame.getCPtr(bodyAttachmentFrame), agx.Constraint.getCPtr(constraint), (int)initMode), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
