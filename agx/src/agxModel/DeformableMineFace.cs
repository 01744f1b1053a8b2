/*
 * Wraps a native mine-face object that deforms a heightfield with a deformer shape. Each call goes
 * through agxModelSWIGPINVOKE with the stored native handle and then rethrows any exception the
 * native side left pending. The two-argument constructor creates and owns the native object, while
 * the pointer constructor adopts an existing one. Accumulated results such as deformed volume and
 * deepest depth have matching reset calls. The deformable index range and forbidden indices are
 * set through their own calls. Wrappers compare and hash by native address, and disposal either
 * drops a reference or refuses to delete, because the native destructor is not public.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// <para>Class used for creating deformations in a heightfield.</para>
/// </summary>
public class DeformableMineFace : agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable during each native call; it
  /// is set to a zero handle when disposal completes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose clears it
  /// first, so any later Dispose, including the finalizer's, skips the release branches.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without creating anything; cMemoryOwn decides whether
  /// Dispose will try to release it.
  /// </summary>
  public DeformableMineFace(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformableMineFace obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }

  /// <summary>
  /// Equality and GetHashCode go by native address, so two wrappers around the same native object
  /// are equal; arguments that are not DeformableMineFace fall back to the base Equals.
  /// </summary>
  public override bool Equals(System.Object rhs)  {
    DeformableMineFace other = rhs as DeformableMineFace;
    if (other != null)
              return swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(DeformableMineFace o1, DeformableMineFace o2) {
    // Checks the left operand for null first, so null == null is true and null == wrapper is false
    // without calling Equals on null.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(DeformableMineFace o1, DeformableMineFace o2) {
    return !(o1 == o2);
  }

  ~DeformableMineFace() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after Dispose(true) returns normally, so the finalizer still
    // runs if Dispose throws.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        // Reference-counted native objects are released by dropping this wrapper's reference,
        // ignoring an access violation from unreference; this branch returns before the handle is
        // zeroed.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
  try { unreference(); } catch(System.AccessViolationException) {}
          }
          // We derive from a referenced class - may not delete object.
          return;
        }
      // Destructor not publicly available.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before throwing. Dispose() then throws here and skips
        // SuppressFinalize, and the finalizer's Dispose(false) finds swigCMemOwn false, passes
        // this check and only zeroes the handle.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native mine face over heightField with deformerShape and takes ownership (true);
  /// null arguments are passed as zero pointers.
  /// </summary>
  public DeformableMineFace(agxCollide.HeightField heightField, agxCollide.Shape deformerShape) : this(agxModelSWIGPINVOKE.new_DeformableMineFace(agxCollide.HeightField.getCPtr(heightField), agxCollide.Shape.getCPtr(deformerShape)), true) {
    // Every native call is followed by this check, which turns an exception raised inside native
    // code into a managed throw.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void preCollide(double t) {
    agxModelSWIGPINVOKE.DeformableMineFace_preCollide(swigCPtr, t);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDeformedVolume() {
    double ret = agxModelSWIGPINVOKE.DeformableMineFace_getDeformedVolume(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetDeformedVolume() {
    agxModelSWIGPINVOKE.DeformableMineFace_resetDeformedVolume(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDeepestDepthReached() {
    double ret = agxModelSWIGPINVOKE.DeformableMineFace_getDeepestDepthReached(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetDeepestDepthReached() {
    agxModelSWIGPINVOKE.DeformableMineFace_resetDeepestDepthReached(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Grid indices are unsigned here but come back from the getters as agx.Vec2i.
  /// </summary>
  public void setMinDeformableIndices(uint x, uint y) {
    agxModelSWIGPINVOKE.DeformableMineFace_setMinDeformableIndices(swigCPtr, x, y);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxDeformableIndices(uint x, uint y) {
    agxModelSWIGPINVOKE.DeformableMineFace_setMaxDeformableIndices(swigCPtr, x, y);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2i getMinDeformableIndices() {
    agx.Vec2i ret = agxModelSWIGPINVOKE.DeformableMineFace_getMinDeformableIndices(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2i getMaxDeformableIndices() {
    agx.Vec2i ret = agxModelSWIGPINVOKE.DeformableMineFace_getMaxDeformableIndices(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void deformHeightFieldFromGeometry(agxCollide.Geometry geometry, bool recordDeformStats) {
    agxModelSWIGPINVOKE.DeformableMineFace_deformHeightFieldFromGeometry__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), recordDeformStats);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point that takes no recordDeformStats flag.
  /// </summary>
  public void deformHeightFieldFromGeometry(agxCollide.Geometry geometry) {
    agxModelSWIGPINVOKE.DeformableMineFace_deformHeightFieldFromGeometry__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RealVector getVolumeDifferences() {
    // Wraps the native vector with ownership false, so disposing the returned RealVector does not
    // free the native data.
    agx.RealVector ret = new agx.RealVector(agxModelSWIGPINVOKE.DeformableMineFace_getVolumeDifferences(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getConvexHullFromRemovedVolume(agx.Vec3Vector convexHull) {
    // convexHull is passed by its native handle, so the native side works on the caller's vector;
    // the bool result comes straight from native code.
    bool ret = agxModelSWIGPINVOKE.DeformableMineFace_getConvexHullFromRemovedVolume(swigCPtr, agx.Vec3Vector.getCPtr(convexHull));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Shape getDeformerShape() {
    IntPtr cPtr = agxModelSWIGPINVOKE.DeformableMineFace_getDeformerShape(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = null;
    // A zero pointer yields null; otherwise a pooled Shape wrapper is pointed at the native shape
    // without ownership, so it will not release the shape.
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Shape.GetObjectPool().GetItem ();
      ret.ReconfigurePooledObject ( cPtr, false );
    }
    return ret;
  }

  public void setForbiddenIndices(agx.Vec2iVector forbiddenIndices) {
    agxModelSWIGPINVOKE.DeformableMineFace_setForbiddenIndices(swigCPtr, agx.Vec2iVector.getCPtr(forbiddenIndices));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addForbiddenIndex(uint x, uint y) {
    agxModelSWIGPINVOKE.DeformableMineFace_addForbiddenIndex(swigCPtr, x, y);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t getForbiddenIndices() {
    // Returned as an opaque pointer type rather than the Vec2iVector that setForbiddenIndices
    // accepts, and the wrapper is marked as owning the native memory.
    SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__Vec2TT_long_t_t(agxModelSWIGPINVOKE.DeformableMineFace_getForbiddenIndices(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearForbiddenIndices() {
    agxModelSWIGPINVOKE.DeformableMineFace_clearForbiddenIndices(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
