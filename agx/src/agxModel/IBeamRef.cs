/*
 * Wraps a native, reference-counted handle to a beam cross-section object and forwards every call
 * through agxModelSWIGPINVOKE, passing this wrapper's HandleRef. The handle comes either from a
 * native constructor, in which case this wrapper owns it and releases it on Dispose, or from a
 * native return such as Assign, in which case it is not owned. Most members check
 * SWIGPendingException after the native call and rethrow any error recorded there. Results come
 * back as fresh managed wrappers. Beams reached through this reference are wrapped non-owning,
 * while stiffness results, string lists, geometry and Uuid values take ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class IBeamRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address held together with this wrapper, so the wrapper stays reachable during each
  /// P/Invoke call. It is reset to a zero handle once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference on Dispose. It is cleared before the
  /// release, so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose releases it, so pass
  /// false for pointers owned elsewhere.
  /// </summary>
  public IBeamRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null. Passing a null IBeamRef to Assign, LessThan or swap therefore
  /// hands the native side a null pointer instead of throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(IBeamRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces the native address without touching swigCMemOwn, so the caller must keep ownership
  /// consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the referenced beam, not of the reference itself, to stay consistent
  /// with Equals.
  /// </summary>
  public override int GetHashCode() {
    return IBeam.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two references are equal when they point at the same native beam, even if the reference
  /// objects differ. Anything that is not an IBeamRef falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    var o = rhs as IBeamRef;
    return (o != null) ? (IBeam.getCPtr(get()).Handle == IBeam.getCPtr(o.get()).Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// Two nulls are equal, and a null left side against a non-null is unequal. Otherwise Equals
  /// decides.
  /// </summary>
  public static bool operator ==(IBeamRef o1, IBeamRef o2) {
    return  ReferenceEquals(o1, null) ?  ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator !=(IBeamRef o1, IBeamRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path; Dispose(bool) releases the same way whichever flag it gets.
  /// </summary>
  ~IBeamRef() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit release avoids a second pass through Dispose(bool).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper. For referenced classes, ownership means one native reference
  /// count, dropped with unreference; otherwise the native reference object is deleted. Either way
  /// the ownership flag is cleared first and the handle zeroed last, so repeated calls release
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock( this ) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            // An access violation raised here is swallowed so the finalizer thread does not fail.
            this.unreference();
          }
          catch (AccessViolationException exep)
          {
            // This code can happen during garbage collection:
            // When garbage collection has already collected this object
            // the swigCPtr is garbage-collected as well resulting in execption
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Frees the native reference object itself, for the case where it is not reference
          // counted.
          agxModelSWIGPINVOKE.delete_IBeamRef(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns.
  /// </summary>
  public IBeamRef() : this(agxModelSWIGPINVOKE.new_IBeamRef__SWIG_0(), true) {
    // Native errors are recorded rather than thrown across the boundary; this line rethrows them
    // as managed exceptions.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference pointing at the given beam.
  /// </summary>
  public IBeamRef(IBeam ptr) : this(agxModelSWIGPINVOKE.new_IBeamRef__SWIG_1(IBeam.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: a new owned native reference to the same beam as rp.
  /// </summary>
  public IBeamRef(IBeamRef rp) : this(agxModelSWIGPINVOKE.new_IBeamRef__SWIG_2(IBeamRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rebinds this reference to rp's beam. The returned wrapper is built non-owning, so disposing it
  /// leaves the native reference alone.
  /// </summary>
  public IBeamRef Assign(IBeamRef rp) {
    IBeamRef ret = new IBeamRef(agxModelSWIGPINVOKE.IBeamRef_Assign__SWIG_0(swigCPtr, IBeamRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but binds directly to a beam; the returned wrapper again does not
  /// own its pointer.
  /// </summary>
  public IBeamRef Assign(IBeam ptr) {
    IBeamRef ret = new IBeamRef(agxModelSWIGPINVOKE.IBeamRef_Assign__SWIG_1(swigCPtr, IBeam.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering comes from the native comparison of the two references; a null rp is passed as a
  /// zero handle.
  /// </summary>
  public bool LessThan(IBeamRef rp) {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_LessThan(swigCPtr, IBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this wraps the result without a zero check, so it never returns
  /// null.
  /// </summary>
  public IBeam __ref__() {
    IBeam ret = new IBeam(agxModelSWIGPINVOKE.IBeamRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null. The IBeam wrapper is non-owning, so disposing it does not
  /// release the beam.
  /// </summary>
  public IBeam __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef___deref__(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result handling as __deref__. Equals and GetHashCode call this to compare beam addresses.
  /// </summary>
  public IBeam get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_get(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the wrapper does not own the beam it returns.
  /// </summary>
  public IBeam release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_release(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.IBeamRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(IBeamRef rp) {
    // A null rp is passed to the native swap as a zero handle.
    agxModelSWIGPINVOKE.IBeamRef_swap(swigCPtr, IBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This getter and the others through getMaxHeightWidth each forward one native call and rethrow
  /// any recorded error; no value is cached on the managed side.
  /// </summary>
  public double getWidth() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getHeight(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFlangeThickness() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getFlangeThickness(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWebThickness() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getWebThickness(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWebHeight() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getWebHeight(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.IBeamRef_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.IBeamRef_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise a GeometryRef is taken from its object pool and
  /// reconfigured as owner of the native result. The error check runs before the pool is touched,
  /// so a failing call takes no pooled object.
  /// </summary>
  public agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) { ret = agxCollide.GeometryRef.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public string validate() {
    // The native text arrives as UTF-8 bytes and is decoded into a managed string here.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.IBeamRef_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(BeamModelProperties properties) {
    agxModelSWIGPINVOKE.IBeamRef_setProperties(swigCPtr, BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer, else a non-owning wrapper around the native properties.
  /// </summary>
  public BeamModelProperties getProperties() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_getProperties(swigCPtr);
    BeamModelProperties ret = (cPtr == IntPtr.Zero) ? null : new BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    // The result wrapper owns its native object, so disposing it frees the native result.
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.IBeamRef_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.IBeamRef_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.IBeamRef_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.IBeamRef_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.IBeamRef_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.IBeamRef_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadLibraryProperties(string name) {
    // The name is encoded as UTF-8 before crossing to native code; the boolean comes back from the
    // native side.
    bool ret = agxModelSWIGPINVOKE.IBeamRef_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.StringVector getAvailableLibraryProperties() {
    // The returned StringVector owns its native storage.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.IBeamRef_getAvailableLibraryProperties(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This cast and the as* casts after it each return null when the native side yields a zero
  /// pointer, and a non-owning wrapper otherwise, so test for null before use.
  /// </summary>
  public IBeam asIBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asIBeam(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam asRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asRectangularBeam(swigCPtr);
    RectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam asCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asCircularBeam(swigCPtr);
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowRectangularBeam asHollowRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asHollowRectangularBeam(swigCPtr);
    HollowRectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam asHollowCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asHollowCircularBeam(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel asGenericBeamModel() {
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_asGenericBeamModel(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on, the reference-count, finish, identity and serialization members skip the
  /// pending-exception check that the members above perform.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxModelSWIGPINVOKE.IBeamRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.IBeamRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.IBeamRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this overload to drop this wrapper's share when the class is referenced.
    agxModelSWIGPINVOKE.IBeamRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    int ret = agxModelSWIGPINVOKE.IBeamRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.IBeamRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_isFinished(swigCPtr);
    return ret;
  }

  public agx.Uuid getUuid() {
    // A zero pointer yields null. Otherwise a Uuid is taken from its object pool and made owner of
    // the native value.
    IntPtr cPtr = agxModelSWIGPINVOKE.IBeamRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) { ret = agx.Uuid.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.IBeamRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.IBeamRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.IBeamRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.IBeamRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.IBeamRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
