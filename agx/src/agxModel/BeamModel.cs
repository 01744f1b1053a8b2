namespace agxModel {

using System;
using System.Runtime.InteropServices;


public class BeamModel : agx.Referenced, agx.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native pointer is upcast before reaching the base class, so the base holds the
  /// agx.Referenced view while swigCPtr keeps the BeamModel view for calls made here.
  /// </summary>
  public BeamModel(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.BeamModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(BeamModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both the derived handle and the upcast base handle must be replaced together, otherwise the
  /// two views would point at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef( this, cPtr );
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.BeamModel_SWIGUpcast(cPtr));
  }


  /// <summary>
  /// Disposal runs under a lock on the instance so it cannot race with ClearObjectForPool on the
  /// same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is dropped before releasing, so a second Dispose or a pool clear never
          // releases the same reference twice.
          swigCMemOwn = false;
          try {
            // A referenced class is released by dropping one reference; the native object is freed
            // only when its count reaches zero.
            unreference();
          } catch(System.AccessViolationException) {
            // Accessing already deleted C++ object
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before throwing, so a later Dispose on the same wrapper does not
          // throw again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base dispose always runs for referenced classes, and in the other branch only when no
      // owned native object was found.
      base.Dispose(disposing);
    }
  }
  
  /// <summary>Return the static pool holding instances of BeamModel.</summary>
  public new static agx.ObjectPool<agxModel.BeamModel> GetObjectPool() {
    return agx.ObjectPool<agxModel.BeamModel>.Instance;
  }

  /// <summary>Clears the wrapped object so that
  /// it can be returned into the pool.</summary>
  public new bool ClearObjectForPool() {
    // Stays false when the handle is already zero, which tells ReturnToPool not to put the wrapper
    // into the pool a second time.
    bool clearSuccess = false;
      lock (this)
      {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            // The reference is dropped only when this wrapper owns it; a borrowed pointer is left
            // untouched.
            unreference();
          }
          clearSuccess = true;
          // The handle is zeroed so later calls through a pooled wrapper cannot reach the old
          // native object.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
      
    return clearSuccess;
  }

  /// <summary>Returns this object to the object pool.</summary>
  new public void ReturnToPool()
  {
    // The wrapper returns to the pool only when it still held a pointer, so an already cleared
    // wrapper is never added twice.
    if ( ClearObjectForPool() )
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>Used by the object pool to reinitialize itself with a new c-pointer.</summary>
  new public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    // Ownership is set before the pointer is installed, so the next Dispose or clear knows whether
    // it must release a reference.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  /// <summary>
/// Set the internal model properties.
/// </summary>
/// <param name="properties">New model properties.</param>
  public void setProperties(agxModel.BeamModelProperties properties) {
    agxModelSWIGPINVOKE.BeamModel_setProperties(swigCPtr, agxModel.BeamModelProperties.getCPtr(properties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the internal model properties.
/// </summary>
/// <returns>Applied model properties.</returns>
  public agxModel.BeamModelProperties getProperties() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_getProperties(swigCPtr);
    // The returned wrapper does not own the native properties, so disposing it leaves them
    // attached to this model.
    agxModel.BeamModelProperties ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.BeamModelProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns dynamically calculated stiffness and damping value for beam model.
/// </summary>
/// <param name="numBeamSegments">Amount of beam segments.</param>
/// <param name="beamSegmentLength">Length of beam segment.</param>
/// <returns>Stiffness and damping.</returns>
  public agxModel.BeamStiffnessDamping calculateStiffnessDamping(ulong numBeamSegments, double beamSegmentLength) {
    // The result is an owned wrapper, so the native value is freed when the returned object is
    // disposed.
    agxModel.BeamStiffnessDamping ret = new agxModel.BeamStiffnessDamping(agxModelSWIGPINVOKE.BeamModel_calculateStiffnessDamping(swigCPtr, numBeamSegments, beamSegmentLength), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Set the moment of inertia scale of the beam cross section. Can be used to simulate
/// the behavior of, e.g., ply-wood or some cable structures.
/// </summary>
/// <param name="momentOfInertiaScale">Scale of moment of inertia around the beam axis, -axis X. Around local Y and Z moment of inertia scales.</param>
  public void setMomentOfInertiaScale(agx.Vec3 momentOfInertiaScale) {
    agxModelSWIGPINVOKE.BeamModel_setMomentOfInertiaScale(swigCPtr, momentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the moment of inertia scale for the default beam cross sections.
/// </summary>
/// <returns>The moment of inertia scale.</returns>
  public agx.Vec3 getMomentOfInertiaScale() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamModel_getMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Adjust the default beam cross sections polar moment of inertia. Used for the beam torsional stiffness.
/// </summary> 
/// <param name="polarMomentOfInertiaScale">Scale of the polar moment of inertia effecting the beams torsional stiffness.</param>
  public void setPolarMomentOfInertiaScale(double polarMomentOfInertiaScale) {
    agxModelSWIGPINVOKE.BeamModel_setPolarMomentOfInertiaScale(swigCPtr, polarMomentOfInertiaScale);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
/// Returns the polar moment of inertia scale for the default beam cross sections.
/// </summary>
/// <returns>The polar moment of inertia scale.</returns>
  public double getPolarMomentOfInertiaScale() {
    double ret = agxModelSWIGPINVOKE.BeamModel_getPolarMomentOfInertiaScale(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns the moment of inertia of the cross section.
/// </summary>
/// <returns>The moment of inertia of the cross section.</returns>
  public virtual agx.Vec3 getMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamModel_getMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Calculates the moments of inertia of the cross-section.
/// </summary>
/// <returns>The moment of inertia.</returns>
  public virtual agx.Vec3 calculateMomentOfInertia() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamModel_calculateMomentOfInertia(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns the cross section area.
/// </summary>
/// <returns>The cross section area.</returns>
  public virtual double getCrossSectionArea() {
    double ret = agxModelSWIGPINVOKE.BeamModel_getCrossSectionArea(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns the max height and width limit of the cross section.
/// </summary>
/// <returns>The max height and width limit.</returns>
  public virtual agx.Vec2 getMaxHeightWidth() {
    agx.Vec2 ret = agxModelSWIGPINVOKE.BeamModel_getMaxHeightWidth(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Returns geometry that represents the beams segment.
/// </summary>
/// <param name="segmentLength">The length of the geometry.</param>
/// <returns>Holder of the geometry.</returns>
  public virtual agxCollide.GeometryRef getSegmentGeometry(double segmentLength) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_getSegmentGeometry(swigCPtr, segmentLength);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A zero pointer yields null; otherwise a pooled wrapper is reused instead of allocating a
      // new one.
      agxCollide.GeometryRef __ret = null;
      if ( cPtr != global::System.IntPtr.Zero )
      {
        __ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
        // The pooled wrapper is given ownership, so returning it to the pool or disposing it
        // releases its reference on the geometry.
        __ret.ReconfigurePooledObject( cPtr, true );
      }
    return __ret;
  }

  /// <summary>
/// Check if the setup BeamModelProperties are valid.
/// </summary>
/// <returns>String with error message if something is wrong, empty if valid.</returns>
  public virtual string validate() {
    // The native text is decoded as UTF-8; an empty result means the properties passed validation.
    string ret = agx.agxSWIG.Utf8BytesToString(agxModelSWIGPINVOKE.BeamModel_validate(swigCPtr));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Loads the named library calibration file and applies it to this BeamModel instance.
/// </summary>
/// <param name="name">The name of the library calibration file.</param>
/// <returns>True on success, false on name error or read error.</returns>
  public bool loadLibraryProperties(string name) {
    // The name is encoded as UTF-8 before crossing to native code, so non-ASCII names survive the
    // call.
    bool ret = agxModelSWIGPINVOKE.BeamModel_loadLibraryProperties(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Get available library properties.
/// </summary>
/// <returns>Available beam library properties.</returns>
  public static agx.StringVector getAvailableLibraryProperties() {
    // Static because the list does not depend on any model instance; the returned vector owns its
    // native storage.
    agx.StringVector ret = new agx.StringVector(agxModelSWIGPINVOKE.BeamModel_getAvailableLibraryProperties(), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not this shape; a non-null result is a borrowed view of
  /// the same object, not a copy.
  /// </summary>
  public agxModel.IBeam asIBeam() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asIBeam(swigCPtr);
    agxModel.IBeam ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.IBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not a rectangular beam; the wrapper does not own the
  /// object.
  /// </summary>
  public agxModel.RectangularBeam asRectangularBeam() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asRectangularBeam(swigCPtr);
    agxModel.RectangularBeam ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.RectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not a circular beam; the wrapper does not own the
  /// object.
  /// </summary>
  public agxModel.CircularBeam asCircularBeam() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asCircularBeam(swigCPtr);
    agxModel.CircularBeam ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.CircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not a hollow rectangular beam; the wrapper does not own
  /// the object.
  /// </summary>
  public agxModel.HollowRectangularBeam asHollowRectangularBeam() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asHollowRectangularBeam(swigCPtr);
    agxModel.HollowRectangularBeam ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.HollowRectangularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not a hollow circular beam; the wrapper does not own the
  /// object.
  /// </summary>
  public agxModel.HollowCircularBeam asHollowCircularBeam() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asHollowCircularBeam(swigCPtr);
    agxModel.HollowCircularBeam ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.HollowCircularBeam(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native model is not a generic beam model; the wrapper does not own the
  /// object.
  /// </summary>
  public agxModel.GenericBeamModel asGenericBeamModel() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamModel_asGenericBeamModel(swigCPtr);
    agxModel.GenericBeamModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxModel.GenericBeamModel(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
