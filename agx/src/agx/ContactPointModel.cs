/*
 * Wraps a native contact point model object in a managed handle and exposes it, along with a set
 * of static attribute slots, through the agxSWIGPINVOKE bridge. Each instance holds a HandleRef
 * and an ownership flag. Constructors that create a native object take ownership, while instance()
 * and the attribute getters wrap existing pointers without it. Equality and hashing compare native
 * addresses, so separate wrappers of one address are equal. After each native call,
 * SWIGPendingException is checked, so an error raised on the native side is rethrown as a managed
 * exception before any result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Managed proxy whose identity is its native address; the Dispose and IDisposable logic below
/// decides whether that address is released when the proxy goes away.
/// </summary>
public class ContactPointModel : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object; the HandleRef keeps this proxy reachable during a native
  /// call so the finalizer cannot run mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this proxy must release the native object; Dispose clears it before releasing
  /// so the release path runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code; cMemoryOwn decides whether
  /// Dispose will later release it.
  /// </summary>
  public ContactPointModel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets static native calls accept a null proxy: null yields a HandleRef with IntPtr.Zero, so the
  /// native side receives a null pointer instead of the call throwing.
  /// </summary>
  public static HandleRef getCPtr(ContactPointModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer but leaves swigCMemOwn unchanged, so a caller must keep the ownership
  /// flag consistent with the new address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to stay consistent with Equals, so wrappers of the same address land
  /// in the same hash bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    ContactPointModel rhsObj = rhs as ContactPointModel;
    // For anything that is not a ContactPointModel, including null, the result comes from
    // base.Equals rather than an address comparison.
    if (rhsObj == null) return base.Equals(rhs);
    // Two wrappers returned by separate instance() calls are distinct objects, yet compare equal
    // here when both hold the same address.
    return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
  }

  /// <summary>
  /// Handles nulls before Equals: both null gives true, exactly one null gives false, otherwise the
  /// address comparison decides.
  /// </summary>
  public static bool operator==(ContactPointModel o1, ContactPointModel o2) {
    if (ReferenceEquals(o1, o2))
      return true;
    if (ReferenceEquals(o1, null) || ReferenceEquals(o2, null))
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(ContactPointModel o1, ContactPointModel o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose suppresses finalization; passes false
  /// because other managed objects may already be finalized.
  /// </summary>
  ~ContactPointModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Called after the release so the finalizer does not run Dispose(false) a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, for example a user thread and the finalizer thread, so
    // the ownership flag is read and cleared atomically.
    lock(this) {
      if(isReferencedClass()) {
      // Release is attempted only for an owned, non-zero handle; wrappers from instance() or the
      // attribute getters skip straight to clearing the handle.
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Clearing the flag before unreference means a repeated Dispose finds it false and does
        // not release twice, even if unreference throws.
        swigCMemOwn = false;
        // If unreference raises AccessViolationException it is caught, and control falls through
        // to zero the handle.
        try {
        unreference();
        // On success this return skips the reset below, so swigCPtr keeps its old address; only
        // the cleared flag marks the proxy as released.
        return;
        }
        catch(AccessViolationException) {}
      }
      }
      else
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // For a class that is not reference counted, the flag is cleared first and then the
        // exception leaves the lock before the handle reset, so swigCPtr keeps its address.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Reached when the proxy did not own the object, the handle was already zero, or unreference
      // failed with an access violation.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes; the new native object is owned by this proxy, so Dispose
  /// will release it.
  /// </summary>
  public ContactPointModel(string name) : this(agxSWIGPINVOKE.new_ContactPointModel__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object with no name and takes ownership of it, as the named constructor does.
  /// </summary>
  public ContactPointModel() : this(agxSWIGPINVOKE.new_ContactPointModel__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it never releases the native object; a zero pointer
  /// yields null. The new keyword hides an inherited instance member.
  /// </summary>
  new public static ContactPointModel instance() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_instance();
    ContactPointModel ret = (cPtr == IntPtr.Zero) ? null : new ContactPointModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards this proxy's current handle to native cleanup; after a Dispose that zeroed the
  /// handle, the native side receives a null pointer.
  /// </summary>
  public virtual void shutdownCleanup() {
    agxSWIGPINVOKE.ContactPointModel_shutdownCleanup(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static slot shared by every instance; it holds a scalar attribute of Vec3 of double, and all
  /// the attribute properties below follow the same setter and getter pattern.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t pointAttribute {
    set {
      // Passes the address held by value; a null value sends IntPtr.Zero through getCPtr and
      // clears the native slot reference.
      agxSWIGPINVOKE.ContactPointModel_pointAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_pointAttribute_get();
      // Each get builds a new non-owning wrapper around the stored address, or null when the slot
      // is empty, so disposing the result never frees the attribute.
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of Vec3 of float; its value type differs from pointAttribute's
  /// double Vec3, so the two wrappers cannot be exchanged.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t normalAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_normalAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_normalAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of Vec3 of float, set and read as with normalAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentUAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_tangentUAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_tangentUAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same float Vec3 slot type as tangentUAttribute, but stored in its own native global.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t tangentVAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_tangentVAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_tangentVAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of double; a getter returns null until a non-null wrapper has been
  /// set.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t depthAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_depthAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_depthAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of unsigned char, using the same wrapper type as the two
  /// faceFeature slots.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t stateAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_stateAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_stateAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of Vec3 of float; each read returns a fresh wrapper that equals
  /// the previous one by address.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t velocityAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_velocityAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_velocityAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_float_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of Vec3 of double, the same wrapper type as pointAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t localForceAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_localForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_localForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec3TT_double_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of Vec4 of signed char, the only four-component slot in this
  /// class.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_signed_char_t_t indexSetAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_indexSetAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_signed_char_t_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_indexSetAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_signed_char_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_agx__Vec4TT_signed_char_t_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of double, sharing its wrapper type with depthAttribute and
  /// areaAttribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t maxNormalForceAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_maxNormalForceAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_maxNormalForceAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of bool; setting null passes a zero address to the native setter.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t enabledAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_enabledAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_enabledAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of unsigned int, paired with faceIndex2Attribute of the same type.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex1Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceIndex1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Second unsigned int slot, stored separately from faceIndex1Attribute in its own native global.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t faceIndex2Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceIndex2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of unsigned char, paired with faceFeature2Attribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature1Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceFeature1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Second unsigned char slot, stored separately from faceFeature1Attribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t faceFeature2Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_faceFeature2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of double, read and written through its own native getter and
  /// setter.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t areaAttribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_areaAttribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_areaAttribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Slot for a scalar attribute of double, paired with elasticRestLengthShape2Attribute.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t elasticRestLengthShape1Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_elasticRestLengthShape1Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_elasticRestLengthShape1Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Second double slot of the pair, stored in its own native global, so setting one leaves the
  /// other unchanged.
  /// </summary>
  public static SWIGTYPE_p_agxData__ScalarAttributeTT_double_t elasticRestLengthShape2Attribute {
    set {
      agxSWIGPINVOKE.ContactPointModel_elasticRestLengthShape2Attribute_set(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.ContactPointModel_elasticRestLengthShape2Attribute_get();
      SWIGTYPE_p_agxData__ScalarAttributeTT_double_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
