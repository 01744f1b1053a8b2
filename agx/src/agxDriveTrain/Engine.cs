/*
 * Managed wrapper for a native engine that extends Shaft with throttle and idle RPM settings, an
 * RPM readout, a replaceable power generator, a per-step preUpdate hook and stream store/restore.
 * It keeps its own native pointer alongside the upcast pointer held by Shaft. Every call rethrows
 * any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class Engine : Shaft {
  /// <summary>
  /// Native address as an Engine. The Shaft level holds the upcast address of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches Shaft, so inherited members address the Shaft part of
  /// the same native instance.
  /// </summary>
  public Engine(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Engine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Engine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the Engine and Shaft pointers in step; replacing only one would split the wrapper across
  /// two objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.Engine_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      // Reference-counted natives drop one reference. Owned natives of any other kind make Dispose
      // throw, because they cannot be deleted from here.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Shaft's disposal runs last, after the inherited ownership flag was cleared above whenever
      // this level released the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native engine; construction errors reported natively surface as managed
  /// exceptions.
  /// </summary>
  public Engine() : this(agxDriveTrainSWIGPINVOKE.new_Engine(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agxDriveTrain::Engine::getPowerGenerator */
  public cylaRia.PowerGenerator getPowerGenerator() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.Engine_getPowerGenerator(swigCPtr);
    // The generator is wrapped with ownership false, so disposing it never releases the engine's
    // generator. A zero pointer yields null, and every call builds a new wrapper around the same
    // address.
    cylaRia.PowerGenerator ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.PowerGenerator(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::setPowerGenerator */
  public void setPowerGenerator(cylaRia.PowerGenerator generator) {
    // A null generator passes as a zero pointer.
    agxDriveTrainSWIGPINVOKE.Engine_setPowerGenerator(swigCPtr, cylaRia.PowerGenerator.getCPtr(generator));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agxDriveTrain::Engine::getRPM */
  public double getRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getRPM(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::setThrottle */
  public void setThrottle(double throttle) {
    agxDriveTrainSWIGPINVOKE.Engine_setThrottle(swigCPtr, throttle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agxDriveTrain::Engine::getThrottle */
  public virtual double getThrottle() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getThrottle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::setIdleRPM */
  public void setIdleRPM(double idleRPM) {
    agxDriveTrainSWIGPINVOKE.Engine_setIdleRPM(swigCPtr, idleRPM);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agxDriveTrain::Engine::getIdleRPM */
  public double getIdleRPM() {
    double ret = agxDriveTrainSWIGPINVOKE.Engine_getIdleRPM(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::preUpdate */
  public override bool preUpdate(double timeStep) {
    // Hands the step length to the native engine and returns its boolean result unchanged.
    bool ret = agxDriveTrainSWIGPINVOKE.Engine_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::store */
  public override bool store(agxStream.StorageStream str) {
    // Writes engine state to the stream's native pointer; the native bool result is returned as
    // is.
    bool ret = agxDriveTrainSWIGPINVOKE.Engine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::Engine::restore */
  public override bool restore(agxStream.StorageStream str) {
    // Reads state back from the stream and returns the native success flag.
    bool ret = agxDriveTrainSWIGPINVOKE.Engine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
