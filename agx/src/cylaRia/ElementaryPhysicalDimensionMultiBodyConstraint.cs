/*
 * Wraps a native multi-body constraint object in a managed class. A wrapper either adopts an
 * existing pointer with an ownership flag or creates a new native object that it owns, and the
 * pointer is kept at this level and, upcast, at each base level.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ElementaryPhysicalDimensionMultiBodyConstraint : ElementaryPhysicalDimensionConstraint {
  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer in swigCPtr.
  /// </summary>
  public ElementaryPhysicalDimensionMultiBodyConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryPhysicalDimensionMultiBodyConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryPhysicalDimensionMultiBodyConstraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Holding the lock makes the ownership check, the flag clear and the handle reset a single
    // step for concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        }
      }
      else
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  public ElementaryPhysicalDimensionMultiBodyConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryPhysicalDimensionMultiBodyConstraint(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
