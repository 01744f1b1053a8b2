/*
 * Wraps a native translational constraint implementation as a
 * PhysicalDimensionMultiBodyConstraintImplementation, letting managed code create one with no
 * arguments. Besides construction, the wrapper only manages its native pointer, keeping its own
 * handle while the base holds an upcast view of the same object, and handles ownership and release
 * in Dispose.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this class keeps the original for its own handle.
  /// </summary>
  public TranslationalConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TranslationalConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Owned reference-counted objects are unreferenced once; owned objects of other classes make
    // Dispose throw before the handle is cleared.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owned native object; disposing the wrapper releases it through the reference-counted path.
  /// </summary>
  public TranslationalConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_TranslationalConstraintImplementation(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
