/*
 * Wraps a native ElementaryConstraint1. The bool constructor creates the native object and owns
 * it, and Dispose deletes it directly when it is not reference-counted. The ownership flag is
 * shared with the base class and cleared here first, so the base Dispose that follows releases
 * nothing a second time.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint1 : ElementaryConstraint {
  private HandleRef swigCPtr;
  public ElementaryConstraint1(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraint1 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ElementaryConstraint1_SWIGUpcast(cPtr));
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
          agxSWIGPINVOKE.delete_ElementaryConstraint1(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper is bound to the new pointer before the pending-exception check, so a native
  /// failure throws after the handle is already set.
  /// </summary>
  public ElementaryConstraint1(bool enable) : this(agxSWIGPINVOKE.new_ElementaryConstraint1(enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
