/*
 * Wraps a native particle contact sensor as a managed agxObject and passes its handle to native
 * entry points for the geometry, the simulation and the contact callback. After each native call,
 * any exception the native side left pending is rethrown, so native errors reach callers as
 * managed exceptions.
 */
namespace agx
{

using System;
using System.Runtime.InteropServices;

public class ParticleContactSensor : agxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is kept for this class's own native calls, and the base gets the upcast
  /// pointer; cMemoryOwn decides whether Dispose later releases the native object.
  /// </summary>
  public ParticleContactSensor(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleContactSensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleContactSensor_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper and clears swigCMemOwn before unreferencing, so a repeated
  /// Dispose skips the native release. A non-referenced sensor that is still owned makes it throw
  /// instead, and then the handle is not zeroed and the base Dispose does not run.
  /// </summary>
  protected override void Dispose(bool disposing) {
  lock(this) {
    if (isReferencedClass())
    {
      if(swigCMemOwn)
      {
        if (swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          try
          {
             unreference();
          }
          catch (System.AccessViolationException)
          {
              swigCMemOwn = false;

          }
        }
      }
    }
    else
    {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }

    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Wrappers built by these constructors own their new native sensor (cMemoryOwn true), so
  /// disposing them releases it.
  /// </summary>
  public ParticleContactSensor() : this(agxSWIGPINVOKE.new_ParticleContactSensor__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactSensor(agxCollide.Geometry geometry) : this(agxSWIGPINVOKE.new_ParticleContactSensor__SWIG_1(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(agxCollide.Geometry geometry) {
    agxSWIGPINVOKE.ParticleContactSensor_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Geometry comes from an object pool and is re-pointed at the native geometry without taking
  /// ownership; a zero pointer gives null.
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensor_getGeometry__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleContactSensor_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override it; the base version forwards the contact, particle and
  /// geometry handles to the native implementation.
  /// </summary>
  public virtual void contactCallback(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData) {
    agxSWIGPINVOKE.ParticleContactSensor_contactCallback(swigCPtr, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
