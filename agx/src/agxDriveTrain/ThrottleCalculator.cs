/*
 * Base wrapper for native throttle calculators. calculateThrottle, store and restore are virtual
 * so that subclasses such as RpmController route to their own native calls. setEngine and
 * getEngine link a calculator to a PidControlledEngine, and the engine offers the reverse setter,
 * setThrottleCalculator. Each call forwards swigCPtr and rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class ThrottleCalculator : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Referenced wrapper receives the upcast pointer, while this class keeps the original
  /// pointer for its own entry points.
  /// </summary>
  public ThrottleCalculator(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.ThrottleCalculator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ThrottleCalculator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.ThrottleCalculator_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// Reference-counted objects are unreferenced once, because ownership is cleared before the call.
  /// An owned object that is not reference-counted makes this throw MethodAccessException.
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
  /// Virtual so that a subclass override, rather than this base entry point, runs when the object
  /// is a subclass instance.
  /// </summary>
  public virtual double calculateThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_calculateThrottle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEngine(PidControlledEngine engine) {
    // A null engine is passed as a zero pointer.
    agxDriveTrainSWIGPINVOKE.ThrottleCalculator_setEngine(swigCPtr, PidControlledEngine.getCPtr(engine));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PidControlledEngine getEngine() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_getEngine__SWIG_0(swigCPtr);
    // A zero pointer yields null. Otherwise a new wrapper is built with cMemoryOwn false, so
    // disposing the returned engine never releases the native engine.
    PidControlledEngine ret = (cPtr == IntPtr.Zero) ? null : new PidControlledEngine(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.ThrottleCalculator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
