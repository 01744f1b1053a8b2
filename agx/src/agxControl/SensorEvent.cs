/*
 * Base wrapper for native sensor events. It holds a name and exposes five virtual callbacks
 * (update, addNotification, triggerEvent, triggerParticleEvent, postContactHandling), each passed
 * on to the native SensorEvent entry points. The operation wrappers override callbacks with these
 * same signatures to reach their own native entry points. Each call checks for a pending native
 * exception and rethrows it, so failures appear at the call site.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SensorEvent : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// agx.Referenced receives the upcast pointer, and swigCPtr keeps this type's own pointer.
  /// </summary>
  public SensorEvent(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SensorEvent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SensorEvent_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// A reference-counted object is released by dropping one reference. An owned object that is not
  /// reference counted throws after giving up ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  base.Dispose(disposing);
    }
  }

  public SensorEvent(string name) : this(agxControlSWIGPINVOKE.new_SensorEvent__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the native parameterless constructor, so the name comes from the native side.
  /// </summary>
  public SensorEvent() : this(agxControlSWIGPINVOKE.new_SensorEvent__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Reads the name from the native object on every call and decodes it from UTF-8.
    string ret = agx.agxSWIG.Utf8BytesToString(agxControlSWIGPINVOKE.SensorEvent_getName(swigCPtr));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a subclass can route the call to its own native entry point. This version calls the
  /// native SensorEvent implementation, with null arguments sent as zero handles.
  /// </summary>
  public virtual void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorEvent_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorEvent_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorEvent_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorEvent_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void update(double t) {
    // t is passed unchanged, and no range check happens on the managed side.
    agxControlSWIGPINVOKE.SensorEvent_update(swigCPtr, t);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
