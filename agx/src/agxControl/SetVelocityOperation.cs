/*
 * Wraps a native sensor operation that stores a linear and an angular velocity vector and
 * overrides the contact and particle event hooks of SensorOperation. The four constructors differ
 * in what they pass to native code: nothing, a name, or a name with both vectors, optionally with
 * a local-frame flag. Each one yields a wrapper that owns its native object. Events and accessors
 * forward to agxControlSWIGPINVOKE with this class's pointer and rethrow any pending native
 * exception.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetVelocityOperation : SensorOperation {
  /// <summary>
  /// Pointer typed for this class that hides SensorOperation's field. The base chain is given the
  /// upcast pointer instead.
  /// </summary>
  internal new HandleRef swigCPtr;

  internal SetVelocityOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetVelocityOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be repointed together, or this level and SensorOperation would refer to
  /// different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SetVelocityOperation_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, an owned reference-counted object loses ownership and is then unreferenced,
  /// with an access violation ignored. Any other owned object triggers an exception before the
  /// handle is zeroed. In the normal path the handle is reset and SensorOperation's Dispose runs
  /// next.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              this.unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is encoded as UTF-8 bytes for native code. The true flag hands ownership of the new
  /// native object to this wrapper.
  /// </summary>
  public SetVelocityOperation(string name) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetVelocityOperation() : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This full constructor also passes setInLocalFrame. The three-argument form below leaves the
  /// flag out, and its native overload decides the frame.
  /// </summary>
  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity, bool setInLocalFrame) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), velocity, angularVelocity, setInLocalFrame), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetVelocityOperation(string name, agx.Vec3 velocity, agx.Vec3 angularVelocity) : this(agxControlSWIGPINVOKE.new_SetVelocityOperation__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), velocity, angularVelocity), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the particle hook so that events go to this operation's own native entry point
  /// rather than SensorOperation's.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.SetVelocityOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Geometry contact events are redirected in the same way. Null arguments become zero pointers
  /// through getCPtr.
  /// </summary>
  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.SetVelocityOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Velocities are stored on the native object, so the value written here is what getVelocity
  /// reads back. The angular pair below works in the same way.
  /// </summary>
  public void setVelocity(agx.Vec3 velocity) {
    agxControlSWIGPINVOKE.SetVelocityOperation_setVelocity(swigCPtr, velocity);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = agxControlSWIGPINVOKE.SetVelocityOperation_getVelocity(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAngularVelocity(agx.Vec3 angularVelocity) {
    agxControlSWIGPINVOKE.SetVelocityOperation_setAngularVelocity(swigCPtr, angularVelocity);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getAngularVelocity() {
    agx.Vec3 ret = agxControlSWIGPINVOKE.SetVelocityOperation_getAngularVelocity(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
