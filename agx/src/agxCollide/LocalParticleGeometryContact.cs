namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The LocalGeometryContact represent the full contact points related to contacts.
/// </summary>
public class LocalParticleGeometryContact : LocalContactPoint {
  /// <summary>
  /// Pointer to the derived native type. The base class holds the upcast pointer to the
  /// LocalContactPoint part.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and the same ownership flag, since the native address of the
  /// base part can differ from the derived one.
  /// </summary>
  public LocalParticleGeometryContact(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.LocalParticleGeometryContact_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(LocalParticleGeometryContact obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reconfigures this container wrapper to point to another unmanaged object.
  /// </summary>
  /// <param name="cPtr">The pointer to the other unmanaged object.</param>
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers must be retargeted together, or base calls would act on the old object.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.LocalParticleGeometryContact_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases through the derived delete first. The ownership flag it clears is the inherited one,
  /// so base.Dispose then finds nothing left to release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Runing application is not executed through CSAPI so dereferencing
            // by id is bound to fail since internal id is already zero-ed out.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalParticleGeometryContact(swigCPtr);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// Default constructor
  public LocalParticleGeometryContact()
      : this(agxCollideSWIGPINVOKE.new_LocalParticleGeometryContact(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ParticlePtr is wrapped without ownership and refers to this contact's native data.
  /// </summary>
  public agx.ParticlePtr particle() {
    agx.ParticlePtr ret = new agx.ParticlePtr(agxCollideSWIGPINVOKE.LocalParticleGeometryContact_particle__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
