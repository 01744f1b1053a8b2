/*
 * Wraps a native contact-edge object reached through a handle, and most methods pass that handle
 * plus their arguments to an entry point on evmeTorSWIGPINVOKE. After each native call the method
 * checks for a pending native exception and rethrows it before returning anything. Equality and
 * hashing compare the native pointer, so two wrappers around the same native object are equal. The
 * ownership flag set at construction decides whether Dispose releases the native object. Some
 * calls return ShapeCurvature objects that own their memory, while getLocalCurvature,
 * getClampShapes, getShape and Assign return wrappers that do not.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

public class ShapeContactEdge : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer of this edge; HandleRef keeps this wrapper reachable for the duration of a
  /// native call. Dispose replaces it with a zero handle, so any call made after Dispose passes a
  /// null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or the later finalizer finds it false and releases nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// cMemoryOwn true means Dispose will free the native object; Assign builds its result with
  /// false, so disposing that result frees nothing.
  /// </summary>
  public ShapeContactEdge(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so optional arguments such as rhs in Assign reach native
  /// code as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(ShapeContactEdge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper but leaves swigCMemOwn and the previous native object untouched; the old
  /// object is not released by this call.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the pointer value, which keeps the hash consistent with Equals: equal handles give
  /// equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// A non-null object of another type falls back to base.Equals. Two ShapeContactEdge wrappers are
  /// equal exactly when their handles match, so two disposed wrappers, both holding a zero handle,
  /// compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    ShapeContactEdge rhsCast = rhs as ShapeContactEdge;
    if (rhsCast == null) return base.Equals(rhs);
    return (this.swigCPtr.Handle == rhsCast.swigCPtr.Handle);
  }

  /// <summary>
  /// The casts to object avoid calling this operator recursively. null == null is true, null ==
  /// edge is false, and otherwise Equals decides.
  /// </summary>
  public static bool operator==(ShapeContactEdge o1, ShapeContactEdge o2) {
    if ((object)o1 == null) return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ShapeContactEdge o1, ShapeContactEdge o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: runs the same release logic with disposing false, on the finalizer thread,
  /// when Dispose was never called.
  /// </summary>
  ~ShapeContactEdge() {
    Dispose(/*disposing=*/false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit Dispose avoids a second pass through the release
  /// logic.
  /// </summary>
  public void Dispose() {
    Dispose(/*disposing=*/true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes an explicit Dispose with any other Dispose on the same wrapper. The
  /// disposing flag does not change what is released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() reports true, an owned object is released through unreference()
      // rather than deleted. An AccessViolationException thrown there is caught, so the handle is
      // still cleared below.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete call, so the object cannot be deleted twice even
        // if this method is entered again.
        swigCMemOwn = false;
        evmeTorSWIGPINVOKE.delete_ShapeContactEdge(swigCPtr);
      }
      // The handle is cleared whether or not this wrapper owned the object, so a non-owning
      // wrapper also stops pointing at native memory after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native edge and owns it, so it is released when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public ShapeContactEdge() : this(evmeTorSWIGPINVOKE.new_ShapeContactEdge(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies rhs into this native edge; a null rhs is passed as a zero handle. The returned wrapper
  /// is built with ownership false, so disposing it releases nothing.
  /// </summary>
  public ShapeContactEdge Assign(ShapeContactEdge rhs) {
    ShapeContactEdge ret = new ShapeContactEdge(evmeTorSWIGPINVOKE.ShapeContactEdge_Assign(swigCPtr, ShapeContactEdge.getCPtr(rhs)), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static helper: takes a curvature and three consecutive positions (previous, current, next) and
  /// returns a direction vector computed natively.
  /// </summary>
  public static agx.Vec3 calculateEdgeDir(ShapeCurvature worldCurvature, agx.Vec3 posPrev, agx.Vec3 pos, agx.Vec3 posNext) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_calculateEdgeDir(ShapeCurvature.getCPtr(worldCurvature), posPrev, pos, posNext);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a success flag. The curvature is passed as a native pointer rather than returned,
  /// and acceptedWireOverlap is forwarded unchanged as a tolerance-style scalar.
  /// </summary>
  public static bool findLocalCurvature(ShapeContactColliderUtils colliderUtils, agx.Vec3 normal, agx.Vec3 wpOnSurface, agx.Vec3 wp, agx.Vec3 wpPrev, agx.Vec3 wpNext, double acceptedWireOverlap, agxCollide.Shape shape, ShapeCurvature worldCurvature) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactEdge_findLocalCurvature(ShapeContactColliderUtils.getCPtr(colliderUtils), normal, wpOnSurface, wp, wpPrev, wpNext, acceptedWireOverlap, agxCollide.Shape.getCPtr(shape), ShapeCurvature.getCPtr(worldCurvature));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This static transform and the three after it take the shape explicitly. The instance overloads
  /// further down use separate native entry points and pass this edge's handle instead of a shape.
  /// </summary>
  public static agx.Vec3 transformPointToShape(agxCollide.Shape shape, agx.Vec3 worldPoint) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformPointToShape__SWIG_0(agxCollide.Shape.getCPtr(shape), worldPoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3 transformVectorToShape(agxCollide.Shape shape, agx.Vec3 worldVector) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformVectorToShape__SWIG_0(agxCollide.Shape.getCPtr(shape), worldVector);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3 transformPointToWorld(agxCollide.Shape shape, agx.Vec3 shapePoint) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformPointToWorld__SWIG_0(agxCollide.Shape.getCPtr(shape), shapePoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3 transformVectorToWorld(agxCollide.Shape shape, agx.Vec3 shapeVector) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformVectorToWorld__SWIG_0(agxCollide.Shape.getCPtr(shape), shapeVector);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bit flags: FORWARD is 1, BACKWARD is 2 and BOTH is 1 | 2 = 3. A result can be tested with
  /// (value &amp; FORWARD) != 0; NOT_CLAMPED, 0, has no bit set.
  /// </summary>
  public enum ClampDirection {
    NOT_CLAMPED = 0,
    FORWARD = 0x00000001,
    BACKWARD = 0x00000002,
    BOTH = 0x00000001 | 0x00000002,
  }

  /// <summary>
  /// Sets up the edge from a shape, a world-space normal and a surface position in a single native
  /// call.
  /// </summary>
  public void initialize(agxCollide.Shape shape, agx.Vec3 worldNormal, agx.Vec3 surfacePos) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_initialize(swigCPtr, agxCollide.Shape.getCPtr(shape), worldNormal, surfacePos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAngleAroundEdge(agx.Vec3 wireBack, agx.Vec3 wireForward) {
    double ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getAngleAroundEdge(swigCPtr, wireBack, wireForward);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ShapeCurvature created with ownership true: the caller owns this result and should
  /// dispose it. The same applies to transformCurvatureToShape.
  /// </summary>
  public ShapeCurvature transformCurvatureToWorld(ShapeCurvature localCurvature) {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeContactEdge_transformCurvatureToWorld(swigCPtr, ShapeCurvature.getCPtr(localCurvature)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeCurvature transformCurvatureToShape(ShapeCurvature worldCurvature) {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeContactEdge_transformCurvatureToShape(swigCPtr, ShapeCurvature.getCPtr(worldCurvature)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning ShapeCurvature, unlike getLocalCurvature further down, which returns a
  /// non-owning wrapper.
  /// </summary>
  public ShapeCurvature getWorldCurvature() {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldCurvature(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeCurvature getShapeLocalCurvature() {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeContactEdge_getShapeLocalCurvature(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the shape's native pointer. A null shape becomes a zero handle through getCPtr.
  /// </summary>
  public void addClampShape(agxCollide.Shape shape) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_addClampShape(swigCPtr, agxCollide.Shape.getCPtr(shape));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearClampShapes() {
    evmeTorSWIGPINVOKE.ShapeContactEdge_clearClampShapes(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper does not own its native memory, so disposing it frees nothing. It
  /// is only meaningful while the native vector it points to exists.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t getClampShapes() {
    SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__observer_ptrT_agxCollide__Shape_t_t(evmeTorSWIGPINVOKE.ShapeContactEdge_getClampShapes(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance overload: the frame comes from this edge rather than from a shape argument.
  /// </summary>
  public agx.Vec3 transformPointToShape(agx.Vec3 worldPoint) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformPointToShape__SWIG_1(swigCPtr, worldPoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 transformVectorToShape(agx.Vec3 worldVector) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformVectorToShape__SWIG_1(swigCPtr, worldVector);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 transformPointToWorld(agx.Vec3 shapePoint) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformPointToWorld__SWIG_1(swigCPtr, shapePoint);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 transformVectorToWorld(agx.Vec3 shapeVector) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_transformVectorToWorld__SWIG_1(swigCPtr, shapeVector);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named as a direction while the method sets a normal; both are forwarded to
  /// native code unchanged.
  /// </summary>
  public void setWorldEdgeNormal(agx.Vec3 worldEdgeDir) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setWorldEdgeNormal(swigCPtr, worldEdgeDir);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShapeEdgeNormal(agx.Vec3 shapeEdgeDir) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setShapeEdgeNormal(swigCPtr, shapeEdgeDir);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getShapeEdgeNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getShapeEdgeNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldEdgeNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldEdgeNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a half length, while isClamped and getClampDirection take a default length; the values
  /// are passed through without any conversion here.
  /// </summary>
  public void resetEdgeLength(double edgeHalfLength) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_resetEdgeLength(swigCPtr, edgeHalfLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isClamped(double edgeDefaultLength) {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactEdge_isClamped(swigCPtr, edgeDefaultLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to ClampDirection. C# does not validate enum casts, so a
  /// value outside 0 to 3 would pass through unchanged.
  /// </summary>
  public ShapeContactEdge.ClampDirection getClampDirection(double edgeDefaultLength) {
    ShapeContactEdge.ClampDirection ret = (ShapeContactEdge.ClampDirection)evmeTorSWIGPINVOKE.ShapeContactEdge_getClampDirection(swigCPtr, edgeDefaultLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards an RGBA-style Vec4 colour to the native debug renderer.
  /// </summary>
  public void renderDebug(agx.Vec4 color) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_renderDebug(swigCPtr, color);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShape(agxCollide.Shape shape) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setShape(swigCPtr, agxCollide.Shape.getCPtr(shape));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check runs before any wrapper is built, so no pooled object is taken
  /// when native code failed.
  /// </summary>
  public agxCollide.Shape getShape() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.ShapeContactEdge_getShape(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero native pointer yields null. Otherwise a Shape is taken from the shape object pool and
    // repointed with ownership false, so releasing it never frees the native shape.
    agxCollide.Shape ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Shape.GetObjectPool().GetItem();
    if( ret != null ) ret.ReconfigurePooledObject(cPtr, false);

    return ret;
  }

  /// <summary>
  /// Reduces a velocity vector to a single scalar computed natively against this edge.
  /// </summary>
  public double getEdgeVelocity(agx.Vec3 vel) {
    double ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getEdgeVelocity(swigCPtr, vel);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalEdgeNormal(agx.Vec3 dir) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setLocalEdgeNormal(swigCPtr, dir);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalEdgeNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getLocalEdgeNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and end are lengths measured along the edge direction. This setter and setEdgeEnd store
  /// them separately, so any ordering between the two is up to the caller.
  /// </summary>
  public void setEdgeStart(double lengthToStartAlongEdgeDir) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setEdgeStart(swigCPtr, lengthToStartAlongEdgeDir);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEdgeStart() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getEdgeStart(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdgeEnd(double lengthToEndAlongEdgeDir) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setEdgeEnd(swigCPtr, lengthToEndAlongEdgeDir);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEdgeEnd() {
    double ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getEdgeEnd(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position setters and getters that follow each store or read one vector on the native edge;
  /// no conversion between frames happens in the wrapper.
  /// </summary>
  public void setLocalShapeSurfaceProjectedPosition(agx.Vec3 pos) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setLocalShapeSurfaceProjectedPosition(swigCPtr, pos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalShapeSurfaceProjectedPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getLocalShapeSurfaceProjectedPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPreviousLocalShapePosition(agx.Vec3 pos) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setPreviousLocalShapePosition(swigCPtr, pos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getPreviousLocalShapePosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getPreviousLocalShapePosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a world position that is separate from the surface-projected positions above.
  /// </summary>
  public void setWorldPositionIfThisEdgeIsUsed(agx.Vec3 worldPos) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setWorldPositionIfThisEdgeIsUsed(swigCPtr, worldPos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldPositionIfThisEdgeIsUsed() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldPositionIfThisEdgeIsUsed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWorldVectorFromLastProjection(agx.Vec3 vec) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setWorldVectorFromLastProjection(swigCPtr, vec);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldVectorFromLastProjection() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldVectorFromLastProjection(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned with ownership false: disposing this curvature frees nothing, and it refers to native
  /// memory not owned by this wrapper.
  /// </summary>
  public ShapeCurvature getLocalCurvature() {
    ShapeCurvature ret = new ShapeCurvature(evmeTorSWIGPINVOKE.ShapeContactEdge_getLocalCurvature__SWIG_0(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the curvature's native pointer; a null curvature is sent as a zero handle.
  /// </summary>
  public void setLocalCurvature(ShapeCurvature newLocalCurvature) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setLocalCurvature(swigCPtr, ShapeCurvature.getCPtr(newLocalCurvature));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWorldNormal(agx.Vec3 worldNormal) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setWorldNormal(swigCPtr, worldNormal);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldNormal() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWorldSurfaceProjectedPosition(agx.Vec3 worldPos) {
    evmeTorSWIGPINVOKE.ShapeContactEdge_setWorldSurfaceProjectedPosition(swigCPtr, worldPos);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldSurfaceProjectedPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.ShapeContactEdge_getWorldSurfaceProjectedPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks native code whether the edge has a usable shape. getShape separately returns null when
  /// the native shape pointer is zero.
  /// </summary>
  public bool hasValidShape() {
    bool ret = evmeTorSWIGPINVOKE.ShapeContactEdge_hasValidShape(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
