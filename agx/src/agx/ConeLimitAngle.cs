/*
 * Wraps a native ConeLimitAngle, an Angle subtype whose transform and getDir overrides and cone
 * limit range accessors all forward to agxSWIGPINVOKE with the swigCPtr handle. Each call rethrows
 * any recorded native exception after it returns. Owned instances come from the two public
 * constructors. When such an instance is not reference-counted, Dispose deletes it through
 * delete_ConeLimitAngle.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConeLimitAngle : Angle {
  private HandleRef swigCPtr;

  public ConeLimitAngle(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConeLimitAngle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConeLimitAngle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConeLimitAngle_SWIGUpcast(cPtr));
  }
  

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Runs only when this wrapper owns the object and the handle is nonzero, after the flag
          // has been cleared.
          agxSWIGPINVOKE.delete_ConeLimitAngle(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ConeLimitAngle(bool useRotAngle) : this(agxSWIGPINVOKE.new_ConeLimitAngle__SWIG_0(useRotAngle), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless constructor calls a different native entry point and passes no useRotAngle
  /// value from managed code.
  /// </summary>
  public ConeLimitAngle() : this(agxSWIGPINVOKE.new_ConeLimitAngle__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null AttachmentPair is sent as a zero handle.
  /// </summary>
  public override void transform(AttachmentPair ap) {
    agxSWIGPINVOKE.ConeLimitAngle_transform(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is an unsigned 64-bit value passed through unchanged, and the Vec3 result is returned
  /// after the pending-exception check.
  /// </summary>
  public override Vec3 getDir(AttachmentPair ap, ulong index) {
    Vec3 ret = agxSWIGPINVOKE.ConeLimitAngle_getDir(swigCPtr, AttachmentPair.getCPtr(ap), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range is exchanged with the native object as a Vec2 in both setConeLimitRange and
  /// getConeLimitRange.
  /// </summary>
  public void setConeLimitRange(Vec2 limit) {
    agxSWIGPINVOKE.ConeLimitAngle_setConeLimitRange(swigCPtr, limit);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2 getConeLimitRange() {
    Vec2 ret = agxSWIGPINVOKE.ConeLimitAngle_getConeLimitRange(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
