/*
 * Wraps a native constraint implementation tied to a one-degree-of-freedom actuator and exposes
 * its setup and its valid-check and prepare hooks. Construction either creates a bare native
 * object or binds an elementary constraint to an owning actuator. `setOwningActuator` can rebind
 * that owner later. Unlike the unit and connector wrappers, disposal of a non-reference-counted
 * object deletes it natively rather than throwing.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ActuatorConstraintImplementation : PhysicalDimensionMultiBodyConstraintImplementation {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the base and keeps the derived pointer for calls made here.
  /// </summary>
  public ActuatorConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActuatorConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Here an owned, non-reference-counted native object is destroyed directly through the
          // native delete call.
          cylaRiaSWIGPINVOKE.delete_ActuatorConstraintImplementation(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native object with no elementary constraint or owner; `setOwningActuator` can
  /// supply the owner afterwards.
  /// </summary>
  public ActuatorConstraintImplementation() : this(cylaRiaSWIGPINVOKE.new_ActuatorConstraintImplementation__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments go through `getCPtr`, so null arguments arrive natively as zero pointers; the
  /// result is owned by this wrapper.
  /// </summary>
  public ActuatorConstraintImplementation(ElementaryPhysicalDimensionConstraint elementaryConstraint, Actuator1DOF owningActuator) : this(cylaRiaSWIGPINVOKE.new_ActuatorConstraintImplementation__SWIG_1(ElementaryPhysicalDimensionConstraint.getCPtr(elementaryConstraint), Actuator1DOF.getCPtr(owningActuator)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOwningActuator(Actuator1DOF owningActuator) {
    cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_setOwningActuator(swigCPtr, Actuator1DOF.getCPtr(owningActuator));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool updateValid() {
    // Overrides the base hook so validity is decided by this native class's implementation.
    bool ret = cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_updateValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void prepare() {
    // Any native failure during preparation is rethrown here as a managed exception.
    cylaRiaSWIGPINVOKE.ActuatorConstraintImplementation_prepare(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
