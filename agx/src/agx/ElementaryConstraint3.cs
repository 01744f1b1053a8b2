/*
 * Wraps a native ElementaryConstraint3. The bool constructor creates the native object with
 * ownership, and Dispose calls the native delete when it is not reference-counted. It clears the
 * shared ownership flag first, so the base class's Dispose skips its own release branch.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ElementaryConstraint3 : ElementaryConstraint {
  private HandleRef swigCPtr;
  public ElementaryConstraint3(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryConstraint3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ElementaryConstraint3_SWIGUpcast(cPtr));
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
          agxSWIGPINVOKE.delete_ElementaryConstraint3(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Construction binds the handle through the pointer constructor, then rethrows any native error
  /// as a managed exception.
  /// </summary>
  public ElementaryConstraint3(bool enable) : this(agxSWIGPINVOKE.new_ElementaryConstraint3(enable), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
