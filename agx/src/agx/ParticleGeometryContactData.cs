/*
 * Exposes a native container of per-contact arrays, one array per property, each reached through a
 * handle to the native object. Every getter asks native code for the array's address and wraps it
 * without ownership. Every setter passes the given array's address back. After each native call,
 * any error recorded on the native side is rethrown as a managed exception. Wrappers compare and
 * hash by native address. Disposal either drops a reference or, for an owned object that is not
 * reference-counted, throws instead of freeing.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleGeometryContactData : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of a native call that uses the
  /// address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before acting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) is passed to CSBase; the ownership flag and address are stored here for the
  /// members below.
  /// </summary>
  public ParticleGeometryContactData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, which lets setters accept a null array without a managed null
  /// check.
  /// </summary>
  public static HandleRef getCPtr(ParticleGeometryContactData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at another native address without touching ownership, so the caller must
  /// keep swigCMemOwn consistent with the new object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash follows the native address, consistent with Equals: wrappers of one native object
  /// share a hash.
  /// </summary>
  public override int GetHashCode() {
    return ((object)swigCPtr.Handle).GetHashCode();
  }

  public override bool Equals(object rhs) {
    ParticleGeometryContactData p = rhs as ParticleGeometryContactData;
    // Any other type, or null, falls back to the base comparison.
    if (p != null) { return (swigCPtr.Handle == p.swigCPtr.Handle); };
    return base.Equals(rhs);
  }

  public static bool operator==(ParticleGeometryContactData o1, ParticleGeometryContactData o2) {
    // Casting to object avoids recursing into this operator when testing for null.
    if ((object)o1 == null) { return (object)o2 == null; };
    return o1.Equals(o2);
  }

  public static bool operator!=(ParticleGeometryContactData o1, ParticleGeometryContactData o2) {
    return !(o1 == o2);
  }

  ~ParticleGeometryContactData() {
    // The finalizer passes false, but both paths run the same release logic below.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose prevents the release logic from running a
    // second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises Dispose between the finalizer thread and explicit callers.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is caught and ignored, so
            // disposal still reaches the handle reset below.
            unreference();
          }
          catch ( global::System.AccessViolationException ) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before the throw, so a second Dispose on the same wrapper finds
        // nothing to release and does not throw again.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle makes later native calls through this wrapper receive a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Array of ParticleGeometryContactPtr entries. The getter wraps the result without ownership
  /// and, unlike the other getters, performs no zero check, so it never returns null. It always
  /// yields a wrapper, possibly around address zero.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticleGeometryContactPtr_t instance {
    set {
      // A null value is sent as a zero handle through getCPtr.
      agxSWIGPINVOKE.ParticleGeometryContactData_instance_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticleGeometryContactPtr_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // false means disposing the returned wrapper does not release the array; it stays owned by
      // this native container.
      SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticleGeometryContactPtr_t ret = new SWIGTYPE_p_agxData__ArrayT_agx__Physics__ParticleGeometryContactPtr_t(agxSWIGPINVOKE.ParticleGeometryContactData_instance_get(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array. Its getter returns null when native code reports no array, and otherwise a
  /// non-owning wrapper.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t particle {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_particle_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_particle_get(swigCPtr);
      // Example: a zero address gives null, so callers should test the result before use; any
      // other address gives a wrapper whose disposal leaves the array in place.
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array handled exactly like particle: setter forwards the address, getter maps
  /// zero to null.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t geometry {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_geometry_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_geometry_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array with the same null-on-zero, non-owning getter.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t body {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_body_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_body_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array; values are read and written through the returned wrapper, not copied into
  /// managed memory here.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t particleId {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_particleId_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_particleId_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array following the same pattern as particleId.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t geometryId {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_geometryId_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_geometryId_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int array; same null-on-zero, non-owning getter as the other index arrays.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_int_t faceIndex {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_faceIndex_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_faceIndex_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of unsigned char elements, handled by a wrapper type distinct from the unsigned-int
  /// arrays, so the two are not interchangeable in setters.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_unsigned_char_t faceFeature {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_faceFeature_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_faceFeature_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool array; the setter replaces the stored array address, and the getter returns null only
  /// when that address is zero.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_bool_t enabled {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_enabled_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_enabled_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of double-precision Vec3 values. Its wrapper type differs from the float Vec3 arrays
  /// used by normal and the tangents.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t point {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_point_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_point_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of single-precision Vec3 values; same wrapper type as tangentU, tangentV and velocity,
  /// so any of them can be passed to another's setter.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t normal {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_normal_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_normal_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Single-precision Vec3 array, same pattern as normal.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t tangentU {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_tangentU_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_tangentU_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Single-precision Vec3 array, same pattern as tangentU.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t tangentV {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_tangentV_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_tangentV_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of double values; the getter wraps without ownership and returns null for a zero
  /// address.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t depth {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_depth_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_depth_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Single-precision Vec3 array, same wrapper type as normal.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t velocity {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_velocity_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_velocity_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-precision Vec3 array, same wrapper type as point.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t localForce {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_localForce_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_localForce_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of double values sharing the wrapper type of depth and contactEnergy.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t impactNormalForce {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_impactNormalForce_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_impactNormalForce_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of double values following the same pattern as depth.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_double_t contactEnergy {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_contactEnergy_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_contactEnergy_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool array following the same pattern as enabled.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_bool_t isImpacting {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_isImpacting_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_isImpacting_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of float values; its wrapper type differs from the double arrays, so float and double
  /// arrays cannot be swapped between setters.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_float_t timeStamp {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_timeStamp_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_timeStamp_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float array following the same pattern as timeStamp.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_float_t charContactTime {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_charContactTime_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_charContactTime_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Array of long values, the only signed-integer array here; same null-on-zero, non-owning
  /// getter.
  /// </summary>
  public SWIGTYPE_p_agxData__ArrayT_long_t next {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactData_next_set(swigCPtr, SWIGTYPE_p_agxData__ArrayT_long_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactData_next_get(swigCPtr);
      SWIGTYPE_p_agxData__ArrayT_long_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ArrayT_long_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native container and marks this wrapper as its owner, so its disposal takes the
  /// ownership branches above. A native error is checked only after the pointer has been stored.
  /// </summary>
  public ParticleGeometryContactData() : this(agxSWIGPINVOKE.new_ParticleGeometryContactData(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
