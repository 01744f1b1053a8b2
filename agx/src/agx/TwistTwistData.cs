/*
 * Wraps a native TwistTwistData, a single-row ElementaryConstraint1 built from a TwistData and an
 * enable flag. It keeps its own handle beside the handle the base holds through
 * TwistTwistData_SWIGUpcast. Dispose releases an owned object, zeroes this handle, then disposes
 * the base.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TwistTwistData : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  /// <summary>
  /// The ElementaryConstraint1 level receives the upcast pointer and the ownership flag.
  /// </summary>
  public TwistTwistData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TwistTwistData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TwistTwistData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TwistTwistData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {}
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The flag was cleared just before, so base.Dispose does not release this object a
          // second time.
          agxSWIGPINVOKE.delete_TwistTwistData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enable flag goes straight to the native constructor; the wrapper owns the result.
  /// </summary>
  public TwistTwistData(TwistData data, bool enable) : this(agxSWIGPINVOKE.new_TwistTwistData(TwistData.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base method so the attachment pair reaches this class's native setter.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.TwistTwistData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
