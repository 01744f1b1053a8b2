/*
 * A managed handle for a native smart pointer to a GenericBeamModel. Constructors create an empty
 * pointer, point it at a model or copy another one. get, __deref__ and release hand back
 * GenericBeamModel wrappers that do not own the model, and they return null when the pointer is
 * empty. The remaining beam methods go through the native smart pointer to the model it holds.
 * Equality and hashing compare the addresses of the held models, not of the smart pointers.
 * swigCMemOwn, Dispose and the finalizer together release the native smart pointer at most once
 * per wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
    
public class GenericBeamModelRef : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native smart pointer. Dispose clears it before
  /// releasing, so a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored unconverted because no wrapped base class sits in between. Wrappers made
  /// with cMemoryOwn false, such as those from Assign, only borrow the pointer.
  /// </summary>
  public GenericBeamModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GenericBeamModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the held model's address obtained through get(). An empty smart pointer therefore
    // hashes as a zero handle, and two smart pointers holding one model hash alike, which matches
    // Equals.
    return GenericBeamModel.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two GenericBeamModelRef objects are equal when their get() handles match. For example, two
  /// empty ones both yield a zero handle and compare equal. Any other kind of object falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    GenericBeamModelRef asGenericBeamModelRef = rhs as GenericBeamModelRef;
    if (asGenericBeamModelRef != null)
      if (GenericBeamModel.getCPtr(get()).Handle !=  GenericBeamModel.getCPtr(asGenericBeamModelRef.get()).Handle)
        return false;
      else
        return true;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator ==(GenericBeamModelRef o1, GenericBeamModelRef o2) {
      // The casts to object keep the null checks from recursing into this operator: null == null
      // is true, null == non-null is false, and every other case goes through Equals.
      if ( ((object) o1) == null ) return ((object) o2) == null;
      return o1.Equals(o2);
  }

  public static bool operator !=(GenericBeamModelRef o1, GenericBeamModelRef o2) {
      return !(o1 == o2);
  }

  /// <summary>
  /// Dispose(bool) here does not look at disposing, so finalization releases the native pointer
  /// exactly as an explicit Dispose would.
  /// </summary>
  ~GenericBeamModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after the release, so the finalizer cannot run a second time
    // for this wrapper.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises this release with other code that locks the same object. On the
    // isReferencedClass() branch the hold is dropped through unreference(), and an
    // AccessViolationException from an already deleted target is ignored. Otherwise
    // delete_GenericBeamModelRef deletes the native smart pointer. Both branches act only on an
    // owning, nonzero handle and zero it afterwards.
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); }
          catch(AccessViolationException) // unfortunately the referenced object may already been deleted.
          { } // just ignore the exception since it would not add any value
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_GenericBeamModelRef(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  public GenericBeamModelRef()
    : this(agxModelSWIGPINVOKE.new_GenericBeamModelRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native smart pointer is built from ptr's native object. A null ptr is passed on as a
  /// null pointer.
  /// </summary>
  public GenericBeamModelRef(GenericBeamModel ptr)
    : this(agxModelSWIGPINVOKE.new_GenericBeamModelRef__SWIG_1(GenericBeamModel.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GenericBeamModelRef(GenericBeamModelRef rp)
    : this(agxModelSWIGPINVOKE.new_GenericBeamModelRef__SWIG_2(GenericBeamModelRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GenericBeamModelRef Assign(GenericBeamModelRef rp) {
    // The wrapper around the native assignment result is non-owning, so disposing it leaves that
    // pointer untouched and only this object's own disposal releases it.
    GenericBeamModelRef ret = new GenericBeamModelRef(agxModelSWIGPINVOKE.GenericBeamModelRef_Assign__SWIG_0(swigCPtr, GenericBeamModelRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModelRef Assign(GenericBeamModel ptr) {
    GenericBeamModelRef ret = new GenericBeamModelRef(agxModelSWIGPINVOKE.GenericBeamModelRef_Assign__SWIG_1(swigCPtr, GenericBeamModel.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(GenericBeamModelRef rp) {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_LessThan(swigCPtr, GenericBeamModelRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel __ref__() {
    // Unlike get(), this wraps the returned pointer without a zero check, so it never yields null,
    // and the wrapper does not own the model.
    GenericBeamModel ret = new GenericBeamModel(agxModelSWIGPINVOKE.GenericBeamModelRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef___deref__(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the smart pointer is empty. Otherwise it returns a non-owning wrapper, so
  /// the model stays in the smart pointer's care. Two calls return distinct wrapper objects for the
  /// same model.
  /// </summary>
  public GenericBeamModel get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_get(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_release(swigCPtr);
    // As with get(), the wrapper does not own the model, so nothing on the managed side releases
    // it when the wrapper is disposed.
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.GenericBeamModelRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(GenericBeamModelRef rp) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_swap(swigCPtr, GenericBeamModelRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.GenericBeamModelRef_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    // A zero result gives null. Otherwise a pooled agxCollide.GeometryRef is rebound to the
    // pointer with ownership, so it releases the geometry when it is disposed.
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public string validate() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.GenericBeamModelRef_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(BeamModelProperties properties) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setProperties(swigCPtr, BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamModelProperties getProperties() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_getProperties(swigCPtr);
    // The properties wrapper borrows the native object and is null when the native side returns
    // zero; disposing it does not release the properties.
    BeamModelProperties ret = (cPtr == IntPtr.Zero) ? null : new BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    // numBeamSegments and beamSegmentLength are passed unchanged, and the returned
    // BeamStiffnessDamping wrapper owns its native result.
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.GenericBeamModelRef_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadLibraryProperties(string name) {
    // The name is converted to UTF-8 bytes before the call, and the boolean result comes straight
    // from the native side.
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.StringVector getAvailableLibraryProperties() {
    // The returned string vector is owned by its wrapper and is released when that wrapper is
    // disposed.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.GenericBeamModelRef_getAvailableLibraryProperties(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IBeam asIBeam() {
    // Each as* method wraps the native result without ownership and returns null when the native
    // side returns a zero pointer.
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asIBeam(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam asRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asRectangularBeam(swigCPtr);
    RectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam asCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asCircularBeam(swigCPtr);
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowRectangularBeam asHollowRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asHollowRectangularBeam(swigCPtr);
    HollowRectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam asHollowCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asHollowCircularBeam(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel asGenericBeamModel() {
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_asGenericBeamModel(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These bookkeeping calls go straight to the native side without the pending-exception check
  /// used by the methods above.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.GenericBeamModelRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload on its isReferencedClass() branch to drop the wrapper's hold.
  /// </summary>
  public void unreference() {
    agxModelSWIGPINVOKE.GenericBeamModelRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_isFinished(swigCPtr);
    return ret;
  }

  public agx.Uuid getUuid() {
    // A zero result gives null. Otherwise a pooled agx.Uuid is rebound to the pointer with
    // ownership.
    IntPtr cPtr = agxModelSWIGPINVOKE.GenericBeamModelRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.GenericBeamModelRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.GenericBeamModelRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
