/*
 * Holds a native reference-counting pointer to a CircularBeam. It exposes the pointer operations
 * (construct, Assign, get, release, swap, validity checks) alongside the beam's own queries and
 * setters. The beam methods pass this ref's handle to ref-specific native functions rather than a
 * CircularBeam handle. Beam wrappers returned by get, __ref__, __deref__, release and the as*
 * casts are built with cMemoryOwn false, so disposing them frees nothing. Equality and hashing use
 * the address of the pointed-at beam, while Dispose acts on the native ref object itself.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class CircularBeamRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Address of the native ref object; the beam it points at has a separate address, obtained
  /// through get.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must release the native ref; the non-owning wrappers returned by Assign
  /// leave it false.
  /// </summary>
  protected bool swigCMemOwn;
  
  public CircularBeamRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CircularBeamRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) => swigCPtr = new HandleRef(this, cPtr);

  public override int GetHashCode() {
    // Hashes the beam address obtained through get, to match Equals. For an empty ref, get returns
    // null, CircularBeam.getCPtr(null) gives the zero handle, and so every empty ref hashes alike.
    return CircularBeam.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
		CircularBeamRef p = rhs as CircularBeamRef;
		if (p != null) {
		  // Equality compares the addresses of the beams the reference objects point at, so two
		  // refs to one beam compare equal.
		  return (CircularBeam.getCPtr(get()).Handle == CircularBeam.getCPtr(p.get()).Handle);
		}
		// Arguments that are not CircularBeamRef go to base.Equals.
		return base.Equals(rhs);
	}
	
	public static bool operator ==(CircularBeamRef o1, CircularBeamRef o2) {
		// The null check uses ReferenceEquals so that it does not call back into this operator;
		// null equals only null.
		if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
	}

	public static bool operator !=(CircularBeamRef o1, CircularBeamRef o2) {
		return !(o1 == o2);
	}
	
  ~CircularBeamRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once disposed explicitly, the finalizer is suppressed and Dispose(false) never runs for this
    // wrapper.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted refs drop their reference through unreference, which in this class binds
      // to the hiding unreference() declared further down.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException e) {
            // some languages does not allow us to throw exceptions from the finalizer!
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The ref type has a public native delete, so an owned ref is destroyed directly instead
          // of raising an exception as the beam wrappers do.
          agxModelSWIGPINVOKE.delete_CircularBeamRef(swigCPtr);
        }
      }
      // After this, calls through this wrapper pass a zero handle, and a repeated Dispose finds
      // nothing to release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  
  /// <summary>
  /// Creates a native ref, owned by this wrapper, without passing any beam.
  /// </summary>
  public CircularBeamRef() : this(agxModelSWIGPINVOKE.new_CircularBeamRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null ptr reaches the native constructor as a zero pointer through CircularBeam.getCPtr.
  /// </summary>
  public CircularBeamRef(CircularBeam ptr) : this(agxModelSWIGPINVOKE.new_CircularBeamRef__SWIG_1(CircularBeam.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native ref from rp, owned by this wrapper; Equals then compares the two by
  /// their beam address.
  /// </summary>
  public CircularBeamRef(CircularBeamRef rp) : this(agxModelSWIGPINVOKE.new_CircularBeamRef__SWIG_2(CircularBeamRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CircularBeamRef Assign(CircularBeamRef rp) {
    // The result is built with cMemoryOwn false, so disposing it leaves the native ref alone; it
    // wraps whatever pointer the native assignment returns.
    CircularBeamRef ret = new CircularBeamRef(agxModelSWIGPINVOKE.CircularBeamRef_Assign__SWIG_0(swigCPtr, CircularBeamRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeamRef Assign(CircularBeam ptr) {
    // Same as the other Assign, but it takes a beam; a null beam is passed as a zero pointer.
    CircularBeamRef ret = new CircularBeamRef(agxModelSWIGPINVOKE.CircularBeamRef_Assign__SWIG_1(swigCPtr, CircularBeam.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(CircularBeamRef rp) {
    // The comparison runs natively on the two ref handles; a null rp is passed as a zero handle.
    bool ret = agxModelSWIGPINVOKE.CircularBeamRef_LessThan(swigCPtr, CircularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam __ref__() {
    // Unlike __deref__ and get, this wraps the returned pointer even when it is zero, so the
    // result is never null.
    CircularBeam ret = new CircularBeam(agxModelSWIGPINVOKE.CircularBeamRef___ref__(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef___deref__(swigCPtr);
    // A zero pointer becomes null rather than a wrapper around address zero.
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_get(swigCPtr);
    // Equals and GetHashCode rely on this call, so each comparison creates a fresh non-owning beam
    // wrapper.
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.CircularBeamRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.CircularBeamRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_release(swigCPtr);
    // The returned beam wrapper is non-owning, so disposing it never frees the beam.
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxModelSWIGPINVOKE.CircularBeamRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(CircularBeamRef rp) {
    // Exchanges contents with rp on the native side; since Equals looks at the beam address, the
    // equality of the two refs with others follows the swap.
    agxModelSWIGPINVOKE.CircularBeamRef_swap(swigCPtr, CircularBeamRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    // From here on, beam queries take this ref's own handle rather than a CircularBeam handle, so
    // they reach whichever beam the ref holds at call time.
    double ret = agxModelSWIGPINVOKE.CircularBeamRef_getRadius(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.CircularBeamRef_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.CircularBeamRef_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.CircularBeamRef_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    // Same pooled-wrapper path as in CircularBeam: null for a zero pointer, otherwise a pooled
    // GeometryRef rebound with ownership.
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero) {
        ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  public string validate() {
    // The native string comes back as UTF-8 bytes and is decoded here.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.CircularBeamRef_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(BeamModelProperties properties) {
    agxModelSWIGPINVOKE.CircularBeamRef_setProperties(swigCPtr, BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamModelProperties getProperties() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_getProperties(swigCPtr);
    // The properties wrapper does not own its native object; a zero pointer gives null.
    BeamModelProperties ret = (cPtr == IntPtr.Zero) ? null : new BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    // The returned BeamStiffnessDamping is built with ownership set, so that wrapper is
    // responsible for its native result.
    BeamStiffnessDamping ret = new BeamStiffnessDamping(agxModelSWIGPINVOKE.CircularBeamRef_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.CircularBeamRef_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.CircularBeamRef_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.CircularBeamRef_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.CircularBeamRef_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.CircularBeamRef_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadLibraryProperties(string name) {
    // name is encoded to UTF-8 bytes before crossing to the native side; the bool is the native
    // result unchanged.
    bool ret = agxModelSWIGPINVOKE.CircularBeamRef_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.StringVector getAvailableLibraryProperties() {
    // The StringVector wrapper owns the returned native vector.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.CircularBeamRef_getAvailableLibraryProperties(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IBeam asIBeam() {
    // Like each as* cast below, this turns a zero native pointer into null, so callers must test
    // the result before use.
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asIBeam(swigCPtr);
    IBeam ret = (cPtr == IntPtr.Zero) ? null : new IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RectangularBeam asRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asRectangularBeam(swigCPtr);
    RectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CircularBeam asCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asCircularBeam(swigCPtr);
    CircularBeam ret = (cPtr == IntPtr.Zero) ? null : new CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowRectangularBeam asHollowRectangularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asHollowRectangularBeam(swigCPtr);
    HollowRectangularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HollowCircularBeam asHollowCircularBeam() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asHollowCircularBeam(swigCPtr);
    HollowCircularBeam ret = (cPtr == IntPtr.Zero) ? null : new HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericBeamModel asGenericBeamModel() {
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_asGenericBeamModel(swigCPtr);
    GenericBeamModel ret = (cPtr == IntPtr.Zero) ? null : new GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // This call and the other reference-count, flag, index and serialization calls below go
    // straight to native code without checking for a pending native exception.
    agxModelSWIGPINVOKE.CircularBeamRef_reference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// new hides the inherited reference(), so calls made through a CircularBeamRef-typed variable
  /// reach this ref-specific native function.
  /// </summary>
  public new void reference() {
    agxModelSWIGPINVOKE.CircularBeamRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.CircularBeamRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose in this class binds to this hiding version, so the reference-counted release path goes
  /// through this native function.
  /// </summary>
  public new void unreference() {
    agxModelSWIGPINVOKE.CircularBeamRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxModelSWIGPINVOKE.CircularBeamRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxModelSWIGPINVOKE.CircularBeamRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxModelSWIGPINVOKE.CircularBeamRef_isFinished(swigCPtr);
  }

  public agx.Uuid getUuid() {
    // A zero pointer yields null; otherwise an agx.Uuid is taken from its object pool and rebound
    // to the pointer with ownership.
    IntPtr cPtr = agxModelSWIGPINVOKE.CircularBeamRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    // A null uuid is passed as a zero handle through agx.Uuid.getCPtr.
    agxModelSWIGPINVOKE.CircularBeamRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return agxModelSWIGPINVOKE.CircularBeamRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.CircularBeamRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxModelSWIGPINVOKE.CircularBeamRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxModelSWIGPINVOKE.CircularBeamRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxModelSWIGPINVOKE.CircularBeamRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
