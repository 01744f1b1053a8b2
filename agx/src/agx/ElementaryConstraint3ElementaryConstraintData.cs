/*
 * Wraps a native ElementaryConstraint3 variant built from an ElementaryConstraintData. It keeps
 * its base's handle, ownership and disposal pattern but deletes through its own native entry when
 * the object is not reference-counted. It also overrides setAttachmentPair, so calls through any
 * base reference reach this type's native function.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3ElementaryConstraintData : ElementaryConstraint3 {
  private HandleRef swigCPtr;

  public ElementaryConstraint3ElementaryConstraintData(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraint3ElementaryConstraintData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { /* Intentionally left blank - decreasing ref counter may throw in native */ }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ElementaryConstraint3ElementaryConstraintData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// data is passed by its native handle, so a null data sends a zero pointer; the new native
  /// object is owned by this wrapper.
  /// </summary>
  public ElementaryConstraint3ElementaryConstraintData(ElementaryConstraintData data, bool enable) : this(agxSWIGPINVOKE.new_ElementaryConstraint3ElementaryConstraintData(ElementaryConstraintData.getCPtr(data), enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base virtual, so callers holding an ElementaryConstraint or
  /// ElementaryConstraint3 reference are dispatched to this native entry.
  /// </summary>
  public override void setAttachmentPair(AttachmentPair ap) {
    agxSWIGPINVOKE.ElementaryConstraint3ElementaryConstraintData_setAttachmentPair(swigCPtr, AttachmentPair.getCPtr(ap));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
