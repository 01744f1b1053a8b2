/*
 * Wraps a native contact-model object behind a managed handle and exposes a set of static
 * attribute descriptors through static properties. A wrapper either allocates a new native object
 * that it owns, or wraps an existing pointer without owning it, as instance() does. Equality and
 * hashing use the native address, so separate wrappers around one object compare equal. Dispose
 * and the finalizer share one release path that drops a reference for reference-counted classes.
 * Every call into agxSWIGPINVOKE is followed by a check of the pending-exception slot, so a
 * native-side error is rethrown as a managed exception before any result is returned.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ParticleGeometryContactModel : CSBase, System.IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native address; as a HandleRef it keeps the wrapper reachable for
  /// the duration of each P/Invoke call that receives it. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object; Dispose clears it before
  /// releasing, so a second Dispose or the later finalizer finds nothing to release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and ownership flag as given without validating them; IntPtr.Zero is
  /// accepted and yields a wrapper whose release path is skipped.
  /// </summary>
  public ParticleGeometryContactModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant conversion for marshaling: a null wrapper becomes a zero handle instead of
  /// throwing, so callers can pass an absent object to native code.
  /// </summary>
  public static HandleRef getCPtr(ParticleGeometryContactModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address in place without changing swigCMemOwn and without releasing whatever
  /// the old address pointed to.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address rather than the managed instance, which keeps GetHashCode consistent
  /// with Equals: two wrappers of one native object land in the same bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when their native addresses match, even if they are distinct managed
  /// objects; for example, two calls to instance() return two wrappers that compare equal. Any
  /// other argument, including null, is handed to the base Equals. Two disposed wrappers both hold
  /// zero and therefore compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticleGeometryContactModel rhsObj = rhs as ParticleGeometryContactModel;
    if (rhsObj != null)
      return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object compare references directly, avoiding a recursive call into this operator:
  /// null == null gives true, null versus a wrapper gives false, and otherwise Equals decides by
  /// native address.
  /// </summary>
  public static bool operator ==(ParticleGeometryContactModel o1, ParticleGeometryContactModel o2) {
    if ((object)o1 == null) 
      return ((object)o2 == null);
    return o1.Equals(o2);
  }
  /// <summary>
  /// Defined as the exact negation of ==, so both operators always agree.
  /// </summary>
  public static bool operator !=(ParticleGeometryContactModel o1, ParticleGeometryContactModel o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization; it takes
  /// the same release path with disposing set to false.
  /// </summary>
  ~ParticleGeometryContactModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit release stops the finalizer from entering the
    // release path a second time.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes concurrent Dispose calls, so only one of them sees swigCMemOwn true and
  /// releases. The disposing flag is not consulted; explicit and finalizer-driven disposal behave
  /// identically.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass and unreference come from CSBase. For a reference-counted class, an
      // owning wrapper releases its hold by dropping one reference instead of deleting the object.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An access violation raised while dropping the reference is caught and ignored, so
          // disposal still reaches the handle reset below.
          try { unreference(); } catch (System.AccessViolationException){ }
        }
      } else {
        // For a class that is not reference-counted, an owning wrapper with a live handle gets a
        // MethodAccessException. The ownership flag is cleared first, so a repeated Dispose does
        // not throw again; because the throw leaves the lock block early, swigCPtr keeps its old
        // address in that case.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Reached on every path that does not throw; a wrapper that did not own its object, or
      // already had a zero handle, just forgets the address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing to native code, and the chained
  /// constructor is given ownership (true), so disposing this wrapper releases the new object.
  /// </summary>
  public ParticleGeometryContactModel(string name) : this(agxSWIGPINVOKE.new_ParticleGeometryContactModel__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the named constructor but with no name argument; this wrapper also owns the native
  /// object it creates.
  /// </summary>
  public ParticleGeometryContactModel() : this(agxSWIGPINVOKE.new_ParticleGeometryContactModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper (ownership false), so disposing it never releases the shared
  /// native object. A zero pointer from native code becomes null. Each call allocates a fresh
  /// wrapper, so compare results with == or Equals rather than by reference.
  /// </summary>
  public static ParticleGeometryContactModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_instance();
    ParticleGeometryContactModel ret = (cPtr == IntPtr.Zero) ? null : new ParticleGeometryContactModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a ParticleGeometryContactPtr that owns its handle (true). Unlike instance(), no
  /// zero-pointer check is made here, so a wrapper is built whatever address comes back.
  /// </summary>
  public static ParticleGeometryContactPtr createInstance() {
    ParticleGeometryContactPtr ret = new ParticleGeometryContactPtr(agxSWIGPINVOKE.ParticleGeometryContactModel_createInstance(), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes this wrapper's own handle to native code; after Dispose that handle is zero. The method
  /// is virtual, so a subclass can replace it.
  /// </summary>
  public virtual void shutdownCleanup() {
    agxSWIGPINVOKE.ParticleGeometryContactModel_shutdownCleanup(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it reads and writes one shared slot rather than per-instance state. The setter
  /// marshals through getCPtr, so assigning null passes a zero pointer. The getter wraps a nonzero
  /// result without ownership, and a zero result becomes null. The remaining properties follow this
  /// pattern and differ only in their slot and descriptor type.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particleAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_particleAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_particleAttribute_get();
      // Ownership false means dropping or disposing the returned descriptor never frees the native
      // attribute.
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Shares its descriptor type with particleAttribute, so a value read from one can be assigned to
  /// the other and the compiler will not catch the mix-up.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t geometryAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_geometryAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_geometryAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same unsigned-int descriptor type as the two properties above; only the native accessor pair
  /// differs.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t bodyAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_bodyAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_bodyAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Also typed as an unsigned-int descriptor; its getter builds a new non-owning wrapper on each
  /// read, so two reads give distinct objects around the same address.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t particleIdAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_particleIdAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_particleIdAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned-int descriptor again; a descriptor from one of the differently typed properties below
  /// cannot be assigned here.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t geometryIdAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_geometryIdAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_geometryIdAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The last property typed with the unsigned-int descriptor; faceFeatureAttribute, which follows,
  /// uses a different one.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndexAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_faceIndexAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_faceIndexAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the unsigned-char descriptor type, the only property here that does; its setter accepts
  /// only that wrapper class.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeatureAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_faceFeatureAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_faceFeatureAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed with the bool descriptor, which it shares with isImpactingAttribute further down.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t enabledAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_enabledAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_enabledAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the double-precision Vec3 descriptor, shared with localForceAttribute; the normal and
  /// tangent properties use the float Vec3 variant, and the two are not interchangeable.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t pointAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_pointAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_pointAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The first of four properties typed with the float Vec3 descriptor, alongside
  /// tangentUAttribute, tangentVAttribute and velocityAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t normalAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_normalAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_normalAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float Vec3 descriptor; a null read here means native code returned a zero pointer for this
  /// slot.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentUAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_tangentUAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_tangentUAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same type and marshaling as tangentUAttribute, but bound to its own native get/set pair.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentVAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_tangentVAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_tangentVAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Typed with the double scalar descriptor, which it shares with impactNormalForceAttribute and
  /// contactEnergyAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t depthAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_depthAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_depthAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float Vec3 descriptor, so an assignment from pointAttribute or localForceAttribute, which are
  /// double-precision, fails to compile.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t velocityAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_velocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double-precision Vec3 descriptor, the same type as pointAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t localForceAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_localForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_localForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double scalar descriptor; the setter checks for a pending native exception before returning,
  /// like every other accessor here.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t impactNormalForceAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_impactNormalForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_impactNormalForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Double scalar descriptor, the last of three properties with that type.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t contactEnergyAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_contactEnergyAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_contactEnergyAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Bool descriptor, the same type as enabledAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t isImpactingAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_isImpactingAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_isImpactingAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Uses the float scalar descriptor, shared with charContactTimeAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_float_t timeStampAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_timeStampAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_timeStampAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float scalar descriptor; the getter returns null when native code returns a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_float_t charContactTimeAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_charContactTimeAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_float_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_charContactTimeAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_float_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_float_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only property typed with the long scalar descriptor. Its marshaling matches the others:
  /// null assigns a zero pointer, and reads return a non-owning wrapper or null.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_long_t nextAttribute {
    set {
      agxSWIGPINVOKE.ParticleGeometryContactModel_nextAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_long_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ParticleGeometryContactModel_nextAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_long_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_long_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
