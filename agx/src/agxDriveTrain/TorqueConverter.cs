/*
 * Wraps a native torque converter that extends Gear, exposing oil density, pump diameter, lock-up
 * settings and two lookup tables keyed by velocity ratio: one for efficiency and one for a
 * geometry factor. Each member forwards to agxDriveTrainSWIGPINVOKE with the derived-type handle,
 * then rethrows any exception left pending by the native call. Each table can be replaced whole
 * from a RealPairVector, filled one point at a time, cleared, or read back as a non-owning
 * LinearLookupTable wrapper. initConstraint, preUpdate, store and restore override Gear's members
 * and route to this type's native functions.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {
public class TorqueConverter : Gear {
    /// <summary>
    /// Hides the base handle: this one points at the native object as a TorqueConverter, while Gear
    /// receives the pointer upcast by TorqueConverter_SWIGUpcast.
    /// </summary>
    private new HandleRef swigCPtr;

    /// <summary>
    /// One native object is held twice, directly here and upcast in the base, so both layers call
    /// through matching pointers.
    /// </summary>
    public TorqueConverter(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.TorqueConverter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the derived handle, or a zero handle for null, for native functions that expect a
  /// TorqueConverter.
  /// </summary>
  public static HandleRef getCPtr(TorqueConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together; updating only one would let Gear members and
  /// TorqueConverter members address different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
  base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.TorqueConverter_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Clears swigCMemOwn before releasing, so the flag base.Dispose later sees is already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
        } catch ( AccessViolationException ) {
        }
        }
      }
      else {
        // When isReferencedClass() is false and this wrapper owns the object, Dispose throws
        // MethodAccessException instead of deleting. The handle reset and base.Dispose below are
        // then not reached.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroed before handing off to Gear's Dispose, which runs inside the same lock.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native converter owned by this wrapper.
  /// </summary>
  public TorqueConverter() : this(agxDriveTrainSWIGPINVOKE.new_TorqueConverter(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPumpTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getPumpTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTurbineTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getTurbineTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOilDensity() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getOilDensity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged; nothing is validated on this side.
  /// </summary>
  public bool setOilDensity(double oilDensity) {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_setOilDensity(swigCPtr, oilDensity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPumpDiameter() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getPumpDiameter(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as setOilDensity: the bool is the native result passed through.
  /// </summary>
  public bool setPumpDiameter(double pumpDiameter) {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_setPumpDiameter(swigCPtr, pumpDiameter);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the whole vector of (velocity ratio, efficiency) pairs by handle in one native call; a
  /// null vector sends a zero handle.
  /// </summary>
  public void setEfficiencyTable(agx.RealPairVector velRatio_efficiency) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setEfficiencyTable(swigCPtr, agx.RealPairVector.getCPtr(velRatio_efficiency));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry-factor counterpart of setEfficiencyTable, also taking pairs keyed by velocity ratio.
  /// </summary>
  public void setGeometryFactorTable(agx.RealPairVector velRatio_geometryFactor) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setGeometryFactorTable(swigCPtr, agx.RealPairVector.getCPtr(velRatio_geometryFactor));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the efficiency table; insertEfficiencyLookupValue can then add points again one by
  /// one.
  /// </summary>
  public void clearEfficiencyTable() {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_clearEfficiencyTable(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearGeometryFactorTable() {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_clearGeometryFactorTable(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds one (velocityRatio, efficiency) point per call, unlike setEfficiencyTable, which passes a
  /// whole vector.
  /// </summary>
  public void insertEfficiencyLookupValue(double velocityRatio, double efficiency) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_insertEfficiencyLookupValue(swigCPtr, velocityRatio, efficiency);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertGeometryFactorLookupValue(double velocityRatio, double geometryFactor) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_insertGeometryFactorLookupValue(swigCPtr, velocityRatio, geometryFactor);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The table wrapper does not own its pointer, so disposing it leaves the converter's table in
  /// place; a zero pointer yields null.
  /// </summary>
  public cylaRia.LinearLookupTable getEfficiencyTable() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.TorqueConverter_getEfficiencyTable(swigCPtr);
    cylaRia.LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.LinearLookupTable(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public cylaRia.LinearLookupTable getGeometryFactorTable() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.TorqueConverter_getGeometryFactorTable(swigCPtr);
    cylaRia.LinearLookupTable ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.LinearLookupTable(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag set here is read back by getEnableLockUp; setLockUpTime holds a separate time value.
  /// </summary>
  public void enableLockUp(bool enable) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_enableLockUp(swigCPtr, enable);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLockUp() {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getEnableLockUp(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLockUpTime(double time) {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_setLockUpTime(swigCPtr, time);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLockUpTime() {
    double ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_getLockUpTime(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides Gear's hook and routes to TorqueConverter_initConstraint on the derived handle.
  /// </summary>
  public override void initConstraint() {
    agxDriveTrainSWIGPINVOKE.TorqueConverter_initConstraint(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// timeStep is passed through as is; the bool comes straight from the native preUpdate.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore take the stream by handle and return the native bool unchanged.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.TorqueConverter_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
