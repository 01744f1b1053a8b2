/*
 * Wraps a native reference handle to a Trimesh so managed code can query and modify the mesh
 * through it. Each instance keeps the native address in a HandleRef and passes it to
 * agxCollideSWIGPINVOKE entry points. Almost every method then checks SWIGPendingException so that
 * a native error is rethrown as a managed exception. The methods in the reference-counting and
 * finish/UUID-generation group at the end skip that check. Returned objects are either pooled
 * wrappers re-pointed at a native address or new wrappers, and an ownership flag on each decides
 * whether disposing it frees native memory. Disposal of this object either unreferences or deletes
 * the native handle, depending on isReferencedClass().
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class TrimeshRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the reference object. HandleRef keeps this wrapper reachable for the
  /// duration of each P/Invoke call that receives it. Dispose replaces it with a zero handle, so
  /// calls after disposal pass a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object on Dispose. It is cleared before
  /// the release call, so a second Dispose, or the finalizer after an explicit Dispose, does
  /// nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Passes false to the CSBase constructor and stores the caller's ownership choice. The default,
  /// Trimesh and copy constructors pass true; the wrappers made by Assign pass false.
  /// </summary>
  public TrimeshRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call failing with a managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TrimeshRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address without touching swigCMemOwn and without releasing the address
  /// held before, so the caller decides what happens to the old object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the Trimesh returned by get(), not this wrapper or the native reference
  /// object, so it agrees with Equals. Two refs to the same mesh hash alike. Each call goes native
  /// and takes a wrapper from the Trimesh pool.
  /// </summary>
  public override int GetHashCode() {
    return Trimesh.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the address of the Trimesh the native handle points to, not the managed instance.
  /// Comparison with any other type falls back to the base equality.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    // The as-cast yields null both for a null argument and for any non-TrimeshRef, and both cases
    // go to base.Equals.
    TrimeshRef p = rhs as TrimeshRef;
    if (p == null)
      return base.Equals(rhs);

    // Example: new TrimeshRef(mesh) and new TrimeshRef(otherRefToMesh) are distinct native
    // reference objects, yet they compare equal because get() on both resolves to the same Trimesh
    // address.
    return (Trimesh.getCPtr(get()).Handle == Trimesh.getCPtr(p.get()).Handle);
  }

  /// <summary>
  /// ReferenceEquals is used instead of == to avoid recursing into this operator. Two nulls are
  /// equal. A null against a non-null is unequal. Otherwise Equals is used, which makes two native
  /// get() calls.
  /// </summary>
  public static bool operator ==(TrimeshRef o1, TrimeshRef o2) { 
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null); 
    return o1.Equals(o2); 
  } 

  public static bool operator !=(TrimeshRef o1, TrimeshRef o2) { 
    // Defined as the exact negation of ==, so the null handling and native comparison are the same
    // in both.
    return !(o1 == o2); 
  } 

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose suppresses finalization. The
  /// disposing argument is not read by Dispose(bool), so both paths release native memory the same
  /// way.
  /// </summary>
  ~TrimeshRef() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after releasing prevents a second release attempt from the finalizer
  /// thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose racing with another Dispose on the same instance.
  /// Combined with clearing swigCMemOwn first, it makes the release happen at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() is true, the native object is released through unreference().
      // Otherwise the native reference object is deleted outright. Either way, release happens
      // only if this wrapper owns it and the handle is non-zero.
      if (isReferencedClass()) 
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          // Ownership is dropped before calling into native code, so even if the call below
          // faults, no later Dispose tries again.
          swigCMemOwn = false;
          {
            // An AccessViolationException from unreference() is caught and ignored, so execution
            // still reaches the handle reset at the end of the lock.
            try
            {
              unreference();
            }
            catch(System.AccessViolationException)
            {
            }
          }
        }
      } 
      else 
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          // Frees the native reference object through its delete entry point; this branch is used
          // only for non-referenced classes.
          agxCollideSWIGPINVOKE.delete_TrimeshRef(swigCPtr);
        }
      }
      // Reset in both branches and regardless of ownership, so a disposed non-owning wrapper also
      // stops pointing at the native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference and takes ownership of it; get() on it returns null when the
  /// native pointer is zero.
  /// </summary>
  public TrimeshRef() : this(agxCollideSWIGPINVOKE.new_TrimeshRef__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native reference pointing at ptr and owns that reference object. A null ptr is
  /// passed as a zero handle through Trimesh.getCPtr.
  /// </summary>
  public TrimeshRef(Trimesh ptr) : this(agxCollideSWIGPINVOKE.new_TrimeshRef__SWIG_1(Trimesh.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a second native reference to the same Trimesh as rp, so the new wrapper compares equal
  /// to rp under Equals while being disposed independently.
  /// </summary>
  public TrimeshRef(TrimeshRef rp) : this(agxCollideSWIGPINVOKE.new_TrimeshRef__SWIG_2(agxCollide.TrimeshRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment returns an address that the result wrapper does not own (false).
  /// Disposing the returned TrimeshRef never frees or unreferences anything; this instance stays
  /// responsible for its own handle.
  /// </summary>
  public TrimeshRef Assign(TrimeshRef rp) {
    TrimeshRef ret = new TrimeshRef(agxCollideSWIGPINVOKE.TrimeshRef_Assign__SWIG_0(swigCPtr, agxCollide.TrimeshRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the TrimeshRef overload but takes a raw Trimesh. The returned wrapper is again
  /// non-owning.
  /// </summary>
  public TrimeshRef Assign(Trimesh ptr) {
    TrimeshRef ret = new TrimeshRef(agxCollideSWIGPINVOKE.TrimeshRef_Assign__SWIG_1(swigCPtr, Trimesh.getCPtr(ptr)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively; it is not the same as Equals, which compares the addresses
  /// of the Trimeshes the handles point to.
  /// </summary>
  public bool LessThan(TrimeshRef rp) {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_LessThan(swigCPtr, agxCollide.TrimeshRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same result pattern as get(): a pooled non-owning Trimesh wrapper, or null when the native
  /// call returns a zero pointer.
  /// </summary>
  public Trimesh __ref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef___ref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A wrapper is taken from the Trimesh object pool and re-pointed at the native address with
    // ownership false, so disposing it does not free the mesh. A zero pointer returns null without
    // touching the pool.
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Returns a non-owning pooled Trimesh wrapper, or null for a zero pointer, exactly as __ref__
  /// and get() do.
  /// </summary>
  public Trimesh __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef___deref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode, so every comparison or hash costs a native call plus a pool
  /// item.
  /// </summary>
  public Trimesh get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_get(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Returns the native Not result as-is; no managed logic is combined with it.
  /// </summary>
  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The answer comes entirely from the native side; after Dispose the call receives a zero handle.
  /// </summary>
  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with get(), the result is a non-owning pooled wrapper or null, so the managed side takes no
  /// ownership of what is returned.
  /// </summary>
  public Trimesh release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_release(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Acts on the native reference through the stored handle. Disposal still follows swigCMemOwn
  /// afterwards.
  /// </summary>
  public void forceClear() {
    agxCollideSWIGPINVOKE.TrimeshRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges state natively with rp. A null rp is sent as a zero handle via getCPtr, not rejected
  /// in managed code.
  /// </summary>
  public void swap(TrimeshRef rp) {
    agxCollideSWIGPINVOKE.TrimeshRef_swap(swigCPtr, agxCollide.TrimeshRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results are written into the caller-supplied triangleIndices container rather than returned.
  /// The caller must pass a live vector, since a null one becomes a zero handle.
  /// </summary>
  public void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.TrimeshRef_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_0(swigCPtr, segmentStartLocal, segmentEndLocal, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query as the UInt32Vector overload, but the output container is the LocalVector handle
  /// type.
  /// </summary>
  public void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.TrimeshRef_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_1(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clone comes back typed as Shape, not Trimesh, wrapped from the Shape pool without
  /// ownership.
  /// </summary>
  public Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null; if (cPtr != IntPtr.Zero) { ret = Shape.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Trimesh wrapper, or null for a zero pointer. isShallowCopy and
  /// getShallowCopySource query the copy relationship.
  /// </summary>
  public Trimesh shallowCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_shallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Same wrapping as shallowCopy: non-owning and pooled, or null.
  /// </summary>
  public Trimesh deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_deepCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// The two-argument overload also passes recalculateMassProperties. The one-argument overload
  /// below leaves that choice to the native default.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    agxCollideSWIGPINVOKE.TrimeshRef_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMeshGeometry(bool showWarnings) {
    agxCollideSWIGPINVOKE.TrimeshRef_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the options bit mask exactly as stored natively; no bits are interpreted here.
  /// </summary>
  public uint getOptionsMask() {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getOptionsMask(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSourceName() {
    // The native result arrives as UTF-8 bytes and is decoded with Utf8BytesToString. getTypeName
    // and getClassName receive a managed string directly.
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.TrimeshRef_getSourceName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getWarnings() {
    // Decoded from UTF-8 like getSourceName, so non-ASCII text in warnings survives the transfer.
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.TrimeshRef_getWarnings(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isShallowCopy() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isShallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native source pointer is zero; otherwise returns a non-owning pooled
  /// wrapper.
  /// </summary>
  public Trimesh getShallowCopySource() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_getShallowCopySource(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public uint getNumVertices() {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getNumVertices(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed straight through; no managed range check against getNumVertices() is made.
  /// </summary>
  public agx.Vec3 getVertex(uint globalVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.TrimeshRef_getVertex(swigCPtr, globalVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getNumTriangles(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// localVertexIndex is a byte here, while isConvexVertex takes it as uint; both are forwarded
  /// unchanged.
  /// </summary>
  public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.TrimeshRef_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTriangleNormal(uint triangleIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.TrimeshRef_getTriangleNormal(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a triangle and a local corner to the index into the mesh's vertex list, which getVertex
  /// accepts.
  /// </summary>
  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    double ret = agxCollideSWIGPINVOKE.TrimeshRef_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.TrimeshRef_getTotalMaximumEdgeLength(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes and returns global edge indices. isValidEdgeIndex can check an index before it is used
  /// here.
  /// </summary>
  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValidAndClosed() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isValidAndClosed(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.TrimeshRef_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.TrimeshRef_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership true, so disposing the returned matrix frees its native
  /// storage. Results from get-style methods never carry that ownership.
  /// </summary>
  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.TrimeshRef_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isTerrain(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_hasInternalCenterPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.TrimeshRef_getBottomMargin(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the margin natively; getBottomMargin reads back the stored value.
  /// </summary>
  public void setBottomMargin(double newMargin) {
    agxCollideSWIGPINVOKE.TrimeshRef_setBottomMargin(swigCPtr, newMargin);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works with getGlobalTriangleIndex: a global edge index splits into a triangle index and a
  /// local edge index, and getGlobalEdgeIndex maps them back.
  /// </summary>
  public uint getLocalEdgeIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getLocalEdgeIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getGlobalTriangleIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getGlobalEdgeIndex(swigCPtr, triangleIndex, localEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's UInt32Vector with matching triangle indices; both transforms are passed by
  /// value.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.TrimeshRef_calculateTrianglesInVolume__SWIG_0(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query with the LocalVector output handle type.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.TrimeshRef_calculateTrianglesInVolume__SWIG_1(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills a native vector of per-triangle segment results supplied by the caller; nothing is
  /// returned.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    agxCollideSWIGPINVOKE.TrimeshRef_calculateTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isConvexEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both indices are uint here, unlike getTriangleVertex where the local index is a byte.
  /// </summary>
  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CollisionMeshData getMeshData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_getMeshData(swigCPtr);
    // The null check comes before the pending-exception check. A zero pointer yields null, and any
    // other address yields a non-owning CollisionMeshData.
    CollisionMeshData ret = (cPtr == IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_hasHalfEdge(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB updateBoundingVolume() {
    // Non-owning (false), so the box stays owned natively; calculateLocalBound and calculateBound
    // below return owning wrappers instead.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.TrimeshRef_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB calculateLocalBound() {
    // Ownership true, so disposing this result frees the native box it came with.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.TrimeshRef_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB getLocalBound() {
    // Non-owning like updateBoundingVolume and getBoundingVolume; the box belongs to the native
    // shape.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.TrimeshRef_getLocalBound(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte overload names the given type code; the parameterless overload below names this
  /// shape's own type from getType().
  /// </summary>
  public string getTypeName(byte type) {
    string ret = agxCollideSWIGPINVOKE.TrimeshRef_getTypeName__SWIG_0(swigCPtr, type);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTypeName() {
    string ret = agxCollideSWIGPINVOKE.TrimeshRef_getTypeName__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getType() {
    byte ret = agxCollideSWIGPINVOKE.TrimeshRef_getType(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGroup() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise returns a non-owning
  /// wrapper from the ShapeGroup pool.
  /// </summary>
  public ShapeGroup asGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asGroup__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null; if (cPtr != IntPtr.Zero) { ret = ShapeGroup.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.TrimeshRef_getBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The direction is passed by value and the point is returned by value, so no native ownership is
  /// involved.
  /// </summary>
  public agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.TrimeshRef_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform is passed by value; this call only forwards it.
  /// </summary>
  public void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.TrimeshRef_propagateTransform(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null localAABB is sent as a zero handle through BoundingAABB.getCPtr.
  /// </summary>
  public double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = agxCollideSWIGPINVOKE.TrimeshRef_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native pointer is zero; otherwise returns a non-owning pooled Geometry
  /// wrapper.
  /// </summary>
  public Geometry getGeometry() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_getGeometry__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null; if (cPtr != IntPtr.Zero) { ret = Geometry.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.TrimeshRef_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.TrimeshRef_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, BoundingAABB localBound) {
    // Owning result (true); the input localBound is passed by handle and keeps its own ownership.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.TrimeshRef_calculateBound(swigCPtr, transform, BoundingAABB.getCPtr(localBound)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native counter unchanged.
  /// </summary>
  public uint getModifiedCount() {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getModifiedCount(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes renderData by handle; a null argument becomes a zero handle.
  /// </summary>
  public void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.TrimeshRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderData getRenderData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_getRenderData__SWIG_0(swigCPtr);
    // A null check happens before the pending-exception check, as in getMeshData. The result never
    // owns the native render data.
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shape asShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asShape(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null; if (cPtr != IntPtr.Zero) { ret = Shape.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Each as* cast below follows one pattern: a zero native pointer gives null, and any other
  /// address gives a non-owning wrapper taken from that type's own pool.
  /// </summary>
  public Box asBox() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asBox(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Box ret = null; if (cPtr != IntPtr.Zero) { ret = Box.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Capsule asCapsule() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asCapsule(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Capsule ret = null; if (cPtr != IntPtr.Zero) { ret = Capsule.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Cylinder asCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cylinder ret = null; if (cPtr != IntPtr.Zero) { ret = Cylinder.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asHollowCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCylinder ret = null; if (cPtr != IntPtr.Zero) { ret = HollowCylinder.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Cone asCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cone ret = null; if (cPtr != IntPtr.Zero) { ret = Cone.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public HollowCone asHollowCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asHollowCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCone ret = null; if (cPtr != IntPtr.Zero) { ret = HollowCone.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Line asLine() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asLine(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Line ret = null; if (cPtr != IntPtr.Zero) { ret = Line.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Returns null unless the native side reports a Mesh; the wrapper comes from the Mesh pool, not
  /// the Trimesh pool.
  /// </summary>
  public Mesh asMesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asMesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Mesh ret = null; if (cPtr != IntPtr.Zero) { ret = Mesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Uses the same Trimesh pool and non-owning wrapping as get().
  /// </summary>
  public Trimesh asTrimesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asTrimesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null; if (cPtr != IntPtr.Zero) { ret = Trimesh.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Convex asConvex() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asConvex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null; if (cPtr != IntPtr.Zero) { ret = Convex.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public HeightField asHeightField() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asHeightField(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = null; if (cPtr != IntPtr.Zero) { ret = HeightField.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Plane asPlane() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asPlane(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Plane ret = null; if (cPtr != IntPtr.Zero) { ret = Plane.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public ShapeGroup asShapeGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asShapeGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null; if (cPtr != IntPtr.Zero) { ret = ShapeGroup.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Sphere asSphere() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asSphere(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Sphere ret = null; if (cPtr != IntPtr.Zero) { ret = Sphere.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// The result is typed as Shape and is non-owning. A null obj is passed as a zero handle.
  /// </summary>
  public Shape fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null; if (cPtr != IntPtr.Zero) { ret = Shape.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_asSerializable(swigCPtr);
    // The check order matches getMeshData: null check first, then the pending-exception check. The
    // handle never owns the object.
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.TrimeshRef_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Unlike the other pooled results, the Uuid wrapper is reconfigured with ownership true, so it
    // owns its native Uuid and frees it when disposed.
    agx.Uuid ret = null; if (cPtr != IntPtr.Zero) { ret = agx.Uuid.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.TrimeshRef_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.TrimeshRef_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.TrimeshRef_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is sent as a zero handle through Uuid.getCPtr.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.TrimeshRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the end, no method checks SWIGPendingException, so a native error raised by these
  /// calls is not rethrown here.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.TrimeshRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.TrimeshRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.TrimeshRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// This is the call Dispose makes in the referenced-class branch. Calling it directly as well
  /// changes the count that Dispose later decrements again.
  /// </summary>
  public void unreference() {
    agxCollideSWIGPINVOKE.TrimeshRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native count. No pending-exception check is made, unlike the mesh queries above.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxCollideSWIGPINVOKE.TrimeshRef_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards without any pending-exception check; isFinished reads the state back.
  /// </summary>
  public void setFinished() {
    agxCollideSWIGPINVOKE.TrimeshRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Writes the flag natively with no pending-exception check; getEnableUuidGeneration reads it
  /// back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.TrimeshRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCollideSWIGPINVOKE.TrimeshRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
