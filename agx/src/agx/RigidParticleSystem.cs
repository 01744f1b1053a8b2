/*
 * Wraps a native rigid particle system as a ParticleSystem subclass. It gives the base class the
 * upcast pointer and keeps the derived pointer for its own calls. Disposal releases the native
 * object through the derived handle and then lets the base class clear its own state.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidParticleSystem : ParticleSystem {
  private HandleRef swigCPtr;

  public RigidParticleSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RigidParticleSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public static HandleRef getCPtr(RigidParticleSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.RigidParticleSystem_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try{unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidParticleSystem(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // swigCMemOwn is inherited, so clearing it above is already visible when the base Dispose
      // runs.
      base.Dispose(disposing);
    }
  }

  public RigidParticleSystem() : this(agxSWIGPINVOKE.new_RigidParticleSystem(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
