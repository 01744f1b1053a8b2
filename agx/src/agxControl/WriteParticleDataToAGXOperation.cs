/*
 * Exposes a native WriteParticleDataToAGXOperation as a SensorOperation built from a name, a file
 * path, a snapshot time and an optional source frame. Its update, notification, contact,
 * particle-contact and post-contact overrides, plus writeParticlesToFile, forward to
 * agxControlSWIGPINVOKE with this object's handle and then rethrow any pending native exception.
 * The base class holds the pointer converted by WriteParticleDataToAGXOperation_SWIGUpcast, and
 * disposal throws MethodAccessException for an owned object that is not reference counted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class WriteParticleDataToAGXOperation : SensorOperation {
    private HandleRef swigCPtr;

    public WriteParticleDataToAGXOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(WriteParticleDataToAGXOperation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds this class's pointer and the base's converted pointer together so both address the
    /// same native object.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Release order: lock, clear ownership, then unreference or throw, reset the handle and
    /// dispose the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch(System.AccessViolationException)
            {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Both name and filepath are converted to UTF-8 bytes before the call; the wrapper owns the
    /// new native object.
    /// </summary>
    public WriteParticleDataToAGXOperation(string name, string filepath, double snapShotTime, agx.Frame sourceOffset) : this(agxControlSWIGPINVOKE.new_WriteParticleDataToAGXOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath), snapShotTime, agx.Frame.getCPtr(sourceOffset)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Omits sourceOffset and calls a separate native constructor, so no offset value is set in
    /// managed code.
    /// </summary>
    public WriteParticleDataToAGXOperation(string name, string filepath, double snapShotTime) : this(agxControlSWIGPINVOKE.new_WriteParticleDataToAGXOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath), snapShotTime), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the time value straight through to the native update.
    /// </summary>
    public override void update(double arg0) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_update(swigCPtr, arg0);
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the sensor handle to the native addNotification.
    /// </summary>
    public override void addNotification(EventSensor sensor) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards a geometry contact event with its time, simulation and sensor handles.
    /// </summary>
    public override void triggerEvent(double arg0, agxSDK.Simulation arg1, agxCollide.GeometryContact arg2, EventSensor arg3) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_triggerEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), agxCollide.GeometryContact.getCPtr(arg2), EventSensor.getCPtr(arg3));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards a particle contact event with the contact, particle data and geometry data handles.
    /// </summary>
    public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance arg2, SWIGTYPE_p_agx__Physics__ParticleData arg3, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(arg2), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(arg3), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calls the native writeParticlesToFile directly with the given sensor, outside the event
    /// callbacks.
    /// </summary>
    public void writeParticlesToFile(EventSensor sensor) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_writeParticlesToFile(swigCPtr, EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the post-contact step with the simulation and sensor handles.
    /// </summary>
    public override void postContactHandling(agxSDK.Simulation arg0, EventSensor arg1) {
      agxControlSWIGPINVOKE.WriteParticleDataToAGXOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(arg0), EventSensor.getCPtr(arg1));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
