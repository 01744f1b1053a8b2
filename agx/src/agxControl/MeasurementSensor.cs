namespace agxControl
{

using System;
using System.Runtime.InteropServices;

public class MeasurementSensor : EventSensor {
  private HandleRef swigCPtr;

  public
#if SWIG_CSHARP_NO_B_CLASS
  new
#endif
  MeasurementSensor(System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.MeasurementSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);

  }

  public static HandleRef getCPtr(MeasurementSensor obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer (System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer (agxControlSWIGPINVOKE.MeasurementSensor_SWIGUpcast (cPtr));
  }


protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          {
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public MeasurementSensor() : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_0(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeasurementSensor(int priority) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_1(priority), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeasurementSensor(agxCollide.Geometry geom) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_2(agxCollide.Geometry.getCPtr(geom)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeasurementSensor(agxCollide.Geometry geom, int priority) : this(agxControlSWIGPINVOKE.new_MeasurementSensor__SWIG_3(agxCollide.Geometry.getCPtr(geom), priority), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMeasurementState(MeasurementSensor.MeasurementState state) {
    agxControlSWIGPINVOKE.MeasurementSensor_setMeasurementState(swigCPtr, (int)state);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MeasurementSensor find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = agxControlSWIGPINVOKE.MeasurementSensor_find(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    MeasurementSensor ret = (cPtr == IntPtr.Zero) ? null : new MeasurementSensor(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t findAll(agxSDK.Simulation simulation, string name) {
    SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t(agxControlSWIGPINVOKE.MeasurementSensor_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t findAll(agxSDK.Simulation simulation) {
    SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxControl__MeasurementSensor_p_t(agxControlSWIGPINVOKE.MeasurementSensor_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MeasurementSensor.MeasurementState getMeasurementState() {
    int ret = agxControlSWIGPINVOKE.MeasurementSensor_getMeasurementState(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (MeasurementSensor.MeasurementState)ret;
  }

  public double getTotalParticleMassFlow() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMassFlow(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalParticleMass() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleMass(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalParticleVolume() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalParticleVolume(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getParticlePackingFraction() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getParticlePackingFraction(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalRigidBodyMass() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyMass(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalRigidBodyMassFlow() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyMassFlow(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalRigidBodyVolume() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyVolume(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalRigidBodyPackingFraction() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getTotalRigidBodyPackingFraction(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDataFilter(bool enable) {
    agxControlSWIGPINVOKE.MeasurementSensor_setEnableDataFilter(swigCPtr, enable);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDataFilter() {
    bool ret = agxControlSWIGPINVOKE.MeasurementSensor_getEnableDataFilter(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFilterPeriodTime(double periodTime) {
    agxControlSWIGPINVOKE.MeasurementSensor_setFilterPeriodTime(swigCPtr, periodTime);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFilterPeriodTime() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getFilterPeriodTime(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFilterSamplingTime(double samplingTime) {
    agxControlSWIGPINVOKE.MeasurementSensor_setFilterSamplingTime(swigCPtr, samplingTime);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFilterSamplingTime() {
    double ret = agxControlSWIGPINVOKE.MeasurementSensor_getFilterSamplingTime(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MeasurementSensor fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxControlSWIGPINVOKE.MeasurementSensor_fromSerializable(agx.Serializable.getCPtr(obj));
    MeasurementSensor ret = (cPtr == IntPtr.Zero) ? null : new MeasurementSensor(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxControlSWIGPINVOKE.MeasurementSensor_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxControlSWIGPINVOKE.MeasurementSensor_getUuid(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.MeasurementSensor_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxControlSWIGPINVOKE.MeasurementSensor_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.MeasurementSensor_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxControlSWIGPINVOKE.MeasurementSensor_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.MeasurementSensor_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum MeasurementState {
    MASS = 1,
    MASSFLOW = 2,
    VOLUME = 4,
    ALL = 7
  }

}

}
