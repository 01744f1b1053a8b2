/*
 * Wraps a native action that is tied to a particle emitter. getParticleEmitter returns a
 * non-owning wrapper for the emitter, or null when the native side has none. The parameterless
 * constructor creates and owns a new native action. Unlike the sensor operations, Dispose deletes
 * a non-reference-counted native object directly.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class ParticleEmitterAction : Action {
  private HandleRef swigCPtr;

  public ParticleEmitterAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticleEmitterAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ParticleEmitterAction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The native object is not reference counted here, so it is deleted outright; ownership
          // is cleared first so that it is deleted once.
          agxControlSWIGPINVOKE.delete_ParticleEmitterAction(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public agx.ParticleEmitter getParticleEmitter() {
    IntPtr tmpCPtr = agxControlSWIGPINVOKE.ParticleEmitterAction_getParticleEmitter(swigCPtr);
    // A zero pointer maps to null; otherwise the emitter is wrapped with ownership false, so
    // disposing the wrapper does not destroy the emitter.
    agx.ParticleEmitter ret = (tmpCPtr == IntPtr.Zero) ? null : new agx.ParticleEmitter(tmpCPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleEmitterAction() : this(agxControlSWIGPINVOKE.new_ParticleEmitterAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
