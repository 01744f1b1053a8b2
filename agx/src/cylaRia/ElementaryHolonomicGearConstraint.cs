/*
 * Wraps a native holonomic gear constraint, a subtype of ElementaryGearConstraint, and replaces
 * isValid with its own native check.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class ElementaryHolonomicGearConstraint : ElementaryGearConstraint {
  private HandleRef swigCPtr;

  public ElementaryHolonomicGearConstraint(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementaryHolonomicGearConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ElementaryHolonomicGearConstraint_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is a single inherited field, and this method sets it to false before calling
  /// base.Dispose. As a result, ElementaryGearConstraint's Dispose sees no ownership and skips its
  /// throwing branch. For example, an owning non-referenced instance is deleted here through
  /// delete_ElementaryHolonomicGearConstraint, and the base only resets its own handle.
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
          cylaRiaSWIGPINVOKE.delete_ElementaryHolonomicGearConstraint(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ElementaryHolonomicGearConstraint() : this(cylaRiaSWIGPINVOKE.new_ElementaryHolonomicGearConstraint(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Callers holding a base-class reference reach this native check through the override.
  /// </summary>
  public override bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.ElementaryHolonomicGearConstraint_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
