/*
 * Wraps a native vacuum system so managed code can set its pump, desired vacuum, outside pressure
 * and outside gas density, advance it step by step, and query suction force, available vacuum
 * force and gas speed at the lip for a given SuctionCup. Each member passes the stored native
 * pointer to a matching agxModelSWIGPINVOKE function, then rethrows any exception the native side
 * left pending. Lifetime follows agx.Referenced: when the object is reference-counted, disposal
 * drops the native reference rather than deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class VacuumSystem : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class holds the upcast pointer,
  /// and the constructor and ReconfigureSwigPointer keep the two in step.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether disposing this wrapper releases
  /// the native object, so pass false for objects owned elsewhere.
  /// </summary>
  public VacuumSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.VacuumSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VacuumSystem obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The base gets the pointer converted by VacuumSystem_SWIGUpcast, the same conversion the
    // constructor uses, so both views refer to the same native object.
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.VacuumSystem_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a finalizer and an explicit Dispose from releasing together. Clearing
    // swigCMemOwn before the release makes any later call skip it.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is caught and ignored, so disposal goes
          // on to clear the pointer and call base.Dispose.
          try {unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // A non-reference-counted instance that owns its pointer cannot be destroyed from
          // managed code, so disposing it throws. swigCMemOwn is already false, so a second
          // attempt does not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, getCPtr returns a zero handle for this wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native system with the given desired vacuum and owns it. A native failure during
  /// construction surfaces as the pending exception checked below.
  /// </summary>
  public VacuumSystem(double desiredVacuum) : this(agxModelSWIGPINVOKE.new_VacuumSystem(desiredVacuum), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateMaximumSuctionForce(SuctionCup cup) {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_calculateMaximumSuctionForce(swigCPtr, SuctionCup.getCPtr(cup));
    // The pending exception is checked right after the native call, so a failed call throws
    // instead of returning ret.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace how the available force for a cup is obtained.
  /// </summary>
  public virtual double calculateAvailableVacuumForce(SuctionCup cup) {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_calculateAvailableVacuumForce(swigCPtr, SuctionCup.getCPtr(cup));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the native state by time step dt for the gripper's native pointer; a null gripper is
  /// sent as a zero pointer.
  /// </summary>
  public virtual void step(double dt, SuctionGripper gripper) {
    agxModelSWIGPINVOKE.VacuumSystem_step(swigCPtr, dt, SuctionGripper.getCPtr(gripper));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnablePump(bool enable) {
    agxModelSWIGPINVOKE.VacuumSystem_setEnablePump(swigCPtr, enable);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePump() {
    bool ret = agxModelSWIGPINVOKE.VacuumSystem_getEnablePump(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentVacuum() {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_getCurrentVacuum(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDesiredVacuum(double vacuumLevel) {
    agxModelSWIGPINVOKE.VacuumSystem_setDesiredVacuum(swigCPtr, vacuumLevel);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDesiredVacuum() {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_getDesiredVacuum(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOutsidePressure(double pressure) {
    agxModelSWIGPINVOKE.VacuumSystem_setOutsidePressure(swigCPtr, pressure);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOutsidePressure() {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_getOutsidePressure(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateGasSpeedAtLip(SuctionCup cup) {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_calculateGasSpeedAtLip(swigCPtr, SuctionCup.getCPtr(cup));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOutsideGasDensity(double density) {
    agxModelSWIGPINVOKE.VacuumSystem_setOutsideGasDensity(swigCPtr, density);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOutsideGasDensity() {
    double ret = agxModelSWIGPINVOKE.VacuumSystem_getOutsideGasDensity(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
