/*
 * Wraps a native pointer to a particle–geometry contact entity and exposes its fields to managed
 * code. Every member forwards the stored handle to a matching agxSWIGPINVOKE entry point. After
 * each native call it checks SWIGPendingException and rethrows any error the native side queued.
 * The swigCMemOwn flag decides whether disposal releases the native object; instances built by the
 * public constructors own it, while wrappers handed out by Assign, __deref__ and the
 * field-reference accessors do not. Fields are reachable two ways: accessors that return wrappers
 * around native field addresses, and get/set pairs that copy plain values across.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleGeometryContactPtr : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped entity. HandleRef keeps this wrapper from being collected while
  /// a native call that received the handle is still running. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose(bool) clears it
  /// before releasing, so a second Dispose or a later finalizer run releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer as is and records whether this wrapper owns it. The public
  /// constructors below and the wrappers returned by Assign all go through here.
  /// </summary>
  public ParticleGeometryContactPtr(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native code: null yields a zero handle, so the native side
  /// receives a null pointer instead of the call throwing.
  /// </summary>
  public static HandleRef getCPtr(ParticleGeometryContactPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a different native address and keeps swigCMemOwn as it was. Nothing here releases the
  /// object that was wrapped before.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address rather than the wrapper object, so this stays consistent with
  /// Equals: wrappers over the same address give the same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects. For example, the object returned by Assign and another wrapper over the same
  /// address compare equal. If rhs is not this type, the comparison falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticleGeometryContactPtr obj = rhs as ParticleGeometryContactPtr;
    return (obj == null) ? base.Equals(rhs) : swigCPtr.Handle == obj.swigCPtr.Handle;
  }

  /// <summary>
  /// The casts to object force reference comparison against null. Without them, o1 == null would
  /// call this operator again and recurse without end.
  /// </summary>
  public static bool operator==(ParticleGeometryContactPtr o1, ParticleGeometryContactPtr o2) {
    if ((object)o1 == null )
      return (object)o2 == null ;
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the negation of == so that both operators always agree, including when either side
  /// is null.
  /// </summary>
  public static bool operator!=(ParticleGeometryContactPtr o1, ParticleGeometryContactPtr o2) {
    return !(o1 == o2);
  }  ~ParticleGeometryContactPtr() {
    // Finalizer path. Runs only if Dispose() was never called, since Dispose() suppresses
    // finalization.
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now if this wrapper owns it. It then removes the object from the
  /// finalizer queue, because nothing remains for the finalizer to do.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that a Dispose() call and the finalizer cannot release the same
  /// native object twice. The disposing argument does not change what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted native object gives up this wrapper's reference through unreference
      // instead of being deleted outright.
      if (this.isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before the release call, so a repeated Dispose skips the
            // release even if the call below fails.
            swigCMemOwn = false;
            try {
              this.unreference();
            } catch (AccessViolationException) {
              // If unreference faults with an access violation, the method returns at once.
              // swigCPtr then keeps its old address instead of being zeroed.
              return;
            }
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-reference-counted objects are deleted directly, and only when owned and non-null.
          agxSWIGPINVOKE.delete_ParticleGeometryContactPtr(swigCPtr);
        }
      }
      // Zeroes the handle in both branches, so later calls pass a null pointer to native code and
      // Dispose stays idempotent.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native pointer object and takes ownership of it, so disposing this wrapper
  /// releases it. A native failure is rethrown here instead of being left pending.
  /// </summary>
  public ParticleGeometryContactPtr() : this(agxSWIGPINVOKE.new_ParticleGeometryContactPtr__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the native pointer from an existing EntityPtr. A null ptr is passed as a zero handle
  /// through getCPtr. The new native object is owned by this wrapper.
  /// </summary>
  public ParticleGeometryContactPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ParticleGeometryContactPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the EntityPtr overload, but starts from an EntityInstance.
  /// </summary>
  public ParticleGeometryContactPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ParticleGeometryContactPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleGeometryContactPtr Assign(agxData.EntityPtr ptr) {
    // Repoints the native object at ptr and returns a wrapper around the address the native call
    // reports. That wrapper is created with ownership false, so disposing it never releases
    // anything, and the lifetime stays with this wrapper.
    ParticleGeometryContactPtr ret = new ParticleGeometryContactPtr(agxSWIGPINVOKE.ParticleGeometryContactPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleGeometryContactPtr Assign(agxData.EntityInstance instance) {
    // EntityInstance overload of Assign, with the same non-owning return.
    ParticleGeometryContactPtr ret = new ParticleGeometryContactPtr(agxSWIGPINVOKE.ParticleGeometryContactPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance instance() {
    // Unlike the field accessors, the returned wrapper is created with ownership true.
    SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance ret = new SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance(agxSWIGPINVOKE.ParticleGeometryContactPtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticleGeometryContactSemantics __deref__() {
    // Exposes the pointed-to entity through the ParticleGeometryContactSemantics view.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactPtr___deref____SWIG_0(swigCPtr);
    // A zero native result maps to null instead of a wrapper over address zero. When a wrapper is
    // created, it does not own the object.
    ParticleGeometryContactSemantics ret = (cPtr == IntPtr.Zero) ? null : new ParticleGeometryContactSemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particle() {
    // Returns a non-owning wrapper around the native address of the particle field, not a copy of
    // its value. It depends on this wrapper's native object staying alive. getParticle/setParticle
    // copy the value instead.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_particle__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometry() {
    // Non-owning wrapper around the geometry field's native storage. For a plain value, use
    // getGeometry/setGeometry.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_geometry__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int body() {
    // Non-owning wrapper around the body field's native storage.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_body__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int particleId() {
    // Non-owning wrapper around the particleId field's native storage.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_particleId__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryId() {
    // Non-owning wrapper around the geometryId field's native storage.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_geometryId__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int faceIndex() {
    // Non-owning wrapper around the faceIndex field's native storage.
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleGeometryContactPtr_faceIndex__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char faceFeature() {
    // Non-owning wrapper around the single-byte faceFeature field, which matches the byte used by
    // getFaceFeature/setFaceFeature.
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ParticleGeometryContactPtr_faceFeature__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool enabled() {
    // Non-owning wrapper around the enabled flag's native storage.
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticleGeometryContactPtr_enabled__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 point() {
    // Unlike the scalar accessors above, vector fields come back directly as a Vec3 value from the
    // native call, not as an address wrapper.
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_point__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f normal() {
    // The normal is single precision (Vec3f), while point and localForce use double-precision
    // Vec3.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_normal__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentU() {
    // First tangent direction, returned as a Vec3f value.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_tangentU__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f tangentV() {
    // Second tangent direction, returned as a Vec3f value.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_tangentV__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double depth() {
    // Non-owning wrapper around the double depth field's native storage. getDepth returns the
    // value itself.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleGeometryContactPtr_depth__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f velocity() {
    // Velocity is returned as a single-precision Vec3f value.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 localForce() {
    // localForce is returned as a double-precision Vec3 value.
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_localForce__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double impactNormalForce() {
    // Non-owning wrapper around the impactNormalForce field's native storage.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleGeometryContactPtr_impactNormalForce__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double contactEnergy() {
    // Non-owning wrapper around the contactEnergy field's native storage.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleGeometryContactPtr_contactEnergy__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_bool isImpacting() {
    // Non-owning wrapper around the isImpacting flag's native storage.
    SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxSWIGPINVOKE.ParticleGeometryContactPtr_isImpacting__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float timeStamp() {
    // Non-owning wrapper around the float timeStamp field's native storage.
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticleGeometryContactPtr_timeStamp__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_float charContactTime() {
    // Non-owning wrapper around the float charContactTime field's native storage.
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticleGeometryContactPtr_charContactTime__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_long next() {
    // Non-owning wrapper around the next field's native storage. The same field is read and
    // written as a long through getNext/setNext.
    SWIGTYPE_p_long ret = new SWIGTYPE_p_long(agxSWIGPINVOKE.ParticleGeometryContactPtr_next__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticle() {
    // The get/set members from here on copy values across the boundary. The result does not change
    // if the native field changes later.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getParticle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometry() {
    // Returns the geometry field as a uint.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getGeometry(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getBody() {
    // Returns the body field as a uint.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getBody(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getParticleId() {
    // Returns the particleId field, distinct from the particle field read by getParticle.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getParticleId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryId() {
    // Returns the geometryId field, distinct from the geometry field read by getGeometry.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getGeometryId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex() {
    // Returns the faceIndex field as a uint.
    uint ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getFaceIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature() {
    // A single byte, so the value range is 0 to 255.
    byte ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getFaceFeature(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnabled() {
    // Returns the enabled flag as a bool.
    bool ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPoint() {
    // Returns a copy of the double-precision point.
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getPoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    // Returns a copy of the single-precision normal.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    // Returns a copy of the first tangent.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    // Returns a copy of the second tangent.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDepth() {
    // Returns the depth as a double.
    double ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    // Returns a copy of the single-precision velocity.
    Vec3f ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    // Returns a copy of the double-precision localForce.
    Vec3 ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getImpactNormalForce() {
    // Returns impactNormalForce as a double.
    double ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getImpactNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getContactEnergy() {
    // Returns contactEnergy as a double.
    double ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getContactEnergy(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIsImpacting() {
    // Returns the isImpacting flag as a bool.
    bool ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getIsImpacting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getTimeStamp() {
    // Returns timeStamp as a float.
    float ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getTimeStamp(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getCharContactTime() {
    // Returns charContactTime as a float.
    float ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getCharContactTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long getNext() {
    // Returns the next field as a 64-bit long.
    long ret = agxSWIGPINVOKE.ParticleGeometryContactPtr_getNext(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParticle(uint value) {
    // Setters write straight into the native entity. Field-reference wrappers obtained earlier
    // point at the same storage and will show the new value.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setParticle(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometry(uint value) {
    // Writes the geometry field.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setGeometry(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBody(uint value) {
    // Writes the body field.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setBody(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParticleId(uint value) {
    // Writes particleId; the particle field is left unchanged.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setParticleId(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryId(uint value) {
    // Writes geometryId; the geometry field is left unchanged.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setGeometryId(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex(uint value) {
    // Writes the faceIndex field.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setFaceIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature(byte value) {
    // Writes the single-byte faceFeature field.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setFaceFeature(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool value) {
    // Writes the enabled flag.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint(Vec3 value) {
    // Writes the double-precision point.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    // Writes the single-precision normal.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    // Writes the first tangent.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    // Writes the second tangent.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    // Writes the depth as a double.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    // Writes the single-precision velocity.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    // Writes the double-precision localForce.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setImpactNormalForce(double value) {
    // Writes impactNormalForce.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setImpactNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContactEnergy(double value) {
    // Writes contactEnergy.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setContactEnergy(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsImpacting(bool value) {
    // Writes the isImpacting flag.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setIsImpacting(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTimeStamp(float value) {
    // Writes timeStamp as a float.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setTimeStamp(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCharContactTime(float value) {
    // Writes charContactTime as a float.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setCharContactTime(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNext(long value) {
    // Writes the next field as a 64-bit long.
    agxSWIGPINVOKE.ParticleGeometryContactPtr_setNext(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
