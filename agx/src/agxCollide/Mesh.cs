/*
 * Wraps a native collision mesh for managed callers. Each method passes its arguments and the
 * stored native handle to an entry point in agxCollideSWIGPINVOKE, then checks
 * SWIGPendingException and rethrows any error raised on the native side before it returns. The
 * object holds two handles to one native pointer: its own Mesh handle and an upcast copy in the
 * Shape base, and ReconfigureSwigPointer keeps the two in step. Instances can be reused through a
 * shared ObjectPool: ClearObjectForPool releases and clears the handle, ReturnToPool hands the
 * object back only if that worked, and ReconfigurePooledObject attaches a new pointer.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class Mesh : Shape, agx.IPoolable {
  /// <summary>
  /// Handle to the native object typed as Mesh. The Shape base keeps its own handle to the upcast
  /// address, so the two must always be changed together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the native upcast, while this class keeps
  /// the unconverted pointer for its own Mesh calls. cMemoryOwn decides whether Dispose releases
  /// the native object.
  /// </summary>
  public Mesh(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Mesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it accepts null: a null Mesh yields a zero handle, so native functions receive a
  /// null pointer instead of the call failing on the managed side.
  /// </summary>
  public static HandleRef getCPtr(Mesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new instead of overriding it. It resets this class's handle, then
  /// passes the upcast pointer on so that Shape's handle names the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer( IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Mesh_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases at most once. swigCMemOwn is cleared before the release call, so a second Dispose or
  /// a later finalizer run finds it false and only clears the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted native object is released by dropping this wrapper's reference. An
      // access violation raised during that call is caught, so the handle is still cleared and the
      // base still disposes.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // For a non-reference-counted object that this wrapper owns, disposal throws
        // MethodAccessException because no native destructor can be called. Ownership is cleared
        // first, so it throws only once, and the throw skips the handle reset and base disposal
        // below.
        if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) 
        {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // A non-owning wrapper takes only this path: the handle is zeroed, then the base disposes.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

/// <summary>
/// Holds one result of a triangle/line-segment query: a triangle index, a line parameter and a
/// front-face flag, all stored in a native struct.
/// </summary>
public class TriangleLineSegmentResult : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native struct on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false, Dispose never deletes it.
  /// </summary>
  public TriangleLineSegmentResult(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TriangleLineSegmentResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so two wrappers of one struct hash alike, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address, not by managed reference, so two wrappers of the same struct
  /// are equal. Any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is TriangleLineSegmentResult)
      return (swigCPtr.Handle == (rhs as TriangleLineSegmentResult).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(TriangleLineSegmentResult o1, TriangleLineSegmentResult o2) {
    // The casts to object keep this operator from calling itself. Two nulls are equal, and a null
    // left side never equals a non-null right side.
    if ((object)o1 == null) {
      return ((object)o2 == null);
    }

    return o1.Equals(o2);
  }

  public static bool operator!=(TriangleLineSegmentResult o1, TriangleLineSegmentResult o2) {
    return !(o1 == o2);
  }

  ~TriangleLineSegmentResult() {
    // The finalizer passes false. Dispose(bool) takes the same release path either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer after an explicit Dispose; by then ownership and the handle are already
    // cleared.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        // Unlike Mesh, this struct is not reference-counted here, so an owning wrapper deletes it
        // directly with the native delete call.
        if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) 
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_Mesh_TriangleLineSegmentResult(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Allocates a new native struct from the three values and owns it. For example, (7, 0.25, true)
  /// makes a record for triangle 7 at line parameter 0.25 with the front-face flag set.
  /// </summary>
  public TriangleLineSegmentResult(uint newTriangleIndex, double newLineParameter, bool newIsFrontFace) : this(agxCollideSWIGPINVOKE.new_Mesh_TriangleLineSegmentResult(newTriangleIndex, newLineParameter, newIsFrontFace), true) {
    // A failure inside the native constructor is held as a pending exception and rethrown here
    // after the call returns.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get and set goes through a native accessor. Nothing is cached on the managed side, so two
  /// reads make two native calls.
  /// </summary>
  public double lineParameter {
    set {
      agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_lineParameter_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint triangleIndex {
    set {
      agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_triangleIndex_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool isFrontFace {
    set {
      agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxCollideSWIGPINVOKE.Mesh_TriangleLineSegmentResult_isFrontFace_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

  /// <summary>
  /// Every Mesh shares the single ObjectPool&lt;Mesh&gt;.Instance.
  /// </summary>
  public static agx.ObjectPool<Mesh> GetObjectPool() {
    return agx.ObjectPool<Mesh>.Instance;
  }

  /*
   * Clears the swig pointer and the swigCMemOwn fields without deleting the Mesh.
   * The instance will be invalid after this call if it was valid before.
   *
   * RETURNS: true if this instance have a valid swig pointer and this method did invalidate it
   */
  public bool ClearObjectForPool() {
    // Stays false unless a live handle was present, so a second call on the same object returns
    // false.
    bool retval = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper drops its native reference. A non-owning one just forgets the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        retval = true;
        // Only this class's handle is cleared here. The Shape base handle is reset later, when
        // ReconfigurePooledObject calls ReconfigureSwigPointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return retval;
  }

  public void ReturnToPool() {
    // Ok, this might be a double invocation so we need to check that we actually succeeded in ClearObjectForPool before putting it into the pool
    if ( ClearObjectForPool() ) {
      // Once pooled, the object's handle stays zero until ReconfigurePooledObject gives it a new
      // pointer.
      GetObjectPool().ReturnToPool( this ) ;
    }
  }

  /// <summary>
  /// Reuses a pooled wrapper for another native mesh. owner decides whether a later Dispose or
  /// ClearObjectForPool releases it, and ReconfigureSwigPointer updates both this handle and the
  /// Shape base handle.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  /// <summary>
  /// Like every call below, this passes swigCPtr to the native method and rethrows any pending
  /// native exception before returning.
  /// </summary>
  public uint getNumVertices() {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getNumVertices(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getVertex(uint globalVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Mesh_getVertex(swigCPtr, globalVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getNumTriangles(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// localVertexIndex is a byte, and the same (triangle, byte) pair is what getGlobalVertexIndex
  /// takes.
  /// </summary>
  public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Mesh_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTriangleNormal(uint triangleIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Mesh_getTriangleNormal(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    double ret = agxCollideSWIGPINVOKE.Mesh_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getTotalMaximumEdgeLength(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an edge index of the kind built by getGlobalEdgeIndex. isValidEdgeIndex can check such
  /// an index first.
  /// </summary>
  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValidAndClosed() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidAndClosed(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the Shape query, so a call through a Shape reference reaches the mesh version.
  /// </summary>
  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Mesh_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The matrix wraps a new native value with ownership true, so it is released along with its
    // wrapper.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Mesh_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isTerrain(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_hasInternalCenterPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.Mesh_getBottomMargin(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBottomMargin(double newMargin) {
    agxCollideSWIGPINVOKE.Mesh_setBottomMargin(swigCPtr, newMargin);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three static index conversions below need no mesh, so no handle is passed.
  /// getGlobalEdgeIndex builds an edge index from a triangle and a byte local edge, and
  /// getLocalEdgeIndex and getGlobalTriangleIndex take one apart.
  /// </summary>
  static public uint getLocalEdgeIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getLocalEdgeIndex(globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalTriangleIndex(globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.Mesh_getGlobalEdgeIndex(triangleIndex, localEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills triangleIndices for the given box, using the two transforms to place the mesh and the
  /// box. The overload below differs only in the output container type.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.Mesh_calculateTrianglesInVolume__SWIG_0(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.Mesh_calculateTrianglesInVolume__SWIG_1(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results go into the native vector of TriangleLineSegmentResult records. The segment endpoints
  /// are passed by value.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    agxCollideSWIGPINVOKE.Mesh_calculateTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can change how candidate triangles are gathered. The overload below
  /// differs only in the output container.
  /// </summary>
  public virtual void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.Mesh_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_0(swigCPtr, segmentStartLocal, segmentEndLocal, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.Mesh_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_1(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isConvexEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the local vertex index as uint, whereas getTriangleVertex takes a byte.
  /// </summary>
  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    bool ret = agxCollideSWIGPINVOKE.Mesh_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CollisionMeshData getMeshData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Mesh_getMeshData(swigCPtr);
    // Returns null when the native call returns no data. Otherwise the wrapper is created with
    // cMemoryOwn false, so it does not own the data.
    CollisionMeshData ret = (cPtr == IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.Mesh_hasHalfEdge(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Wraps native memory without ownership (false). calculateLocalBound instead returns an owned
    // result (true) that is released with its wrapper.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Mesh_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Mesh_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB getLocalBound() {
    // Non-owning, like updateBoundingVolume.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Mesh_getLocalBound(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
