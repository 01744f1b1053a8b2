/*
 * Wraps a native contact-point entity pointer so managed code can read and write its fields. Each
 * accessor passes the stored handle to a matching entry in agxSWIGPINVOKE. Most then check
 * SWIGPendingException and rethrow any exception the native side queued. The class keeps its own
 * handle to the native pointer while the base agxData.EntityPtr holds an upcast copy, so the two
 * must be updated together. Ownership is chosen per wrapper: the public constructors and
 * instance() create owning wrappers that release the native object in Dispose, while Assign and
 * the pointer-returning accessors create non-owning ones.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class ContactPointPtr : agxData.EntityPtr {
  /// <summary>
  /// Handle to the native pointer before upcasting; every native call below passes it, and Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after ContactPointPtr_SWIGUpcast while this class keeps the
  /// original; cMemoryOwn decides whether Dispose later releases the native object.
  /// </summary>
  public ContactPointPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ContactPointPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointPtr obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-targets both handles to a new native pointer; the base again gets the upcast form so the
  /// two views keep referring to the same object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ContactPointPtr_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises concurrent Dispose calls on the same wrapper, so the
    // ownership check and the release happen as one step.
    lock(this) {
      // Reference-counted objects are released by dropping this wrapper's reference rather than by
      // deleting, since other holders may still use them.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a repeated Dispose finds the flag false
          // and does not release a second time.
          swigCMemOwn = false;
          try {
          // An access violation raised during unreference is swallowed, so disposal still reaches
          // the lines that zero the handle and dispose the base.
          unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Objects that are not reference-counted and are owned by this wrapper are deleted
        // outright through the native entry point.
        agxSWIGPINVOKE.delete_ContactPointPtr(swigCPtr);
      }
      // The handle is zeroed for owning and non-owning wrappers alike, so later calls pass a null
      // pointer; the base is disposed last, after this class has done its own release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native object and owns it; the pending-exception check runs only after the
  /// chained constructor has already stored the handle.
  /// </summary>
  public ContactPointPtr() : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native pointer from another entity pointer; a null ptr is turned into a
  /// zero handle by getCPtr before the native call.
  /// </summary>
  public ContactPointPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning native pointer from an entity instance; a null instance likewise becomes a
  /// zero handle.
  /// </summary>
  public ContactPointPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_ContactPointPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactPointPtr Assign(agxData.EntityPtr ptr) {
    // The returned wrapper is built with ownership false, so disposing it never releases the
    // native object it refers to; this wrapper keeps its own handle.
    ContactPointPtr ret = new ContactPointPtr(agxSWIGPINVOKE.ContactPointPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactPointPtr Assign(agxData.EntityInstance instance) {
    // Same as the EntityPtr overload: the result is a separate, non-owning wrapper.
    ContactPointPtr ret = new ContactPointPtr(agxSWIGPINVOKE.ContactPointPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactPointInstance instance() {
    // Unlike the other accessors, the instance wrapper is created owning, so its Dispose releases
    // whatever the native call returned.
    ContactPointInstance ret = new ContactPointInstance(agxSWIGPINVOKE.ContactPointPtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactPointSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ContactPointPtr___deref____SWIG_0(swigCPtr);
    // A zero native pointer yields null rather than a wrapper; a non-null result is wrapped
    // without ownership.
    ContactPointSemantics ret = (cPtr == IntPtr.Zero) ? null : new ContactPointSemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_char state() {
    // Returns a non-owning wrapper around a native pointer typed as unsigned char, whereas
    // getState copies the value out as a byte.
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ContactPointPtr_state__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec4TT_signed_char_t indexSet() {
    // Same non-owning pointer pattern as state; getIndexSet returns the same wrapper type.
    SWIGTYPE_p_agx__Vec4TT_signed_char_t ret = new SWIGTYPE_p_agx__Vec4TT_signed_char_t(agxSWIGPINVOKE.ContactPointPtr_indexSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double maxNormalForce() {
    // Pointer-wrapper form of the value that getMaxNormalForce returns as a plain double.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointPtr_maxNormalForce__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double elasticRestLengthShape1() {
    // Pointer-wrapper form for the first shape; getElasticRestLengthShape1 returns the value
    // itself.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointPtr_elasticRestLengthShape1__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double elasticRestLengthShape2() {
    // Pointer-wrapper form for the second shape, paired with getElasticRestLengthShape2.
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ContactPointPtr_elasticRestLengthShape2__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getter-only; this and the other vector properties return the native result without the
  /// pending-exception check that the remaining members make, and setLocalForce is the way to write
  /// the value.
  /// </summary>
  public Vec3 localForce {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_localForce_get(swigCPtr);
    } 
  }

  public Vec3 point {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_point_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Normal and both tangents come back as Vec3f while point and localForce use Vec3.
  /// </summary>
  public Vec3f normal {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_normal_get(swigCPtr);
    } 
  }

  public Vec3f tangentU {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_tangentU_get(swigCPtr);
    } 
  }

  public Vec3f tangentV {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_tangentV_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read-write property backed by separate native set and get entries; both directions check for a
  /// queued native exception afterwards.
  /// </summary>
  public double depth {
    set {
      agxSWIGPINVOKE.ContactPointPtr_depth_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.ContactPointPtr_depth_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3f velocity {
    get {
      return agxSWIGPINVOKE.ContactPointPtr_velocity_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Same set-then-check and get-then-check pattern as depth, for a bool.
  /// </summary>
  public bool enabled {
    set {
      agxSWIGPINVOKE.ContactPointPtr_enabled_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxSWIGPINVOKE.ContactPointPtr_enabled_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Face index for the first side as uint; faceIndex2 mirrors it for the second.
  /// </summary>
  public uint faceIndex1 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceIndex1_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.ContactPointPtr_faceIndex1_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint faceIndex2 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceIndex2_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxSWIGPINVOKE.ContactPointPtr_faceIndex2_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Face feature for the first side, stored as a byte; faceFeature2 mirrors it.
  /// </summary>
  public byte faceFeature1 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceFeature1_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = agxSWIGPINVOKE.ContactPointPtr_faceFeature1_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte faceFeature2 {
    set {
      agxSWIGPINVOKE.ContactPointPtr_faceFeature2_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = agxSWIGPINVOKE.ContactPointPtr_faceFeature2_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Area follows the same checked read-write pattern as depth.
  /// </summary>
  public double area {
    set {
      agxSWIGPINVOKE.ContactPointPtr_area_set(swigCPtr, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxSWIGPINVOKE.ContactPointPtr_area_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Method-style accessors from here on mirror the fields above through their own native entry
  /// points, each followed by the pending-exception check.
  /// </summary>
  public Vec3 getPoint() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointPtr_getPoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getNormal() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointPtr_getNormal(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentU() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointPtr_getTangentU(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getTangentV() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointPtr_getTangentV(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDepth() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the state as a copied byte; writes go through setState, and state() gives the pointer
  /// form.
  /// </summary>
  public byte getState() {
    byte ret = agxSWIGPINVOKE.ContactPointPtr_getState(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3f getVelocity() {
    Vec3f ret = agxSWIGPINVOKE.ContactPointPtr_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLocalForce() {
    Vec3 ret = agxSWIGPINVOKE.ContactPointPtr_getLocalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Vec4TT_signed_char_t getIndexSet() {
    // Returns a non-owning wrapper, as indexSet does, so disposing it leaves the native data
    // alone.
    SWIGTYPE_p_agx__Vec4TT_signed_char_t ret = new SWIGTYPE_p_agx__Vec4TT_signed_char_t(agxSWIGPINVOKE.ContactPointPtr_getIndexSet(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value directly, unlike maxNormalForce, which hands back a pointer wrapper.
  /// </summary>
  public double getMaxNormalForce() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getMaxNormalForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnabled() {
    bool ret = agxSWIGPINVOKE.ContactPointPtr_getEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex1() {
    uint ret = agxSWIGPINVOKE.ContactPointPtr_getFaceIndex1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getFaceIndex2() {
    uint ret = agxSWIGPINVOKE.ContactPointPtr_getFaceIndex2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature1() {
    byte ret = agxSWIGPINVOKE.ContactPointPtr_getFaceFeature1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getFaceFeature2() {
    byte ret = agxSWIGPINVOKE.ContactPointPtr_getFaceFeature2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getArea() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getArea(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value form of the first-shape rest length; the second shape follows below.
  /// </summary>
  public double getElasticRestLengthShape1() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getElasticRestLengthShape1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticRestLengthShape2() {
    double ret = agxSWIGPINVOKE.ContactPointPtr_getElasticRestLengthShape2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters forward the value to the native object and surface any queued native exception
  /// immediately after the call.
  /// </summary>
  public void setPoint(Vec3 value) {
    agxSWIGPINVOKE.ContactPointPtr_setPoint(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setNormal(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentU(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setTangentU(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTangentV(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setTangentV(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDepth(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setDepth(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The state is written as a raw byte; getState reads the same value back.
  /// </summary>
  public void setState(byte value) {
    agxSWIGPINVOKE.ContactPointPtr_setState(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3f value) {
    agxSWIGPINVOKE.ContactPointPtr_setVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalForce(Vec3 value) {
    agxSWIGPINVOKE.ContactPointPtr_setLocalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIndexSet(SWIGTYPE_p_agx__Vec4TT_signed_char_t value) {
    // getCPtr turns a null argument into a zero handle before the native call.
    agxSWIGPINVOKE.ContactPointPtr_setIndexSet(swigCPtr, SWIGTYPE_p_agx__Vec4TT_signed_char_t.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxNormalForce(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setMaxNormalForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the flag that the enabled property and getEnabled read back.
  /// </summary>
  public void setEnabled(bool value) {
    agxSWIGPINVOKE.ContactPointPtr_setEnabled(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex1(uint value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceIndex1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceIndex2(uint value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceIndex2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature1(byte value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceFeature1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFaceFeature2(byte value) {
    agxSWIGPINVOKE.ContactPointPtr_setFaceFeature2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Area is passed through as a double, with the same check afterwards.
  /// </summary>
  public void setArea(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setArea(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticRestLengthShape1(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setElasticRestLengthShape1(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last setter, with the same forward-then-check pattern as the others.
  /// </summary>
  public void setElasticRestLengthShape2(double value) {
    agxSWIGPINVOKE.ContactPointPtr_setElasticRestLengthShape2(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
