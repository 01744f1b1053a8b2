/*
 * Exposes a native dry clutch to managed code as a RotationalConnector. Its setters configure how
 * the clutch engages, locks and limits torque, and its getters read back those settings or the
 * current torque, slip and shaft velocities. Every member sends the call to the native object
 * through swigCPtr and then rethrows any exception the native call left pending. The simulation
 * hooks preUpdate and addNotification pass the time step or the simulation pointer through and
 * return the native result unchanged.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class DryClutch : cylaRia.RotationalConnector {
  /// <summary>
  /// Pointer typed as DryClutch, kept beside the upcast pointer in the base; ReconfigureSwigPointer
  /// updates both.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one. cMemoryOwn
  /// decides whether Dispose releases the native object.
  /// </summary>
  public DryClutch(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.DryClutch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DryClutch obj) {
    // Returns a zero handle for null, so a missing clutch reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.DryClutch_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this instance. Ownership is dropped before the release call, so a second
  /// Dispose neither calls unreference() again nor throws again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {
            // Bad pointer
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means only the first Dispose of a non-referenced object throws.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper. A pending native exception is rethrown only
  /// after construction has completed.
  /// </summary>
  public DryClutch() : this(agxDriveTrainSWIGPINVOKE.new_DryClutch(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEngage(bool engage) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setEngage(swigCPtr, engage);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEngaged() {
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_isEngaged(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFraction(double fraction) {
    // The value goes to native code unchecked; no range is enforced on the managed side.
    agxDriveTrainSWIGPINVOKE.DryClutch_setFraction(swigCPtr, fraction);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFraction() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getFraction(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTimeConstant(double tau) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setTimeConstant(swigCPtr, tau);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setManualMode(bool manual) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setManualMode(swigCPtr, manual);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isManualMode() {
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_isManualMode(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTimeConstant() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getTimeConstant(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter shares the method's name; inside the body it refers to the bool argument.
  /// </summary>
  public void setLock(bool setLock) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setLock(swigCPtr, setLock);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLocked() {
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_isLocked(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTorqueCapacity(double capacity) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setTorqueCapacity(swigCPtr, capacity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueCapacity() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getTorqueCapacity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAutoLock(bool autoLock) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setAutoLock(swigCPtr, autoLock);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isAutoLock() {
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_isAutoLock(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTorque() {
    // Read-only query computed by the native object; no setter exists for torque, slip or the
    // velocities below.
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSlip() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getSlip(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInputVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getInputVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getOutputVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMinRelativeSlip(double minRelativeSlip) {
    agxDriveTrainSWIGPINVOKE.DryClutch_setMinRelativeSlip(swigCPtr, minRelativeSlip);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMinRelativeSlip() {
    double ret = agxDriveTrainSWIGPINVOKE.DryClutch_getMinRelativeSlip(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // compliance and damping are outputs written by the native call through ref, and the returned
    // integer is cast to VariableType without validation.
    int ret = agxDriveTrainSWIGPINVOKE.DryClutch_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public override bool preUpdate(double timeStep) {
    // The time step is passed through unchanged, and the bool result comes from the native
    // preUpdate.
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    // A null simulation is passed as a zero pointer through Simulation.getCPtr.
    bool ret = agxDriveTrainSWIGPINVOKE.DryClutch_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void calculateTorqueCapacity(double maxForce, double mu, double innerRadius, double outerRadius) {
    // Returns nothing in managed code: the four inputs go to the native object, and any value it
    // computes stays on the native side.
    agxDriveTrainSWIGPINVOKE.DryClutch_calculateTorqueCapacity(swigCPtr, maxForce, mu, innerRadius, outerRadius);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
