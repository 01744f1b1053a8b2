/*
 * Wraps a native combustion engine, a Shaft subtype, for .NET, forwarding every getter, setter and
 * computation to an agxDriveTrainSWIGPINVOKE entry point. After each native call the wrapper
 * checks SWIGPendingException and rethrows, so native errors surface as managed exceptions at the
 * call site. Setters mostly return a bool straight from native code, and the wrapper never
 * inspects it. Parameter objects returned from the engine are wrapped without ownership, and
 * Dispose mirrors the other wrappers: it drops a reference or refuses destruction under a lock,
 * then hands over to Shaft's Dispose.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class CombustionEngine : Shaft {
  /// <summary>
  /// Raw pointer to the native CombustionEngine; the Shaft base holds the upcast form of the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast with CombustionEngine_SWIGUpcast before it reaches Shaft, and this
  /// class keeps the original for its own calls.
  /// </summary>
  public CombustionEngine(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.CombustionEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, letting callers pass a missing engine straight to native
  /// functions.
  /// </summary>
  public static HandleRef getCPtr(CombustionEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's pointer and the upcast base pointer together so the two never disagree.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.CombustionEngine_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // The ownership flag is dropped first, so a second Dispose cannot call unreference
            // again.
            swigCMemOwn = false;
            try {
            this.unreference();
            } catch (AccessViolationException) {
              // SWIG does not have proper knowledge of whether this class inherits from Referenced
              // when upcasting C++ objects.
            }
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Throwing here skips the pointer reset and base.Dispose that follow.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
      }
      // After this reset, getCPtr yields a zero handle for this wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// params_ is converted with getCPtr, so a null argument arrives in native code as a zero
  /// pointer; the pending-exception check runs only after the owning wrapper already exists.
  /// </summary>
  public CombustionEngine(CombustionEngineParameters params_) : this(agxDriveTrainSWIGPINVOKE.new_CombustionEngine__SWIG_0(CombustionEngineParameters.getCPtr(params_)), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionTorqueParameters getFrictionTorqueParameters() {
    // The result is wrapped with cMemoryOwn false, so disposing the returned object does not
    // release the native parameters.
    FrictionTorqueParameters ret = new FrictionTorqueParameters(agxDriveTrainSWIGPINVOKE.CombustionEngine_getFrictionTorqueParameters(swigCPtr), false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CombustionEngineParameters getCombustionEngineParameters() {
    // Like getFrictionTorqueParameters, the returned wrapper does not own its native object.
    CombustionEngineParameters ret = new CombustionEngineParameters(agxDriveTrainSWIGPINVOKE.CombustionEngine_getCombustionEngineParameters(swigCPtr), false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments, so the pressure comes from the native engine's state, not from anything
  /// passed here.
  /// </summary>
  public double getInletPressure() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getInletPressure(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned flag comes straight from native code; this wrapper neither checks it nor throws
  /// on false.
  /// </summary>
  public bool setThrottle(double throttle) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setThrottle(swigCPtr, throttle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getThrottle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The throttle-angle setters in this group each forward one value and return the native bool
  /// unchanged; setThrottleAngleRange passes min and max in that order.
  /// </summary>
  public bool setThrottleAngle(double throttleAngle) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setThrottleAngle(swigCPtr, throttleAngle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThrottleAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getThrottleAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setIdleThrottleAngle(double throttleAngle) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setIdleThrottleAngle(swigCPtr, throttleAngle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getIdleThrottleAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getIdleThrottleAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setMaxThrottleAngle(double throttleAngle) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setMaxThrottleAngle(swigCPtr, throttleAngle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxThrottleAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getMaxThrottleAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both bounds go to native code in a single call, so any check that compares them happens there.
  /// </summary>
  public bool setThrottleAngleRange(double min, double max) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setThrottleAngleRange(swigCPtr, min, max);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the ratio natively; the wrapper caches no copy, and getThrottlePinBoreRatio reads it
  /// back through another native call.
  /// </summary>
  public bool setThrottlePinBoreRatio(double throttlePinBoreRatio) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setThrottlePinBoreRatio(swigCPtr, throttlePinBoreRatio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThrottlePinBoreRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getThrottlePinBoreRatio(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is a double, not an integer, and is passed on unchanged.
  /// </summary>
  public bool setNrRevolutionsPerCycle(double nrRevolutionsPerCycle) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setNrRevolutionsPerCycle(swigCPtr, nrRevolutionsPerCycle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNrRevolutionsPerCycle() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getNrRevolutionsPerCycle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setMaxVolumetricEfficiency(double maxVolumetricEfficiency) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setMaxVolumetricEfficiency(swigCPtr, maxVolumetricEfficiency);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxVolumetricEfficiency() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getMaxVolumetricEfficiency(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// N and p are supplied by the caller, so the result depends on these inputs, while
  /// getThermalEfficiency below takes none and relies only on native state.
  /// </summary>
  public double getVolumetricEfficiency(double N, double p) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getVolumetricEfficiency(swigCPtr, N, p);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Evaluates for the given N and p; getCylinderAirMassFlow further down takes no inputs and
  /// returns a value held by the native engine.
  /// </summary>
  public double computeCylinderAirMassFlowRate(double N, double p) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeCylinderAirMassFlowRate(swigCPtr, N, p);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThermalEfficiency() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getThermalEfficiency(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with the other setters, the bool result is returned as is and any range check lives in
  /// native code.
  /// </summary>
  public bool setAirFuelRatio(double ratio) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setAirFuelRatio(swigCPtr, ratio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAirFuelRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getAirFuelRatio(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHeatValue(double heatValue) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setHeatValue(swigCPtr, heatValue);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeatValue() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getHeatValue(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three compute methods take explicit inputs (N and p, N alone, or p alone), while the
  /// matching get methods below take none and return what the native engine currently holds.
  /// </summary>
  public double computeIndicatedTorque(double N, double p) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeIndicatedTorque(swigCPtr, N, p);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeFrictionTorque(double N) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeFrictionTorque(swigCPtr, N);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computePumpTorque(double p) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computePumpTorque(swigCPtr, p);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each torque getter is a separate native call; reading several in a row makes one round trip
  /// per value.
  /// </summary>
  public double getIndicatedTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getIndicatedTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFrictionTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getFrictionTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPumpTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getPumpTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to its own native entry point; the wrapper does not combine the indicated, friction
  /// and pump values itself.
  /// </summary>
  public double getOutputTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getOutputTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool without inspecting it.
  /// </summary>
  public bool setInletVolume(double inletVolume) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_setInletVolume(swigCPtr, inletVolume);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInletVolume() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getInletVolume(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most setters here, this one returns nothing, so a native failure shows up only as a
  /// pending exception.
  /// </summary>
  public void setEnable(bool enable) {
    agxDriveTrainSWIGPINVOKE.CombustionEngine_setEnable(swigCPtr, enable);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getEnable(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns void like setEnable, so errors appear only as rethrown pending exceptions.
  /// </summary>
  public void setInletTemperature(double inletTemperature) {
    agxDriveTrainSWIGPINVOKE.CombustionEngine_setInletTemperature(swigCPtr, inletTemperature);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getInletTemperature() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getInletTemperature(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments, unlike computeCylinderAirMassFlowRate, which evaluates for caller-supplied
  /// N and p.
  /// </summary>
  public double getCylinderAirMassFlow() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getCylinderAirMassFlow(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThrottleAirMassFlow() {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_getThrottleAirMassFlow(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These two methods return nothing; any effect stays inside the native object and is seen only
  /// through later getter calls.
  /// </summary>
  public void computeMaxThrottleArea() {
    agxDriveTrainSWIGPINVOKE.CombustionEngine_computeMaxThrottleArea(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void computeVolumetricEfficiencyCoefficients() {
    agxDriveTrainSWIGPINVOKE.CombustionEngine_computeVolumetricEfficiencyCoefficients(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// computeFlowGain and computeFlowGainDerivative take the same argument r and are separate native
  /// calls.
  /// </summary>
  public double computeFlowGain(double r) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeFlowGain(swigCPtr, r);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeFlowGainDerivative(double r) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeFlowGainDerivative(swigCPtr, r);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// alpha is passed through unchanged, and the native result is returned without clamping.
  /// </summary>
  public double computeThrottleAreaGain(double alpha) {
    double ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_computeThrottleAreaGain(swigCPtr, alpha);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides Shaft's preUpdate and forwards timeStep directly; the bool result comes from native
  /// code.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream goes through StorageStream.getCPtr, so a null stream reaches native code as a zero
  /// pointer.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// restore uses the same stream conversion as store, and its bool result is returned unchanged.
  /// </summary>
  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.CombustionEngine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless constructor uses a separate native constructor from the one that takes
  /// CombustionEngineParameters, and the wrapper owns the result.
  /// </summary>
  public CombustionEngine() : this(agxDriveTrainSWIGPINVOKE.new_CombustionEngine__SWIG_1(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
