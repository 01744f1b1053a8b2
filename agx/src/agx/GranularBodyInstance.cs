namespace agx {

using System;
using System.Runtime.InteropServices;

public class GranularBodyInstance : ParticleInstance {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class keeps the upcast ParticleInstance address and this class keeps the derived one.
  /// Both have to point at the same native object.
  /// </summary>
  public GranularBodyInstance(IntPtr cPtr, bool cMemoryOwn) : base(ixdedorSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GranularBodyInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both addresses are refreshed together, so the base and derived views never point at
    // different objects.
    base.ReconfigureSwigPointer(ixdedorSWIGPINVOKE.GranularBodyInstance_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before the native delete, so a repeated Dispose skips it.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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
          ixdedorSWIGPINVOKE.delete_GranularBodyInstance(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Runs after this class has released or dereferenced the object, and inside the same lock.
      base.Dispose(disposing);
    }
  }

  public GranularBodyInstance() : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_0(), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native constructor receives the data's address and the index. Passing a null data sends a
  /// zero pointer.
  /// </summary>
  public GranularBodyInstance(GranularBodyData data, uint index) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_1(GranularBodyData.getCPtr(data), index), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(agxData.EntityInstance other) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GranularBodyInstance(agxData.EntityPtr ptr) : this(ixdedorSWIGPINVOKE.new_GranularBodyInstance__SWIG_3(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 angularVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyInstance_angularVelocity__SWIG_0(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 oldAngularVelocity() {
    Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyInstance_oldAngularVelocity__SWIG_0(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Quat rotation() {
    Quat ret = ixdedorSWIGPINVOKE.GranularBodyInstance_rotation__SWIG_0(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 torque() {
    Vec3 ret = ixdedorSWIGPINVOKE.GranularBodyInstance_torque__SWIG_0(swigCPtr);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double inertia() {
    // The returned pointer is not owned and points into native storage, so it must not outlive
    // this instance.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyInstance_inertia__SWIG_0(swigCPtr), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(ixdedorSWIGPINVOKE.GranularBodyInstance_invInertia__SWIG_0(swigCPtr), false);
    if (ixdedorSWIGPINVOKE.SWIGPendingException.Pending) throw ixdedorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
