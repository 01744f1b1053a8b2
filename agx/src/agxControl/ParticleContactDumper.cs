/*
 * Wraps a native particle contact dumper so that it can run as a sensor operation. Every method
 * forwards to a native entry point through the handle in swigCPtr. After each call it checks for a
 * pending native exception and rethrows it as a managed one. The constructors create the native
 * object and own it. Native callbacks such as triggerParticleEvent, postContactHandling and update
 * run the dumper's work on the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class ParticleContactDumper : SensorOperation {
  /// <summary>
  /// Keeps this class's own view of the native pointer, separate from the upcast pointer the base
  /// class holds; both must refer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to the base, while this class keeps it unchanged;
  /// cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public ParticleContactDumper(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleContactDumper obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this class's handle and the base's upcast handle together; updating only one would
  /// leave the two levels pointing at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ParticleContactDumper_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Disposal runs under the instance lock, and ownership is cleared before release, so a second
    // or concurrent Dispose finds swigCMemOwn false and releases nothing again.
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Reference-counted native objects are released by dropping a reference rather than
            // deleting them; an access violation during that release is swallowed.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // When the object is not reference counted but owned, ownership is cleared and an
          // exception is thrown, so the handle reset and base disposal below are not reached on
          // this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes any later call pass a null pointer rather than a released
      // address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name goes to native code as UTF-8 bytes, and the new native object is owned (true) by this
  /// wrapper.
  /// </summary>
  public ParticleContactDumper(string name) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    // Native errors are recorded as pending rather than thrown across the boundary; this check
    // turns them into a managed exception once construction returns.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper() : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each overload calls its own native constructor, so values for arguments that a shorter
  /// overload omits are chosen on the native side.
  /// </summary>
  public ParticleContactDumper(string name, string filepath, uint samplingStride, bool exportOnce) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath), samplingStride, exportOnce), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath, uint samplingStride) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath), samplingStride), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleContactDumper(string name, string filepath) : this(agxControlSWIGPINVOKE.new_ParticleContactDumper__SWIG_4(agx.agxSWIG.StringToUtf8Bytes(name), agx.agxSWIG.StringToUtf8Bytes(filepath)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createFileName(string filePath) {
    agxControlSWIGPINVOKE.ParticleContactDumper_createFileName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filePath));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string generateDateStamp() {
    // The native result comes back as UTF-8 bytes and is decoded here before the pending-exception
    // check.
    string ret = agx.agxSWIG.Utf8BytesToString(agxControlSWIGPINVOKE.ParticleContactDumper_generateDateStamp(swigCPtr));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void triggerParticleEvent(double t, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    // Each managed argument is reduced to its native handle with getCPtr; a null argument becomes
    // a zero pointer.
    agxControlSWIGPINVOKE.ParticleContactDumper_triggerParticleEvent(swigCPtr, t, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new agx.Name getFilePath() {
    // The returned Name is wrapped without ownership (false), so disposing it leaves the native
    // name memory alone.
    agx.Name ret = new agx.Name(agxControlSWIGPINVOKE.ParticleContactDumper_getFilePath(swigCPtr), false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void update(double t) {
    agxControlSWIGPINVOKE.ParticleContactDumper_update(swigCPtr, t);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void postContactHandling(agxSDK.Simulation simulation, EventSensor sensor) {
    agxControlSWIGPINVOKE.ParticleContactDumper_postContactHandling(swigCPtr, agxSDK.Simulation.getCPtr(simulation), EventSensor.getCPtr(sensor));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
