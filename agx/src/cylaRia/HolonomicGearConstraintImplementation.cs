/*
 * Managed handle for a native holonomic gear constraint implementation, extending the gear
 * constraint implementation wrapper. Unlike the other wrappers shown here, an owned native object
 * that is not a referenced class is deleted directly during Dispose rather than raising an
 * exception.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class HolonomicGearConstraintImplementation : GearConstraintImplementation {
  public HolonomicGearConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.HolonomicGearConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HolonomicGearConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The new modifier hides the base method, so a call through a base-typed reference updates only
  /// the base levels. This version sets this level's pointer first and then passes the upcast
  /// pointer on.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.HolonomicGearConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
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
          // The native object is destroyed through the handle while swigCPtr still holds it, and
          // the handle is zeroed only afterwards.
          cylaRiaSWIGPINVOKE.delete_HolonomicGearConstraintImplementation(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  private HandleRef swigCPtr;

  public HolonomicGearConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_HolonomicGearConstraintImplementation(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
