/*
 * Wraps a native reference to a hollow circular beam so managed code can hold, compare, copy and
 * release it, and forwards beam queries and settings through agxModelSWIGPINVOKE using the stored
 * pointer. Most forwarding methods pass swigCPtr and then rethrow any exception the native side
 * left in SWIGPendingException before converting the result. Results are wrapped either as
 * borrowing views (owner flag false) or, for newly created natives and pooled wrappers, as owners.
 * Disposal, explicit or from the finalizer, gives the native object back at most once, by
 * unreference or delete depending on isReferencedClass, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class HollowCircularBeamRef : agx.CSBase , IDisposable {
  /// <summary>
  /// Native pointer of this reference; HandleRef keeps the wrapper reachable for the length of each
  /// native call. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must give the native object back; cleared before that release so a repeated
  /// Dispose releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code; cMemoryOwn alone decides
  /// whether Dispose will release it.
  /// </summary>
  public HollowCircularBeamRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
  swigCMemOwn = cMemoryOwn;
  swigCPtr = new HandleRef(this, cPtr);
}

  /// <summary>
  /// Null-tolerant accessor: a null wrapper maps to a zero handle, which is what the native calls
  /// then receive.
  /// </summary>
  public static HandleRef getCPtr(HollowCircularBeamRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native object without changing swigCMemOwn or releasing the
  /// old pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the held beam, not of this wrapper, so two references to one beam hash
  /// alike, matching Equals; an empty reference hashes the zero handle.
  /// </summary>
  public override int GetHashCode()
  {
    return HollowCircularBeam.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two references are equal when they hold the same native beam; two empty references are equal
  /// because get returns null and getCPtr maps both to the zero handle. Other types fall back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs)
  {
    HollowCircularBeamRef rhsF = rhs as HollowCircularBeamRef;
    if (rhsF != null)
      return HollowCircularBeam.getCPtr(get()).Handle == HollowCircularBeam.getCPtr(rhsF.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// ReferenceEquals settles the both-null and same-instance cases; the casts to object keep the
  /// null test from re-entering this operator before Equals compares targets.
  /// </summary>
  public static bool operator == (HollowCircularBeamRef o1, HollowCircularBeamRef o2)
  {
    if (ReferenceEquals(o1, o2))
      return true;
    if ((object)o1 == null || (object)o2 == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator != (HollowCircularBeamRef o1, HollowCircularBeamRef o2)
  {
    return !(o1 == o2);
  }

/// <summary>
/// Finalizer path: releases the native object if the wrapper was never disposed explicitly.
/// </summary>
~HollowCircularBeamRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps two Dispose calls from both seeing the ownership flag set.
    lock(this) {
      // Reference-counted natives are released by decrementing their count, others by deleting
      // them; both branches clear the ownership flag first so the release happens at most once.
      if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
        // An access violation raised while decrementing is swallowed so disposal still finishes
        // and clears the handle.
        unreference();
        }
        catch (System.AccessViolationException ) {
        }
      }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_HollowCircularBeamRef(swigCPtr);
      }
      // Zeroing the handle makes later getCPtr calls on this wrapper yield an empty pointer,
      // whether or not this wrapper owned the native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty owned native reference; a native error during construction surfaces as a
  /// managed exception here.
  /// </summary>
  public HollowCircularBeamRef() : this(agxModelSWIGPINVOKE.new_HollowCircularBeamRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference to an existing beam; a null ptr is passed as a zero handle.
  /// </summary>
  public HollowCircularBeamRef(HollowCircularBeam ptr) : this(agxModelSWIGPINVOKE.new_HollowCircularBeamRef__SWIG_1(HollowCircularBeam.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native reference from rp.
  /// </summary>
  public HollowCircularBeamRef(HollowCircularBeamRef rp) : this(agxModelSWIGPINVOKE.new_HollowCircularBeamRef__SWIG_2(HollowCircularBeamRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assignment happens on the native side; the returned wrapper does not own its pointer, so
  /// disposing it releases nothing and leaves this reference intact.
  /// </summary>
  public HollowCircularBeamRef Assign(HollowCircularBeamRef rp) {
    HollowCircularBeamRef ret = new HollowCircularBeamRef(agxModelSWIGPINVOKE.HollowCircularBeamRef_Assign__SWIG_0(swigCPtr, HollowCircularBeamRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeamRef Assign(HollowCircularBeam ptr) {
    HollowCircularBeamRef ret = new HollowCircularBeamRef(agxModelSWIGPINVOKE.HollowCircularBeamRef_Assign__SWIG_1(swigCPtr, HollowCircularBeam.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(HollowCircularBeamRef rp) {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_LessThan(swigCPtr, HollowCircularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get and __deref__, the result is wrapped without a zero check, so it is never null; the
  /// wrapper borrows the beam.
  /// </summary>
  public HollowCircularBeam __ref__() {
    HollowCircularBeam ret = new HollowCircularBeam(agxModelSWIGPINVOKE.HollowCircularBeamRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef___deref__(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowing wrapper around the held beam, or null when the pointer is zero; each call
  /// builds a new wrapper, which is why equality and hashing compare native addresses instead of
  /// wrappers.
  /// </summary>
  public HollowCircularBeam get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_get(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned beam is wrapped as non-owning and is null when the native call yields a zero
  /// pointer.
  /// </summary>
  public HollowCircularBeam release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_release(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(HollowCircularBeamRef rp) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_swap(swigCPtr, HollowCircularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These section queries go through the reference's own native pointer rather than through a
  /// separate beam wrapper.
  /// </summary>
  public double getRadius() {
    double ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getThickness(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHollowRadius() {
    double ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getHollowRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is owned: a GeometryRef is drawn from its object pool and reconfigured onto
  /// the pointer with ownership true. The pending-exception check runs before pooling, so a failed
  /// call draws nothing, and a zero pointer returns null without touching the pool.
  /// </summary>
  public agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = global::agxCollide.GeometryRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public string validate() {
    // The native string arrives as UTF-8 bytes and is decoded here.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.HollowCircularBeamRef_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(BeamModelProperties properties) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setProperties(swigCPtr, BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned properties are borrowed (owner flag false) and null when the native pointer is
  /// zero.
  /// </summary>
  public BeamModelProperties getProperties() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_getProperties(swigCPtr);
    BeamModelProperties ret = (cPtr == IntPtr.Zero) ? null : new BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a new native object owned by the returned wrapper, so disposing that wrapper is
  /// what frees it.
  /// </summary>
  public BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.HollowCircularBeamRef_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is encoded to UTF-8 before crossing to native code.
  /// </summary>
  public bool loadLibraryProperties(string name) {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.StringVector getAvailableLibraryProperties() {
    // The returned vector wrapper owns its native storage.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.HollowCircularBeamRef_getAvailableLibraryProperties(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each as-method returns a non-owning wrapper of the requested beam type, or null when the
  /// native call returns a zero pointer.
  /// </summary>
  public IBeam asIBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asIBeam(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam asRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asRectangularBeam(swigCPtr);
    RectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam asCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asCircularBeam(swigCPtr);
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowRectangularBeam asHollowRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asHollowRectangularBeam(swigCPtr);
    HollowRectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam asHollowCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asHollowCircularBeam(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel asGenericBeamModel() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_asGenericBeamModel(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference-count and identity methods from here on do not consult SWIGPendingException,
  /// unlike the methods above.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this for reference-counted natives when the wrapper owns its pointer.
  /// </summary>
  public void unreference() {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns an owned Uuid taken from its object pool, or null on a zero pointer.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxModelSWIGPINVOKE.HollowCircularBeamRef_getUuid(swigCPtr);
    global::agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = global::agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.HollowCircularBeamRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.HollowCircularBeamRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
