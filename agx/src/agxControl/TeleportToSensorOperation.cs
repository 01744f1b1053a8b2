/*
 * Exposes a native TeleportToSensorOperation to managed code as a SensorOperation, with
 * constructors that take a name, a target EventSensor and optional time dilation, cloning and
 * frame-offset arguments. Its overrides forward notification, contact, particle-contact and
 * post-contact callbacks to agxControlSWIGPINVOKE with this object's handle, checking for a
 * pending native exception after each call. Unlike the other operations here, an owned instance
 * that is not reference counted is deleted on Dispose rather than causing an exception.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

  public class TeleportToSensorOperation : SensorOperation {
    private HandleRef swigCPtr;

    /// <summary>
    /// The base gets the pointer converted by TeleportToSensorOperation_SWIGUpcast; this class
    /// keeps the original for its own calls.
    /// </summary>
    public TeleportToSensorOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.TeleportToSensorOperation_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(TeleportToSensorOperation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Rebinds both pointers together so base and derived calls reach the same native object.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.TeleportToSensorOperation_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // Reference-counted objects only drop a reference; other owned objects are deleted in the
        // branch below.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // An access violation during unreference is caught, so the handle is still reset and
              // base.Dispose still runs.
              unreference();
            } catch(System.AccessViolationException)
            {
            }
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the delete, so a second Dispose cannot delete the same
          // native object again.
          swigCMemOwn = false;
          agxControlSWIGPINVOKE.delete_TeleportToSensorOperation(swigCPtr);
        }
        // Zeroing the handle before base.Dispose makes getCPtr return a zero handle from now on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The name is sent as UTF-8 bytes and the target and frames as handles; the wrapper owns the
    /// created native object.
    /// </summary>
    public TeleportToSensorOperation(string name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation, agx.Frame sourceoffset, agx.Frame targetoffset) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation, agx.Frame.getCPtr(sourceoffset), agx.Frame.getCPtr(targetoffset)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each shorter overload drops one trailing argument and calls its own numbered native
    /// constructor, so no default for a dropped argument is set in managed code.
    /// </summary>
    public TeleportToSensorOperation(string name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation, agx.Frame sourceoffset) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation, agx.Frame.getCPtr(sourceoffset)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TeleportToSensorOperation(string name, EventSensor target, double teleportTimeDilation, bool cloneTeleportation) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation, cloneTeleportation), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TeleportToSensorOperation(string name, EventSensor target, double teleportTimeDilation) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target), teleportTimeDilation), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TeleportToSensorOperation(string name, EventSensor target) : this(agxControlSWIGPINVOKE.new_TeleportToSensorOperation__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(name), EventSensor.getCPtr(target)), true) {
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the sensor handle to the native addNotification.
    /// </summary>
    public override void addNotification(EventSensor sensor) {
      agxControlSWIGPINVOKE.TeleportToSensorOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the time, simulation, geometry contact and sensor as handles to the native
    /// triggerEvent.
    /// </summary>
    public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
      agxControlSWIGPINVOKE.TeleportToSensorOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the particle contact, particle data and geometry data handles along with the time
    /// and sensor.
    /// </summary>
    public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor sensor) {
      agxControlSWIGPINVOKE.TeleportToSensorOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the post-contact step to the native object with the simulation and sensor handles.
    /// </summary>
    public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
      agxControlSWIGPINVOKE.TeleportToSensorOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
      if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
