/*
 * Wraps a native engine whose throttle comes from an attached ThrottleCalculator. It exposes
 * ignition and shutdown, the running state, rpm and load readings, rpm-to-torque and rpm-to-power
 * tables, an extra load torque, a per-step update, and serialization. Every method passes swigCPtr
 * to a matching native entry point and rethrows any exception the native side left pending before
 * it returns. The parameterless constructor creates and owns a new native engine. An instance
 * built from a raw pointer owns it only when cMemoryOwn is true.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class PidControlledEngine : Engine {
  /// <summary>
  /// Handle typed as this class. The base Engine wrapper holds the upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its Engine view, and cMemoryOwn records whether
  /// this wrapper is responsible for releasing the native object.
  /// </summary>
  public PidControlledEngine(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.PidControlledEngine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PidControlledEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.PidControlledEngine_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// Ownership is cleared first, so a repeated Dispose releases nothing. A reference-counted object
  /// is unreferenced, with access violations swallowed. An owned object that is not
  /// reference-counted cannot be deleted from here, so that branch throws MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try{ unreference(); }catch(AccessViolationException){}
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native engine and takes ownership of it. A native exception raised during
  /// construction is rethrown once the wrapper has been built.
  /// </summary>
  public PidControlledEngine() : this(agxDriveTrainSWIGPINVOKE.new_PidControlledEngine(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ignition(bool ignition) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_ignition(swigCPtr, ignition);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void shutdown(bool shutdown) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_shutdown(swigCPtr, shutdown);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRunning() {
    bool ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_isRunning(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getRPM(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLoadTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getLoadTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table is passed as a native RealPairVector handle, and a null vector becomes a zero
  /// pointer.
  /// </summary>
  public void setRPMTorqueTable(agx.RealPairVector rpm_torques) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMTorqueTable(swigCPtr, agx.RealPairVector.getCPtr(rpm_torques));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRPMPowerTable(agx.RealPairVector rpm_power) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setRPMPowerTable(swigCPtr, agx.RealPairVector.getCPtr(rpm_power));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns what the native engine reports for the given rpm. The managed side performs no range
  /// check.
  /// </summary>
  public double getTorqueAtRPM(double rpm) {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getTorqueAtRPM(swigCPtr, rpm);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtraLoad(double torque) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setExtraLoad(swigCPtr, torque);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getExtraLoad() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getExtraLoad(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null sends a zero pointer to the native engine.
  /// </summary>
  public void setThrottleCalculator(ThrottleCalculator controller) {
    agxDriveTrainSWIGPINVOKE.PidControlledEngine_setThrottleCalculator(swigCPtr, ThrottleCalculator.getCPtr(controller));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ThrottleCalculator getThrottleCalculator() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getThrottleCalculator__SWIG_0(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it releases nothing, and successive calls return different wrapper objects for the
    // same native calculator.
    ThrottleCalculator ret = (cPtr == IntPtr.Zero) ? null : new ThrottleCalculator(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_getTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base per-step hook and returns the native result for the given time stamp.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_preUpdate(swigCPtr, timeStamp);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // The stream travels as its native handle. The boolean is the native store result; restore
    // below mirrors it.
    bool ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.PidControlledEngine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
