/*
 * Wraps a native sensor operation whose particle-contact callback is handed on to native code,
 * along with the pointer and ownership handling these wrappers share. An instance built with a
 * name or with no arguments owns its native object. An instance built from an existing pointer
 * owns it only when cMemoryOwn is true.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class RemoveParticles : SensorOperation {
  private HandleRef swigCPtr;

  /// <summary>
  /// SensorOperation is given the upcast pointer, and the original is kept in swigCPtr.
  /// </summary>
  public RemoveParticles(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.RemoveParticles_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoveParticles obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.RemoveParticles_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned, reference-counted native object is released by dropping one reference. An access
  /// violation from that call is caught, so the handle is still zeroed and the base still disposed.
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

  public RemoveParticles(string name) : this(agxControlSWIGPINVOKE.new_RemoveParticles__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form calls a separate native constructor rather than passing an empty name.
  /// </summary>
  public RemoveParticles() : this(agxControlSWIGPINVOKE.new_RemoveParticles__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the particle callback is overridden here, with the contact and particle data passed on as
  /// zero handles when null. A native exception is rethrown once the call returns.
  /// </summary>
  public override void triggerParticleEvent(double arg0, agxSDK.Simulation arg1, SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance contact, SWIGTYPE_p_agx__Physics__ParticleData particleData, SWIGTYPE_p_agx__Physics__GeometryData arg4, EventSensor arg5) {
    agxControlSWIGPINVOKE.RemoveParticles_triggerParticleEvent(swigCPtr, arg0, agxSDK.Simulation.getCPtr(arg1), SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance.getCPtr(contact), SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(particleData), SWIGTYPE_p_agx__Physics__GeometryData.getCPtr(arg4), EventSensor.getCPtr(arg5));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
