/*
 * Wraps a native sensor operation as a SensorEvent subclass. Each member calls the matching
 * agxControlSWIGPINVOKE function with this object's native pointer, then rethrows any exception
 * the native side left pending. The class keeps its own pointer in a field that hides the base
 * one, while the base gets an upcast copy, so construction, ReconfigureSwigPointer and Dispose
 * update both levels. The public constructors create an owned native object, but wrappers built by
 * fromSerializable borrow theirs.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SensorOperation : SensorEvent {
  /// <summary>
  /// This pointer is typed for this class. It hides the base field so that calls made here pass the
  /// derived pointer rather than the upcast one the base holds.
  /// </summary>
  internal new HandleRef swigCPtr;

  internal SensorOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SensorOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SensorOperation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both levels at a new native object: this level keeps cPtr unchanged, and the base
  /// gets it converted through the upcast.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SensorOperation_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock stops two Dispose calls from both releasing the object. Ownership is cleared before
  /// unreference, so a repeated call finds nothing to release, and an access violation from
  /// unreference is caught and ignored. An owned object that is not reference counted cannot be
  /// deleted here, so that branch throws after clearing ownership and never reaches the handle
  /// reset or the base Dispose.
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
      // The handle is zeroed before the base runs its own Dispose, so later calls at this level
      // pass a null pointer instead of a released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is passed to native code as UTF-8 bytes, and the true flag makes this wrapper own the
  /// new native object.
  /// </summary>
  public SensorOperation(string name) : this(agxControlSWIGPINVOKE.new_SensorOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorOperation() : this(agxControlSWIGPINVOKE.new_SensorOperation__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards a geometry contact event. Each argument is turned into a pointer by its getCPtr, so a
  /// null argument reaches native code as a zero pointer.
  /// </summary>
  public override void triggerEvent(double t, agxSDK.Simulation simulation, agxCollide.GeometryContact cd, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorOperation_triggerEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), agxCollide.GeometryContact.getCPtr(cd), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Particle version of the same forwarding. Contact, particle and geometry data travel only as
  /// opaque pointer wrappers.
  /// </summary>
  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorOperation_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(EventSensor sensor) {
    agxControlSWIGPINVOKE.SensorOperation_addNotification(swigCPtr, EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void update(double t) {
    agxControlSWIGPINVOKE.SensorOperation_update(swigCPtr, t);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native conversion gives null. Otherwise the wrapper is built with
  /// ownership false, so disposing it does not release the native object.
  /// </summary>
  public static SensorOperation fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxControlSWIGPINVOKE.SensorOperation_fromSerializable(agx.Serializable.getCPtr(obj));
    SensorOperation ret = (cPtr == IntPtr.Zero) ? null : new SensorOperation(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SensorOperation_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before a Uuid is taken from its pool, so a failed call uses
  /// up no pooled object. A returned pointer is attached to the pooled Uuid with ownership true.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SensorOperation_getUuid(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if(cPtr != IntPtr.Zero)
    {
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.SensorOperation_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxControlSWIGPINVOKE.SensorOperation_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.SensorOperation_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxControlSWIGPINVOKE.SensorOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.SensorOperation_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
