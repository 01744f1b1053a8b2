/*
 * Wraps the native base of ConeLimit, which is built from a ConeLimitData and an enable flag and
 * overrides setAttachmentPair to pass an AttachmentPair handle to the native side. Unlike
 * ConeLimit, its Dispose deletes an owned, non-reference-counted native object through
 * delete_ConeLimit1ConeLimitData instead of throwing.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConeLimit1ConeLimitData : ElementaryConstraint1 {
  private HandleRef swigCPtr;

  public ConeLimit1ConeLimitData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConeLimit1ConeLimitData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConeLimit1ConeLimitData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConeLimit1ConeLimitData_SWIGUpcast(cPtr));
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
          // Cleared before the delete so that a repeated Dispose cannot delete the same native
          // object twice.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConeLimit1ConeLimitData(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the new native object; a null data sends a zero pointer.
  /// </summary>
  public ConeLimit1ConeLimitData(ConeLimitData data, bool enable) : this(agxSWIGPINVOKE.new_ConeLimit1ConeLimitData(ConeLimitData.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.ConeLimit1ConeLimitData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
