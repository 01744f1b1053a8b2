/*
 * Wraps a native contact between two particles as a subclass of LocalContactPoint. The class keeps
 * its own handle, while the base class receives the same pointer converted by
 * LocalParticlePairContact_SWIGUpcast, so both must be changed together. Dispose releases at this
 * level and then runs the base Dispose. particle1 and particle2 return ParticlePtr wrappers that
 * do not own the particles.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class LocalParticlePairContact : LocalContactPoint {
  /// <summary>
  /// Handle typed for this class, kept apart from the upcast handle held by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  public LocalParticlePairContact(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.LocalParticlePairContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LocalParticlePairContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // The upcast pointer must also go to the base class, or the base and derived handles would
    // point at different objects.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.LocalParticlePairContact_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The inherited ownership flag is cleared here before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // Stop any potential GC thread of accessing deleted Object
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalParticlePairContact(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public LocalParticlePairContact() : this(agxCollideSWIGPINVOKE.new_LocalParticlePairContact__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalParticlePairContact(agx.ParticlePtr p1, agx.ParticlePtr p2) : this(agxCollideSWIGPINVOKE.new_LocalParticlePairContact__SWIG_1(agx.ParticlePtr.getCPtr(p1), agx.ParticlePtr.getCPtr(p2)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.ParticlePtr particle1() {
    // Wrapped with ownership false, so disposing the result leaves the particle alone.
    agx.ParticlePtr ret = new agx.ParticlePtr(agxCollideSWIGPINVOKE.LocalParticlePairContact_particle1__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ParticlePtr particle2() {
    agx.ParticlePtr ret = new agx.ParticlePtr(agxCollideSWIGPINVOKE.LocalParticlePairContact_particle2__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
