/*
 * Wraps a native, reference-counted handle to a rectangular beam so managed code can hold it,
 * compare it, read its size, inertia and material properties, and cast it to other beam models.
 * Most calls pass the stored native pointer to agxModelSWIGPINVOKE and then rethrow any exception
 * the native side left pending. Constructors and by-value results own what they wrap, while
 * wrappers returned for viewed objects do not. Dispose runs from an explicit call or from the
 * finalizer, gives up ownership at most once under a lock, and leaves the handle zeroed.
 */
namespace agxModel {
public class RectangularBeamRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the wrapped reference object; it becomes a zero handle once the wrapper is
  /// disposed. HandleRef keeps this wrapper reachable while a native call that receives it is
  /// running.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference. Dispose clears it before releasing,
  /// so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will release it. The
  /// public constructors chain here with true, while wrappers for borrowed results are built with
  /// false.
  /// </summary>
  public RectangularBeamRef(System.IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }
  /// <summary>
  /// Null-tolerant accessor used when handing a wrapper to native code: a null wrapper becomes a
  /// zero handle rather than causing a NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(RectangularBeamRef obj) {
    return ( obj == null ) ? new System.Runtime.InteropServices.HandleRef((object) null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Repoints this wrapper at another native object without touching swigCMemOwn, so ownership
  /// stays as it was before the call.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef( this, cPtr );
  }
  /// <summary>
  /// Hashes the address of the beam reached through get(), not the address of this reference
  /// object, so the hash agrees with Equals below. Each call makes a native call and builds a new
  /// wrapper.
  /// </summary>
  public override int GetHashCode() {
    return RectangularBeam.getCPtr(get()).Handle.GetHashCode();
  }
  /// <summary>
  /// Two refs are equal when they point at the same native beam, even if they are distinct
  /// reference objects; for example, two refs built from one RectangularBeam compare equal.
  /// Anything that is not a RectangularBeamRef falls back to the base comparison.
  /// </summary>
  public override bool Equals( object rhs ) {
    RectangularBeamRef rhsCast = ( rhs as RectangularBeamRef );
    if ( rhsCast != null ) return RectangularBeam.getCPtr(get()).Handle == RectangularBeam.getCPtr(rhsCast.get()).Handle;
    return base.Equals( rhs );
  }

  /// <summary>
  /// Null-safe: two nulls are equal and a null left side equals nothing else. Otherwise the Equals
  /// override decides, so == compares the referenced beams rather than managed identities.
  /// </summary>
  public static bool operator==( RectangularBeamRef o1, RectangularBeamRef o2 ) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=( RectangularBeamRef o1, RectangularBeamRef o2 ) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Releases native ownership when the wrapper is collected without Dispose having been called.
  /// </summary>
  ~RectangularBeamRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases ownership now and suppresses the finalizer, which would otherwise repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper. Reference-counted classes drop one count through
  /// unreference, and other classes delete the native reference object. In both branches the
  /// ownership flag is cleared before the native call and the handle is zeroed afterwards, so
  /// calling Dispose again does nothing. The disposing argument is not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and ignored, and the handle
            // below is zeroed either way.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_RectangularBeamRef( swigCPtr );
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef((object) null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native reference and owns it; a native error during creation is thrown here as a
  /// managed exception.
  /// </summary>
  public RectangularBeamRef() : this(agxModelSWIGPINVOKE.new_RectangularBeamRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, owned native reference to the given beam.
  /// </summary>
  public RectangularBeamRef(RectangularBeam ptr) : this(agxModelSWIGPINVOKE.new_RectangularBeamRef__SWIG_1(RectangularBeam.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, owned native reference from rp; getCPtr turns a null rp into a zero handle.
  /// </summary>
  public RectangularBeamRef(RectangularBeamRef rp) : this(agxModelSWIGPINVOKE.new_RectangularBeamRef__SWIG_2(RectangularBeamRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reassigns this native reference from rp and returns a wrapper that does not own its result, so
  /// disposing the returned object leaves the native reference alone.
  /// </summary>
  public RectangularBeamRef Assign(RectangularBeamRef rp) {
    RectangularBeamRef ret = new RectangularBeamRef(agxModelSWIGPINVOKE.RectangularBeamRef_Assign__SWIG_0(swigCPtr, RectangularBeamRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeamRef Assign(RectangularBeam ptr) {
    RectangularBeamRef ret = new RectangularBeamRef(agxModelSWIGPINVOKE.RectangularBeamRef_Assign__SWIG_1(swigCPtr, RectangularBeam.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively between this reference and rp; a null rp is sent as a zero
  /// handle.
  /// </summary>
  public bool LessThan(RectangularBeamRef rp) {
    bool ret = agxModelSWIGPINVOKE.RectangularBeamRef_LessThan(swigCPtr, RectangularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer the native call returns as a non-owning beam, without the zero check
  /// that __deref__ and get apply.
  /// </summary>
  public RectangularBeam __ref__() {
    RectangularBeam ret = new RectangularBeam(agxModelSWIGPINVOKE.RectangularBeamRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam __deref__() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef___deref__(swigCPtr);
    RectangularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the referenced beam as a non-owning wrapper, or null when the native pointer is zero.
  /// GetHashCode and Equals both depend on this call.
  /// </summary>
  public RectangularBeam get() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_get(swigCPtr);
    RectangularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.RectangularBeamRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.RectangularBeamRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer, so disposing the result never frees
  /// the native beam.
  /// </summary>
  public RectangularBeam release() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_release(swigCPtr);
    RectangularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.RectangularBeamRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(RectangularBeamRef rp) {
    agxModelSWIGPINVOKE.RectangularBeamRef_swap(swigCPtr, RectangularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWidth() {
    double ret = agxModelSWIGPINVOKE.RectangularBeamRef_getWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxModelSWIGPINVOKE.RectangularBeamRef_getHeight(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.RectangularBeamRef_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.RectangularBeamRef_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.RectangularBeamRef_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before any pooled GeometryRef is taken, so a native error
  /// leaves the pool untouched. A zero pointer yields null; otherwise a pooled wrapper is
  /// reconfigured to own the returned geometry reference.
  /// </summary>
  public agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != System.IntPtr.Zero ) {
     ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  public string validate() {
    // The native result arrives as UTF-8 bytes and is decoded into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.RectangularBeamRef_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(BeamModelProperties properties) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setProperties(swigCPtr, BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamModelProperties getProperties() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_getProperties(swigCPtr);
    // A non-owning view of the properties, or null when the native pointer is zero.
    BeamModelProperties ret = (cPtr == System.IntPtr.Zero) ? null : new BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    // Unlike the views above, this result owns its native object, so disposing it releases that
    // object.
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.RectangularBeamRef_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.RectangularBeamRef_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.RectangularBeamRef_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.RectangularBeamRef_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadLibraryProperties(string name) {
    // The name is encoded as UTF-8 before it crosses to native code.
    bool ret = agxModelSWIGPINVOKE.RectangularBeamRef_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.StringVector getAvailableLibraryProperties() {
    // Owning wrapper: disposing the string vector releases its native storage.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.RectangularBeamRef_getAvailableLibraryProperties(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each as... method below returns a non-owning wrapper of the requested type, or null when the
  /// native call yields a zero pointer. Disposing the result does not release the native object.
  /// </summary>
  public IBeam asIBeam() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asIBeam(swigCPtr);
    IBeam ret = (cPtr == System.IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam asRectangularBeam() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asRectangularBeam(swigCPtr);
    RectangularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam asCircularBeam() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asCircularBeam(swigCPtr);
    CircularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowRectangularBeam asHollowRectangularBeam() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asHollowRectangularBeam(swigCPtr);
    HollowRectangularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam asHollowCircularBeam() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asHollowCircularBeam(swigCPtr);
    HollowCircularBeam ret = (cPtr == System.IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel asGenericBeamModel() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_asGenericBeamModel(swigCPtr);
    GenericBeamModel ret = (cPtr == System.IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reference counting and the remaining accessors below call native code directly and do not
  /// consult the pending-exception state.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxModelSWIGPINVOKE.RectangularBeamRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxModelSWIGPINVOKE.RectangularBeamRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxModelSWIGPINVOKE.RectangularBeamRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this for reference-counted classes to drop the count this wrapper held.
  /// </summary>
  public void unreference() {
    agxModelSWIGPINVOKE.RectangularBeamRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxModelSWIGPINVOKE.RectangularBeamRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.RectangularBeamRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxModelSWIGPINVOKE.RectangularBeamRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// A zero pointer yields null; otherwise a pooled Uuid wrapper is reconfigured to own the
  /// returned native value.
  /// </summary>
  public agx.Uuid getUuid() {
    System.IntPtr cPtr = agxModelSWIGPINVOKE.RectangularBeamRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero ) {
     ret = agx.Uuid.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return agxModelSWIGPINVOKE.RectangularBeamRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxModelSWIGPINVOKE.RectangularBeamRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.RectangularBeamRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxModelSWIGPINVOKE.RectangularBeamRef_getEnableUuidGeneration(swigCPtr);
  }

}
}
