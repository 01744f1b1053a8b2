/*
 * Specializes the rotational-translational connector with its own compliance, damping and
 * violation calculations and its own serialization. Each of these forwards to cylaRiaSWIGPINVOKE
 * and rethrows any pending native exception. Unlike its base, Dispose deletes an owned object that
 * is not reference counted directly instead of throwing.
 */
namespace cylaRia {
public class RotationalTranslationalHolonomicConnector : RotationalTranslationalConnector {
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor upcasts once more, so each level of the chain holds a pointer cast to its
  /// own type.
  /// </summary>
  public RotationalTranslationalHolonomicConnector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(RotationalTranslationalHolonomicConnector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
            // Protected destructor is likely defined and has been called by C# finalizer
          }
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership is cleared before the delete, so a second Dispose cannot delete the same
        // object twice.
        cylaRiaSWIGPINVOKE.delete_RotationalTranslationalHolonomicConnector(swigCPtr);
      }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the native object it creates, so Dispose takes the delete path above when the object is
  /// not reference counted.
  /// </summary>
  public RotationalTranslationalHolonomicConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalTranslationalHolonomicConnector(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // Overrides the base connector's version; compliance and damping come back through the ref
    // arguments.
    int ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public override double calculateViolation() {
    // The value comes straight from the native call and is read before the pending-exception
    // check, so an error still throws.
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_calculateViolation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalHolonomicConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
