/*
 * Wraps a native connector that exposes a shaft radius, shaft angle and rod position, together
 * with the update, constraint, regularization and serialization hooks it overrides from Connector.
 * Each member forwards to cylaRiaSWIGPINVOKE with this wrapper's handle and rethrows any pending
 * native exception afterwards. The handle hides the base field and is kept in step with the base's
 * upcast pointer. Dispose gives up ownership once, under a lock.
 */
namespace cylaRia {
public class RotationalTranslationalConnector : Connector {
  /// <summary>
  /// Native pointer typed as this class; the base Connector keeps the upcast pointer to the same
  /// object.
  /// </summary>
  internal new System.Runtime.InteropServices.HandleRef swigCPtr;

  public RotationalTranslationalConnector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static global::System.Runtime.InteropServices.HandleRef getCPtr(RotationalTranslationalConnector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both levels are updated together; leaving either one stale would split calls between two
    // native objects.
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_SWIGUpcast(cPtr));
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
        // An owned instance that is not reference counted is not released here, so Dispose throws
        // once. Later calls find ownership already cleared and only reset the handle.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Owns the new native object, so disposing this wrapper releases it.
  /// </summary>
  public RotationalTranslationalConnector() : this(cylaRiaSWIGPINVOKE.new_RotationalTranslationalConnector(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_postUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // compliance and damping are passed by reference and hold whatever the native side writes into
    // them. The int result is cast to the VariableType enum.
    int ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public override PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_createConstraint(swigCPtr);
    // The returned wrapper does not own the constraint, so disposing it leaves the native
    // constraint alive. A zero pointer yields null.
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShaftRadius(double shaftRadius) {
    cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_setShaftRadius(swigCPtr, shaftRadius);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getShaftRadius() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getShaftRadius(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getShaftAngle() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getShaftAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRodPosition() {
    double ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_getRodPosition(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // Returns the native bool, but a pending native exception takes precedence over that value.
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalTranslationalConnector_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
