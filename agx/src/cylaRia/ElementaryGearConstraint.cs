/*
 * Wraps a native gear constraint under ElementaryPhysicalDimensionMultiBodyConstraint and adds
 * only a default constructor, which takes ownership of the new native object.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class ElementaryGearConstraint : ElementaryPhysicalDimensionMultiBodyConstraint {
  private HandleRef swigCPtr;

  public ElementaryGearConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryGearConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryGearConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When the instance is not a referenced class and still owns a native object, this method clears
  /// ownership and then throws MethodAccessException, so the handle reset and base.Dispose below
  /// are skipped in that case. Only the referenced branch releases through unreference.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
         unreference();
         } catch (System.AccessViolationException) {
         }
        }
      } else {
        if (swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ElementaryGearConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryGearConstraint(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
