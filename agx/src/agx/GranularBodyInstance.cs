/*
 * Wraps one native granular body instance as a ParticleInstance subclass whose methods return its
 * angular velocity, old angular velocity, rotation, torque, inertia and inverse inertia. It can be
 * built empty, from a GranularBodyData plus an index, from an entity instance or from an entity
 * pointer, and each of these owns the native result. The base wrapper keeps the upcast pointer
 * while swigCPtr keeps this class's own pointer, so both must be repointed and cleared together.
 * Every native call is followed by a pending-exception check.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodyInstance : ParticleInstance {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its base-class form, which in C++ need not share
  /// cPtr's address, so the two handles are stored separately.
  /// </summary>
  public GranularBodyInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles; without the base call, inherited members would still act on the old
  /// native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // swigCMemOwn is the inherited flag, since this class declares none, and it is cleared
          // before base.Dispose runs.
          swigCMemOwn = false;
          try
          {
             unreference();
          }
          catch (System.AccessViolationException)
          {
               // the native counterpart of the object must have already been released.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Unlike GranularBodyData, an owned non-referenced instance is deleted directly here
          // rather than raising an exception.
          agxSWIGPINVOKE.delete_GranularBodyInstance(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs after this class's handle is cleared, still inside the same lock.
      base.Dispose(disposing);
    }
  }

  public GranularBodyInstance() : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index goes to native code with the data's handle and no managed range check; a null data
  /// becomes a zero handle.
  /// </summary>
  public GranularBodyInstance(GranularBodyData data, uint index) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_1(GranularBodyData.getCPtr(data), index), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_GranularBodyInstance__SWIG_3(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 angularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.GranularBodyInstance_angularVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 oldAngularVelocity() {
    Vec3 ret = agxSWIGPINVOKE.GranularBodyInstance_oldAngularVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat rotation() {
    Quat ret = agxSWIGPINVOKE.GranularBodyInstance_rotation__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 torque() {
    Vec3 ret = agxSWIGPINVOKE.GranularBodyInstance_torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double inertia() {
    // The pointer wrapper is created without ownership and without a zero check, so the result is
    // never null even when the native pointer is zero.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyInstance_inertia__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyInstance_invInertia__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
