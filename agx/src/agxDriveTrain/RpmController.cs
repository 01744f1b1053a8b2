/*
 * Wraps a native throttle calculator built around a PidControlledEngine, a target rpm,
 * proportional, derivative and integral gains, and an integral range. The target can be read and
 * changed, and the last throttle value can be read back. calculateThrottle overrides the base
 * version, so a call through a ThrottleCalculator reference reaches this class's native entry
 * point. Each call forwards swigCPtr and rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class RpmController : ThrottleCalculator {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base ThrottleCalculator receives the upcast pointer, while this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public RpmController(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.RpmController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RpmController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.RpmController_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// A repeated Dispose does nothing because ownership is cleared first. Reference-counted objects
  /// are unreferenced, and owned objects that are not reference-counted make this method throw.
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
  /// Arguments reach the native constructor in the order engine, target rpm, p gain, d gain, i
  /// gain, i range, so the derivative gain precedes the integral gain. The new native controller is
  /// owned by this wrapper, and a null engine becomes a zero pointer.
  /// </summary>
  public RpmController(PidControlledEngine engine, double targetRpm, double pGain, double dGain, double iGain, double iRange) : this(agxDriveTrainSWIGPINVOKE.new_RpmController(PidControlledEngine.getCPtr(engine), targetRpm, pGain, dGain, iGain, iRange), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTargetRpm() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_getTargetRpm(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTargetRpm(double targetRpm) {
    agxDriveTrainSWIGPINVOKE.RpmController_setTargetRpm(swigCPtr, targetRpm);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the throttle value the native controller holds from its last calculation.
  /// </summary>
  public double getLastThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_getLastThrottle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because this is a managed override, a RpmController stored as a ThrottleCalculator still
  /// dispatches to RpmController_calculateThrottle.
  /// </summary>
  public override double calculateThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.RpmController_calculateThrottle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.RpmController_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.RpmController_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
