/*
 * Wraps a native sensor operation that puts particles to sleep kinematically, as its parameters
 * suggest. It can optionally colour them when they sleep. The constructors trim the argument list
 * one parameter at a time, and each calls a distinct native constructor. Serialization members
 * convert to and from agx.Serializable and manage the UUID, index and serialization flag of the
 * native object. Every call checks for a pending native exception afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class ParticleKinematicSleepOperation : SensorOperation {
  private HandleRef swigCPtr;

  public ParticleKinematicSleepOperation(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_SWIGUpcast(cPtr), cMemoryOwn) {
    // Base gets the upcast pointer and this class keeps the raw one; cMemoryOwn controls release
    // in Dispose.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleKinematicSleepOperation obj) {
    // Returns a zero handle for null, so passing a null wrapper reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are rebound together so that this class and its base keep pointing at one
    // native object.
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Reference-counted objects lose one reference instead of being deleted; access
            // violations here are swallowed.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Throws after clearing ownership, so the handle stays set and base disposal is skipped
          // on this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// sleepColor is passed as a managed Vec4f value, while name is converted to UTF-8 bytes; the
  /// native object is owned by this wrapper.
  /// </summary>
  public ParticleKinematicSleepOperation(string name, double sleepSpeedThreshold, bool colorOnSleep, agx.Vec4f sleepColor) : this(agxControlSWIGPINVOKE.new_ParticleKinematicSleepOperation__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name), sleepSpeedThreshold, colorOnSleep, sleepColor), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleKinematicSleepOperation(string name, double sleepSpeedThreshold, bool colorOnSleep) : this(agxControlSWIGPINVOKE.new_ParticleKinematicSleepOperation__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(name), sleepSpeedThreshold, colorOnSleep), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleKinematicSleepOperation(string name, double sleepSpeedThreshold) : this(agxControlSWIGPINVOKE.new_ParticleKinematicSleepOperation__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), sleepSpeedThreshold), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleKinematicSleepOperation(string name) : this(agxControlSWIGPINVOKE.new_ParticleKinematicSleepOperation__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleKinematicSleepOperation() : this(agxControlSWIGPINVOKE.new_ParticleKinematicSleepOperation__SWIG_4(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation simulation, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData geometryData, EventSensor sensor) {
    // Null arguments reach the native handler as zero pointers through getCPtr.
    agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(simulation), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(geometryData), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ParticleKinematicSleepOperation fromSerializable(agx.Serializable obj) {
    IntPtr tmpCPtr = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_fromSerializable(agx.Serializable.getCPtr(obj));
    // A zero pointer, which the native side returns when the object is not of this type, becomes
    // null; a hit is wrapped without ownership, so the original owner keeps control of the native
    // object.
    ParticleKinematicSleepOperation ret = (tmpCPtr == IntPtr.Zero) ? null : new ParticleKinematicSleepOperation(tmpCPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Serializable asSerializable() {
    IntPtr tmpCPtr = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_asSerializable(swigCPtr);
    // The Serializable view shares the native object and does not own it, so disposing it frees
    // nothing.
    agx.Serializable ret = (tmpCPtr == IntPtr.Zero) ? null : new agx.Serializable(tmpCPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_getUuid(swigCPtr);
    // The exception check comes before a pooled object is taken, so a failed call does not pull an
    // item from the pool.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // A pooled Uuid is reused and bound to the returned pointer with ownership true, so
      // disposing the returned Uuid releases that native value.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public new uint getIndex() {
    uint ret = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_getIndex(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The string comes straight from the interop call, with no UTF-8 decoding step like the one
    // used for name arguments.
    string ret = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_getClassName(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_setEnableSerialization(swigCPtr, flag);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    // A null uuid is passed as a zero pointer.
    agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = agxControlSWIGPINVOKE.ParticleKinematicSleepOperation_getEnableSerialization(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
