/*
 * Wraps one native particle-pair contact record behind a HandleRef so that managed code can read
 * its fields. Each public constructor has the native side create a new object and keeps ownership
 * of it. Dispose later releases that object, either by dropping a reference or by deleting it,
 * depending on isReferencedClass. Every accessor passes the stored handle to an agxSWIGPINVOKE
 * entry point, then rethrows any exception the native call left pending. Equality and hashing
 * follow the native address, so two wrappers over one record compare equal.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticlePairContactInstance : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object. Dispose resets it to a zero handle, and any accessor
  /// called after that passes the zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or the later finalizer releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will release it. The
  /// accessors and static factories in this code pass false, and the public constructors pass true.
  /// </summary>
  public ParticlePairContactInstance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParticlePairContactInstance obj) {
    // A null wrapper yields a zero handle, so a native call receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the address and leaves swigCMemOwn as it was, so the current ownership flag now
  /// applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // Hashes the native address so the result agrees with Equals: wrappers over the same record
    // hash alike.
    return this.swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs)
  {
    ParticlePairContactInstance rhsVar = rhs as ParticlePairContactInstance;
    // Two wrappers of this type are equal when they hold the same address, even if one owns it and
    // the other does not. Any other kind of object falls back to the base comparison.
    if (rhsVar != null)
      return this.swigCPtr.Handle == rhsVar.swigCPtr.Handle;
    return base.Equals(rhs);
  }
  public static bool operator==(ParticlePairContactInstance o1, ParticlePairContactInstance o2)
  {
    bool res = false;
    // A null left operand is handled here because o1.Equals would throw on it; null == null gives
    // true.
    if (object.ReferenceEquals(o1, null))
      res =  object.ReferenceEquals(o2, null);
    else
      res =  o1.Equals(o2);
    return res;
  }

  public static bool operator!=(ParticlePairContactInstance o1, ParticlePairContactInstance o2)
  {
    return !(o1 == o2);
  }

  ~ParticlePairContactInstance() {
    // Dispose(bool) never reads its flag, so the finalizer takes the same release path as an
    // explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object has already been released, so the finalizer is not needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps a concurrent Dispose and finalizer from both reaching the release
    // of one native object.
    lock(this) {
      // isReferencedClass comes from the base class. It chooses a reference-counted release
      // through unreference() over deleting the object outright.
      if (isReferencedClass() == true) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before releasing, so a repeated call skips the release even after an
          // AccessViolationException was swallowed below.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Ignore AccessViolationException during unreference()
            // This can occur when C# is finalizing and the underlying C++ object is already deleted.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ParticlePairContactInstance(swigCPtr);
        }
      }
      // Runs in both branches, even when nothing was owned, which leaves the wrapper detached from
      // native memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each constructor passes true, so the new native object belongs to this wrapper and is released
  /// by Dispose.
  /// </summary>
  public ParticlePairContactInstance() : this(agxSWIGPINVOKE.new_ParticlePairContactInstance__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// data goes over as its native handle, which is a zero handle if data is null. index is passed
  /// unchecked on this side.
  /// </summary>
  public ParticlePairContactInstance(ParticlePairContactData data, uint index) : this(agxSWIGPINVOKE.new_ParticlePairContactInstance__SWIG_1(ParticlePairContactData.getCPtr(data), index), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ParticlePairContactInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactInstance(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ParticlePairContactInstance__SWIG_3(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_unsigned_int particle1() {
    // The returned native address is wrapped with false as the ownership flag, so disposing the
    // result frees nothing. The pending-exception check runs only after the wrapper is built.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactInstance_particle1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particle2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactInstance_particle2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particleId1() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactInstance_particleId1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particleId2() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePairContactInstance_particleId2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool enabled() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticlePairContactInstance_enabled__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 point() {
    // Vector fields come back as the value the P/Invoke call returns, with no pointer wrapper.
    // point and localForce use the double-precision Vec3; normal, the tangents and velocity use
    // Vec3f.
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactInstance_point__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f normal() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactInstance_normal__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentU() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactInstance_tangentU__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentV() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactInstance_tangentV__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double depth() {
    // Like the integer and bool fields, depth is handed out as a non-owning pointer wrapper rather
    // than a plain double.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactInstance_depth__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f velocity() {
    Vec3f ret = agxSWIGPINVOKE.ParticlePairContactInstance_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 localForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticlePairContactInstance_localForce__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double impactNormalForce() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactInstance_impactNormalForce__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double contactEnergy() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePairContactInstance_contactEnergy__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool isImpacting() {
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticlePairContactInstance_isImpacting__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float timeStamp() {
    // Both time fields use the float pointer wrapper, unlike the double used for depth and the
    // energy and force scalars.
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticlePairContactInstance_timeStamp__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float charContactTime() {
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticlePairContactInstance_charContactTime__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
