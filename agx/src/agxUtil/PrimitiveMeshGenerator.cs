/*
 * Exposes native routines that build point sets, convex collision shapes, triangle meshes and
 * render data for simple solids (spheres, cylinders, capsules, cones, boxes) plus Voronoi-based
 * polyhedra. Every static method forwards its arguments to an agxUtilSWIGPINVOKE entry point and
 * then rethrows any exception the native side left pending. Results arrive in one of two ways: the
 * method fills a caller-owned agx.Vec3Vector, or it returns a new wrapper built with ownership
 * set, so the native result is released when that wrapper is disposed. An instance holds only a
 * native handle and an ownership flag, and Dispose uses that flag once.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

/// <summary>
///Class with collection of static function to "help" generate
///vertices/normals/Collide representation of geometry "primitives". Means simple
///shapes like Spheres, Cylinders, Boxes etc.
/// </summary>
public class PrimitiveMeshGenerator : agx.CSBase, IDisposable {
  /// <summary>
  /// Native object address, passed to native calls through getCPtr; Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; Dispose clears it
  /// before releasing, so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should release
  /// that object on Dispose or finalization.
  /// </summary>
  public PrimitiveMeshGenerator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so null arguments reach the native
  /// side as IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(PrimitiveMeshGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without changing the ownership flag and without releasing the
  /// previously wrapped object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so wrappers that compare equal also hash equally.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct managed wrappers around the same native object compare equal; an argument that is
  /// not a PrimitiveMeshGenerator falls back to the base comparison.
  /// </summary>
  public override bool Equals(System.Object rhs) {
  PrimitiveMeshGenerator rhsImp = rhs as PrimitiveMeshGenerator;
  return (rhsImp != null) ? swigCPtr.Handle == rhsImp.swigCPtr.Handle : base.Equals(rhs); }

  /// <summary>
  /// The casts to object avoid re-entering this operator; null == null gives true and null ==
  /// non-null gives false.
  /// </summary>
  public static bool operator ==(PrimitiveMeshGenerator o1, PrimitiveMeshGenerator o2) { if ((object)o1 == null) return (object)o2 == null; return o1.Equals(o2); }

  public static bool operator !=(PrimitiveMeshGenerator o1, PrimitiveMeshGenerator o2) { return !(o1 == o2); }

  /// <summary>
  /// Runs only if Dispose was never called, and releases an owned native object from the finalizer
  /// thread.
  /// </summary>
  ~PrimitiveMeshGenerator() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit release keeps the finalizer from calling
  /// Dispose(false) a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer, or two threads, from releasing together.
  /// A referenced class drops its reference through unreference, and any other class deletes the
  /// native object directly; both paths act only when the wrapper owns a nonzero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release so a repeated Dispose finds nothing to do even if the
          // release below throws.
          swigCMemOwn = false;
          try {
          // An AccessViolationException raised while dropping the reference is caught and
          // discarded, so execution still reaches the handle reset below.
          unreference();
          } catch (System.AccessViolationException ) {
          }
        }
      } else {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxUtilSWIGPINVOKE.delete_PrimitiveMeshGenerator(swigCPtr);
      }
      }
      // Zeroes the handle on every path, including unowned wrappers, so later getCPtr calls yield
      // IntPtr.Zero.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /**
  Create spherical cap vertices.
  \param numSegments - number of segments to use.
  \param numRows - number of rows to use.
  \param radius - radius.
  \param top - if true - top sphere half, otherwise bottom sphere half
  \param yOffset - position offset in y direction
  \param vertices - vertices to fill
  */
  public static void createHalfSphereVertices(ulong numSegments, ulong numRows, double radius, bool top, double yOffset, agx.Vec3Vector vertices) {
    // Writes into the caller's vector, which stays owned by the caller; a null vector is passed on
    // as a zero handle.
    agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHalfSphereVertices(numSegments, numRows, radius, top, yOffset, agx.Vec3Vector.getCPtr(vertices));
    // Native errors are recorded instead of being thrown across the interop boundary; this check
    // turns a recorded error into a managed exception after the call returns. Each method below
    // repeats the same check.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  Create cone vertices cap, with logical center cap at yOffset
  \param numSegments - Number of segments
  \param topRadius - radius of the top of the cone
  \param bottomRadius - radius of the bottom of the cone
  \param height - the the height of the cone
  \param basey - the the height of the cone
  \param vertices - vertices to populate.
  */
  public static void createConeCapVertices(ulong numSegments, double topRadius, double bottomRadius, double height, double basey, agx.Vec3Vector vertices) {
    // Same fill-in-place contract as createHalfSphereVertices; basey goes to the native side
    // unchanged.
    agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConeCapVertices(numSegments, topRadius, bottomRadius, height, basey, agx.Vec3Vector.getCPtr(vertices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Create vertices for a positive "closed" cylinder given the number of
  ///segments, radius and height.
  /// </summary>
  /// <param name="numSegments">-
  ///Number of segments in resulting cylinder.
  ///</param>
  /// <param name="radius">-
  ///Radius of the cylinder. Measured from center origo to positive x-axis.
  ///</param>
  /// <param name="height">-
  ///The height of the cylinder. In the +y axis.
  ///</param>
  /// <param name="vertices">-
  ///Will be filled with the resulting vertices.
  ///</param>
  public static void createCylinderCapVertices(ulong numSegments, double radius, double height, agx.Vec3Vector vertices) {
    // Takes the segment count as a ulong, like the other fill-in-place methods, and fills the
    // caller-owned vector.
    agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderCapVertices(numSegments, radius, height, agx.Vec3Vector.getCPtr(vertices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The useCenter flag is forwarded as given; the shorter overload below omits it.
  /// </summary>
  public static void createCircleVertices(ulong numSegments, double radius, double yOffset, bool top, agx.Vec3Vector vertices, bool useCenter) {
    agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCircleVertices__SWIG_0(numSegments, radius, yOffset, top, agx.Vec3Vector.getCPtr(vertices), useCenter);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void createCircleVertices(ulong numSegments, double radius, double yOffset, bool top, agx.Vec3Vector vertices) {
    // Calls a separate native entry point, so the value used in place of useCenter is decided
    // natively, not here.
    agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCircleVertices__SWIG_1(numSegments, radius, yOffset, top, agx.Vec3Vector.getCPtr(vertices));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static agx.Vec3Vector createCapsuleVertices(double radius, double height, double resolution) {
    // Wraps the returned native pointer with ownership true, so disposing or finalizing the
    // returned vector frees the native vector.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsuleVertices__SWIG_0(radius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createCapsuleVertices(double radius, double height) {
    // The omitted resolution is filled in by the native entry point, not by this wrapper.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsuleVertices__SWIG_1(radius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCapsule(double radius, double height, double resolution) {
    // Returns an owned agxCollide.ConvexRef, a collision shape, rather than raw vertices like
    // createCapsuleVertices.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsule__SWIG_0(radius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCapsule(double radius, double height) {
    // Two-argument form; the native side supplies the resolution.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCapsule__SWIG_1(radius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createCylinderVertices(double radius, double height, double resolution) {
    // The caller owns the returned vector and should dispose it when done.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderVertices__SWIG_0(radius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createCylinderVertices(double radius, double height) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderVertices__SWIG_1(radius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCylinder(double radius, double height, double resolution) {
    // Same radius, height and resolution inputs as createCylinderVertices, but the result is an
    // owned convex shape.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinder__SWIG_0(radius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCylinder(double radius, double height) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinder__SWIG_1(radius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createSphereVertices(double radius, double resolution) {
    // Only radius and resolution are needed; the returned vector is owned by the caller.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereVertices__SWIG_0(radius, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createSphereVertices(double radius) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereVertices__SWIG_1(radius), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createSphere(double radius, double resolution) {
    // Convex counterpart of createSphereVertices with the same arguments.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphere__SWIG_0(radius, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createSphere(double radius) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphere__SWIG_1(radius), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createBoxVertices(agx.Vec3 halfExtents) {
    // Takes half extents, so (1, 2, 3) describes a box 2 by 4 by 6 in size.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createBoxVertices(halfExtents), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createBox(agx.Vec3 halfExtents) {
    // Convex box built from the same half extents as createBoxVertices.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createBox(halfExtents), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createConvex(agxCollide.Shape shape, double resolution) {
    // Builds a convex from an existing shape passed by handle; a null shape is sent as a zero
    // handle.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvex__SWIG_0(agxCollide.Shape.getCPtr(shape), resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createConvex(agxCollide.Shape shape) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvex__SWIG_1(agxCollide.Shape.getCPtr(shape)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createMesh(agxCollide.Shape shape, double resolution) {
    // Returns an owned triangle mesh (TrimeshRef) rather than a convex built from the same shape.
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createMesh__SWIG_0(agxCollide.Shape.getCPtr(shape), resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createMesh(agxCollide.Shape shape) {
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createMesh__SWIG_1(agxCollide.Shape.getCPtr(shape)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createConvexVertices(agxCollide.Shape shape, double resolution) {
    // Returns only the points for the shape; the caller owns the returned vector.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvexVertices__SWIG_0(agxCollide.Shape.getCPtr(shape), resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createConvexVertices(agxCollide.Shape shape) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConvexVertices__SWIG_1(agxCollide.Shape.getCPtr(shape)), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createConeVertices(double topRadius, double bottomRadius, double height, double resolution) {
    // Top and bottom radii are separate inputs, so both ends of the cone can have a nonzero
    // radius.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConeVertices__SWIG_0(topRadius, bottomRadius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector createConeVertices(double topRadius, double bottomRadius, double height) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createConeVertices__SWIG_1(topRadius, bottomRadius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCone(double topRadius, double bottomRadius, double height, double resolution) {
    // Convex form of createConeVertices with the same arguments.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCone__SWIG_0(topRadius, bottomRadius, height, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef createCone(double topRadius, double bottomRadius, double height) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCone__SWIG_1(topRadius, bottomRadius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createHollowCone(double topOuterRadius, double bottomInnerRadius, double outerHeight, double thickness, double resolution) {
    // A hollow solid comes back as a triangle mesh (TrimeshRef), not as a convex.
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHollowCone__SWIG_0(topOuterRadius, bottomInnerRadius, outerHeight, thickness, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createHollowCone(double topOuterRadius, double bottomInnerRadius, double outerHeight, double thickness) {
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHollowCone__SWIG_1(topOuterRadius, bottomInnerRadius, outerHeight, thickness), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createHollowCylinder(double innerRadius, double height, double thickness, double resolution) {
    // Hollow cylinder from inner radius plus wall thickness; the result is an owned triangle mesh.
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHollowCylinder__SWIG_0(innerRadius, height, thickness, resolution), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.TrimeshRef createHollowCylinder(double innerRadius, double height, double thickness) {
    agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createHollowCylinder__SWIG_1(innerRadius, height, thickness), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.RenterDataRef createBoxRenderData(agx.Vec3 halfExtents) {
    // Returns owned render data (RenterDataRef) rather than collision geometry.
    agxCollide.RenterDataRef ret = new agxCollide.RenterDataRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createBoxRenderData(halfExtents), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.RenterDataRef createSphereRenderData(double radius, uint numSegments) {
    // Detail is set by an integer segment count here, unlike the double resolution used by the
    // collision builders.
    agxCollide.RenterDataRef ret = new agxCollide.RenterDataRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereRenderData__SWIG_0(radius, numSegments), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.RenterDataRef createSphereRenderData(double radius) {
    agxCollide.RenterDataRef ret = new agxCollide.RenterDataRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createSphereRenderData__SWIG_1(radius), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.RenterDataRef createCylinderRenderData(double radius, double height, uint numCircleSegments) {
    // Circle detail is given as a uint segment count; the shorter overload below lets the native
    // side pick it.
    agxCollide.RenterDataRef ret = new agxCollide.RenterDataRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderRenderData__SWIG_0(radius, height, numCircleSegments), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.RenterDataRef createCylinderRenderData(double radius, double height) {
    agxCollide.RenterDataRef ret = new agxCollide.RenterDataRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_createCylinderRenderData__SWIG_1(radius, height), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef generateVoronoiPolyhedraMesh(agx.Vec3 size, uint seed, double pointDistance, double boundSize) {
    // Overloads drop trailing arguments one at a time (boundSize, then pointDistance), and each
    // calls its own native entry point.
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraMesh__SWIG_0(size, seed, pointDistance, boundSize), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef generateVoronoiPolyhedraMesh(agx.Vec3 size, uint seed, double pointDistance) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraMesh__SWIG_1(size, seed, pointDistance), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCollide.ConvexRef generateVoronoiPolyhedraMesh(agx.Vec3 size, uint seed) {
    agxCollide.ConvexRef ret = new agxCollide.ConvexRef(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraMesh__SWIG_2(size, seed), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector generateVoronoiPolyhedraVertices(uint seed, double pointDistance, double boundSize) {
    // Returns Voronoi polyhedron points in a caller-owned vector instead of a convex shape.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraVertices__SWIG_0(seed, pointDistance, boundSize), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector generateVoronoiPolyhedraVertices(uint seed, double pointDistance) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraVertices__SWIG_1(seed, pointDistance), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agx.Vec3Vector generateVoronoiPolyhedraVertices(uint seed) {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxUtilSWIGPINVOKE.PrimitiveMeshGenerator_generateVoronoiPolyhedraVertices__SWIG_2(seed), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native object owned by this wrapper; the static methods above need no
  /// instance.
  /// </summary>
  public PrimitiveMeshGenerator() : this(agxUtilSWIGPINVOKE.new_PrimitiveMeshGenerator(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
