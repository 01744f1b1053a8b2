/*
 * Wraps a native reference-holding pointer to a Convex and exposes two kinds of operation through
 * P/Invoke calls into agxCollideSWIGPINVOKE: the pointer's own operations (get, release, swap,
 * Assign and the validity tests) and Convex, Mesh and Shape queries forwarded through it. Each
 * wrapper keeps a HandleRef in swigCPtr and an ownership flag in swigCMemOwn, and Dispose or the
 * finalizer reads both to release native memory at most once. Nearly every forwarding method
 * passes swigCPtr to a native entry point, then rethrows any exception the native side left
 * pending before returning. Returned native objects are wrapped either by a pooled instance
 * reconfigured with the pointer or by a new wrapper, and a bool says whether that wrapper owns the
 * memory. Equality and hashing use the address of the Convex pointed to, not the wrapper's own
 * handle.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base is constructed with false in every path, and ownership is tracked by swigCMemOwn in
/// this class instead.
/// </summary>
public class ConvexRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// A HandleRef rather than a bare IntPtr keeps this wrapper reachable for the garbage collector
  /// while a native call that uses the handle is still running. It is internal so that other
  /// wrappers in the assembly can pass it on, and Dispose sets it to a zero handle once the native
  /// object has been released.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing anything, which is what makes a second Dispose, or a finalizer run after an
  /// explicit Dispose, do nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Core constructor that every other constructor chains to. The public constructors pass true
  /// because they have just created the native object, while methods that wrap a pointer borrowed
  /// from native code pass false, so disposing such a wrapper frees nothing.
  /// </summary>
  public ConvexRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers such as the copy constructor and swap hand
  /// native code a null pointer instead of failing with a NullReferenceException on the C# side.
  /// </summary>
  public static HandleRef getCPtr(ConvexRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle and leaves swigCMemOwn unchanged, so whether the new pointer gets
  /// released depends on the flag the wrapper already has.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Makes a native call through get() and takes a Convex wrapper from the pool just to read the
  /// target's address. As a result, two distinct ConvexRef objects pointing at the same Convex hash
  /// alike, which keeps GetHashCode consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return Convex.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// An object that is not a ConvexRef, including null, falls back to the base class comparison
  /// instead of the pointee comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    ConvexRef obj = rhs as ConvexRef;
    if ((object)obj == null)
      return base.Equals(rhs);

    // Compares the Convex addresses returned by get() on both sides, so two wrappers with
    // different handles are equal when they point at the same Convex.
    return Convex.getCPtr(get()).Handle == Convex.getCPtr(obj.get()).Handle;
  }

  /// <summary>
  /// The null tests go through ReferenceEquals because using == here would call this operator again
  /// and recurse. Worked cases: null == null gives true; null == x gives false; x == null reaches
  /// Equals(null), which falls back to the base comparison.
  /// </summary>
  public static bool operator==(ConvexRef o1, ConvexRef o2)
  {
    // Return true when both o1 and o2 are null
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  public static bool operator!=(ConvexRef o1, ConvexRef o2)
  {
    // Defined through == so that the null handling and the pointee comparison stay in one place.
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; the disposing
  /// flag is not read by the release logic.
  /// </summary>
  ~ConvexRef() {
    Dispose(false);
  }

  /// <summary>
  /// The release happens before SuppressFinalize, so a later finalizer never repeats it.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  /// <summary>
  /// Both branches release only when the wrapper owns the memory and the handle is not zero; a
  /// borrowed wrapper (created with false) or one already disposed passes straight through.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls so that only one of them sees
    // swigCMemOwn still set.
    lock(this) {
      // When isReferencedClass() reports true, ownership is given up with unreference() on the
      // native reference, rather than by deleting it as the else branch does.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before the native call means that even if the call throws, a later
          // Dispose or finalizer does not attempt the release again.
          swigCMemOwn = false;
          try {
            // Calls the parameterless unreference() defined further down in this class, through
            // the current handle.
            unreference();
          }
          catch (System.AccessViolationException) {}
          // The handle is cleared even when an AccessViolationException was caught and ignored, so
          // any later call passes a zero pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This is reached only for owning wrappers whose class is not reference-counted.
          // Afterwards the handle is cleared and swigCMemOwn is false, so no further release
          // happens.
          agxCollideSWIGPINVOKE.delete_ConvexRef(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns, then rethrows any exception the
  /// native constructor left pending.
  /// </summary>
  public ConvexRef() : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native reference to ptr is owned by this wrapper. A null ptr is passed as a zero
  /// pointer and is not rejected on the C# side.
  /// </summary>
  public ConvexRef(Convex ptr) : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_1(Convex.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor that builds a second owning native reference from rp. A null rp reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public ConvexRef(ConvexRef rp) : this(agxCollideSWIGPINVOKE.new_ConvexRef__SWIG_2(ConvexRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper returned is built with false, so it borrows whatever pointer the native assignment
  /// returns, and disposing it releases nothing.
  /// </summary>
  public ConvexRef Assign(ConvexRef rp) {
    ConvexRef ret = new ConvexRef(agxCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_0(swigCPtr, ConvexRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the ConvexRef overload, but the source is a Convex pointer; the result is again a
  /// non-owning wrapper.
  /// </summary>
  public ConvexRef Assign(Convex ptr) {
    ConvexRef ret = new ConvexRef(agxCollideSWIGPINVOKE.ConvexRef_Assign__SWIG_1(swigCPtr, Convex.getCPtr(ptr)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided by the native call. Equality in this class, by contrast, is by the address of the Convex pointed to.
  /// </summary>
  public bool LessThan(ConvexRef rp) {
    // A null rp is passed to the native comparison as a zero handle.
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_LessThan(swigCPtr, ConvexRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every method below that returns a wrapped object: a zero pointer becomes null, and
  /// otherwise a pooled Convex is reconfigured with the pointer and false, so it does not own the
  /// target.
  /// </summary>
  public Convex __ref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef___ref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The pooled item is fetched only for a non-zero pointer, and the ?. on the next line skips
    // reconfiguring when the result is null.
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the same null-or-pooled, non-owning wrapping as __ref__ to return the target.
  /// </summary>
  public Convex __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef___deref__(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Used by GetHashCode and Equals; each call fetches a fresh pooled wrapper around the current
  /// target, or returns null when the native side gives back a zero pointer.
  /// </summary>
  public Convex get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_get(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, with no interpretation on the C# side.
  /// </summary>
  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Convex is wrapped as non-owning (false), so the C# wrapper does not take on the duty of
  /// freeing whatever release hands back.
  /// </summary>
  public Convex release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_release(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Acts on the native reference directly; this wrapper's handle and swigCMemOwn stay unchanged.
  /// </summary>
  public void forceClear() {
    agxCollideSWIGPINVOKE.ConvexRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native contents are exchanged: both C# wrappers keep their own handles and ownership
  /// flags.
  /// </summary>
  public void swap(ConvexRef rp) {
    agxCollideSWIGPINVOKE.ConvexRef_swap(swigCPtr, ConvexRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, the methods forward Convex and Shape queries to the target through this
  /// reference, passing swigCPtr as the receiver.
  /// </summary>
  public bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 is marshalled across by value both ways; nothing in C# normalizes supportDirection or
  /// checks hasSupportFunction first.
  /// </summary>
  public agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ConvexRef_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy comes back as a non-owning pooled wrapper, like the other pooled results.
  /// </summary>
  public Convex shallowCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_shallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Wrapped exactly as shallowCopy; in both cases the C# side does not own the returned copy.
  /// </summary>
  public Convex deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_deepCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the Shape pool rather than the Convex pool, because the native result is typed as a
  /// Shape.
  /// </summary>
  public Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Output goes into the caller's triangleIndices container, passed by handle, and nothing is
  /// returned.
  /// </summary>
  public void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_0(swigCPtr, segmentStartLocal, segmentEndLocal, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query as the overload above, but it writes into a native local-vector type that is
  /// exposed only as an opaque handle.
  /// </summary>
  public void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.ConvexRef_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_1(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both flags are passed through unchanged.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    agxCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits recalculateMassProperties, so its value is chosen by the native overload rather than in
  /// C#.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings) {
    agxCollideSWIGPINVOKE.ConvexRef_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getOptionsMask() {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getOptionsMask(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side returns UTF-8 bytes that Utf8BytesToString decodes, whereas getTypeName and
  /// getClassName receive their strings already converted.
  /// </summary>
  public string getSourceName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.ConvexRef_getSourceName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decoded from UTF-8 in the same way as getSourceName.
  /// </summary>
  public string getWarnings() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.ConvexRef_getWarnings(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isShallowCopy() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isShallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped from the Trimesh pool as non-owning; a zero pointer gives null.
  /// </summary>
  public Trimesh getShallowCopySource() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getShallowCopySource(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = (cPtr == System.IntPtr.Zero) ? null : Trimesh.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public uint getNumVertices() {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getNumVertices(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No bounds check happens in C#: globalVertexIndex goes to native code unchanged, so a valid
  /// range is the caller's responsibility, for example below getNumVertices().
  /// </summary>
  public agx.Vec3 getVertex(uint globalVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ConvexRef_getVertex(swigCPtr, globalVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumTriangles() {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getNumTriangles(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// localVertexIndex is a byte here; it and triangleIndex are passed on without validation.
  /// </summary>
  public agx.Vec3 getTriangleVertex(uint triangleIndex, byte localVertexIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ConvexRef_getTriangleVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTriangleNormal(uint triangleIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ConvexRef_getTriangleNormal(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a triangle index and a local vertex slot into a global vertex index that getVertex
  /// accepts.
  /// </summary>
  public uint getGlobalVertexIndex(uint triangleIndex, byte localVertexIndex) {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getGlobalVertexIndex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// triangleIndex is not validated in C#; isValidTriangleIndex can be called first.
  /// </summary>
  public double getTriangleMaximumEdgeLength(uint triangleIndex) {
    double ret = agxCollideSWIGPINVOKE.ConvexRef_getTriangleMaximumEdgeLength(swigCPtr, triangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalMaximumEdgeLength() {
    double ret = agxCollideSWIGPINVOKE.ConvexRef_getTotalMaximumEdgeLength(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// globalEdgeIndex goes unchecked to native code; isValidEdgeIndex exists to test it beforehand.
  /// </summary>
  public uint getHalfEdgePartnerEdge(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getHalfEdgePartnerEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result directly.
  /// </summary>
  public bool isValidAndClosed() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isValidAndClosed(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ConvexRef_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxCollideSWIGPINVOKE.ConvexRef_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most object results, the SPDMatrix3x3 is wrapped with true, so the new C# wrapper owns
  /// the native matrix and releases it when disposed.
  /// </summary>
  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ConvexRef_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTerrain() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isTerrain(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasInternalCenterPoint() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_hasInternalCenterPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomMargin() {
    double ret = agxCollideSWIGPINVOKE.ConvexRef_getBottomMargin(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The margin is passed through with no range check in C#.
  /// </summary>
  public void setBottomMargin(double newMargin) {
    agxCollideSWIGPINVOKE.ConvexRef_setBottomMargin(swigCPtr, newMargin);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValidEdgeIndex(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isValidEdgeIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValidTriangleIndex(uint globalTriangleIndex) {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isValidTriangleIndex(swigCPtr, globalTriangleIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Together with getGlobalTriangleIndex and getGlobalEdgeIndex, this converts between global edge
  /// indices and (triangle, local edge) pairs; none of them checks its input in C#.
  /// </summary>
  public uint getLocalEdgeIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getLocalEdgeIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGlobalTriangleIndex(uint globalEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getGlobalTriangleIndex(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// localEdgeIndex is a byte, matching the local vertex indices above.
  /// </summary>
  public uint getGlobalEdgeIndex(uint triangleIndex, byte localEdgeIndex) {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getGlobalEdgeIndex(swigCPtr, triangleIndex, localEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's triangleIndices from the box, using both transforms as given; nothing is
  /// returned.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.ConvexRef_calculateTrianglesInVolume__SWIG_0(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above, but writes into the opaque native local-vector type.
  /// </summary>
  public void calculateTrianglesInVolume(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.ConvexRef_calculateTrianglesInVolume__SWIG_1(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results are written into an opaque native vector of per-triangle results that the caller
  /// supplies.
  /// </summary>
  public void calculateTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t triangleResults) {
    agxCollideSWIGPINVOKE.ConvexRef_calculateTriangleOverlapsAlongLineSegment(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agx__VectorT_agxCollide__Mesh__TriangleLineSegmentResult_t.getCPtr(triangleResults));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isConvexEdge(uint globalEdgeIndex) {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isConvexEdge(swigCPtr, globalEdgeIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here localVertexIndex is a uint, while getTriangleVertex and getGlobalVertexIndex take a byte.
  /// </summary>
  public bool isConvexVertex(uint triangleIndex, uint localVertexIndex) {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isConvexVertex(swigCPtr, triangleIndex, localVertexIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, and with false, so the returned
  /// CollisionMeshData does not own the native data.
  /// </summary>
  public CollisionMeshData getMeshData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getMeshData(swigCPtr);
    CollisionMeshData ret = (cPtr == IntPtr.Zero) ? null : new CollisionMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHalfEdge() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_hasHalfEdge(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning (false): the box comes from native code, and disposing this wrapper does not free
  /// it.
  /// </summary>
  public BoundingAABB updateBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ConvexRef_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning (true), in contrast with getLocalBound and updateBoundingVolume, so this BoundingAABB
  /// is released when its wrapper is disposed.
  /// </summary>
  public BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ConvexRef_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, like updateBoundingVolume.
  /// </summary>
  public BoundingAABB getLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ConvexRef_getLocalBound(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte overload looks up a name for the given type code; the overload below takes no
  /// argument.
  /// </summary>
  public string getTypeName(byte type) {
    string ret = agxCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_0(swigCPtr, type);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTypeName() {
    string ret = agxCollideSWIGPINVOKE.ConvexRef_getTypeName__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw byte code, which the other getTypeName overload accepts.
  /// </summary>
  public byte getType() {
    byte ret = agxCollideSWIGPINVOKE.ConvexRef_getType(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGroup() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_isGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result from the ShapeGroup pool as non-owning, just as asShapeGroup does further
  /// down.
  /// </summary>
  public ShapeGroup asGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asGroup__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = (cPtr == System.IntPtr.Zero) ? null : ShapeGroup.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning box, like getLocalBound.
  /// </summary>
  public BoundingAABB getBoundingVolume() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ConvexRef_getBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The transform is passed by value and nothing is returned to C#.
  /// </summary>
  public void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.ConvexRef_propagateTransform(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// localAABB is passed by handle, and a null argument reaches native code as a zero pointer only
  /// if BoundingAABB.getCPtr maps null that way.
  /// </summary>
  public double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = agxCollideSWIGPINVOKE.ConvexRef_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pooled Geometry; null when the native side returns a zero pointer.
  /// </summary>
  public Geometry getGeometry() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getGeometry__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = (cPtr == System.IntPtr.Zero) ? null : Geometry.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ConvexRef_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ConvexRef_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning (true) result, like calculateLocalBound, so the caller's wrapper frees the new box.
  /// </summary>
  public BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, BoundingAABB localBound) {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ConvexRef_calculateBound(swigCPtr, transform, BoundingAABB.getCPtr(localBound)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getModifiedCount(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes renderData by handle; the wrapper passed in keeps its own ownership flag.
  /// </summary>
  public void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.ConvexRef_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new, non-pooled RenderData wrapper with false ownership, built before the pending-exception
  /// check.
  /// </summary>
  public RenderData getRenderData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getRenderData__SWIG_0(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each as* method in this run returns null whenever the native cast yields a zero pointer, and
  /// otherwise a non-owning wrapper from that type's pool, so callers test for null before using
  /// the result.
  /// </summary>
  public Shape asShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asShape(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-or-pooled pattern, using the Box pool.
  /// </summary>
  public Box asBox() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asBox(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Box ret = (cPtr == System.IntPtr.Zero) ? null : Box.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Capsule pool.
  /// </summary>
  public Capsule asCapsule() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asCapsule(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Capsule ret = (cPtr == System.IntPtr.Zero) ? null : Capsule.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Cylinder pool.
  /// </summary>
  public Cylinder asCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cylinder ret = (cPtr == System.IntPtr.Zero) ? null : Cylinder.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the HollowCylinder pool.
  /// </summary>
  public HollowCylinder asHollowCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asHollowCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCylinder ret = (cPtr == System.IntPtr.Zero) ? null : HollowCylinder.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Cone pool.
  /// </summary>
  public Cone asCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cone ret = (cPtr == System.IntPtr.Zero) ? null : Cone.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the HollowCone pool.
  /// </summary>
  public HollowCone asHollowCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asHollowCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCone ret = (cPtr == System.IntPtr.Zero) ? null : HollowCone.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Line pool.
  /// </summary>
  public Line asLine() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asLine(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Line ret = (cPtr == System.IntPtr.Zero) ? null : Line.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Mesh pool.
  /// </summary>
  public Mesh asMesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asMesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Mesh ret = (cPtr == System.IntPtr.Zero) ? null : Mesh.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Trimesh pool.
  /// </summary>
  public Trimesh asTrimesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asTrimesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = (cPtr == System.IntPtr.Zero) ? null : Trimesh.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as the other as* methods, using the Convex pool.
  /// </summary>
  public Convex asConvex() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asConvex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = (cPtr == System.IntPtr.Zero) ? null : Convex.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the HeightField pool.
  /// </summary>
  public HeightField asHeightField() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asHeightField(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = (cPtr == System.IntPtr.Zero) ? null : HeightField.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Plane pool.
  /// </summary>
  public Plane asPlane() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asPlane(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Plane ret = (cPtr == System.IntPtr.Zero) ? null : Plane.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern and pool as asGroup.
  /// </summary>
  public ShapeGroup asShapeGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asShapeGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = (cPtr == System.IntPtr.Zero) ? null : ShapeGroup.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern, using the Sphere pool.
  /// </summary>
  public Sphere asSphere() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asSphere(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Sphere ret = (cPtr == System.IntPtr.Zero) ? null : Sphere.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// obj is passed by handle, and the Shape result is wrapped as non-owning from the Shape pool.
  /// </summary>
  public Shape fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A new, non-pooled opaque wrapper with false ownership, built before the pending-exception
  /// check.
  /// </summary>
  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_asSerializable(swigCPtr);
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled results, the Uuid is reconfigured with true, so the C# wrapper owns
  /// the native Uuid it receives.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexRef_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == System.IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Returns the native value directly.
  /// </summary>
  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.ConvexRef_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.ConvexRef_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.ConvexRef_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// uuid is passed by handle through agx.Uuid.getCPtr.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.ConvexRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.ConvexRef_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the end of the class, the calls go straight to native code with no
  /// pending-exception check afterwards, so a native error recorded during them is not rethrown
  /// here.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.ConvexRef_reference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Acts on the native reference held by this wrapper; swigCMemOwn is not changed.
  /// </summary>
  public void reference() {
    agxCollideSWIGPINVOKE.ConvexRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// The overload that Dispose calls for referenced classes after clearing swigCMemOwn.
  /// </summary>
  public void unreference() {
    agxCollideSWIGPINVOKE.ConvexRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native count directly.
  /// </summary>
  public int getReferenceCount() {
    return agxCollideSWIGPINVOKE.ConvexRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxCollideSWIGPINVOKE.ConvexRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxCollideSWIGPINVOKE.ConvexRef_isFinished(swigCPtr);
  }

  /// <summary>
  /// Passes the flag straight to native code; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.ConvexRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxCollideSWIGPINVOKE.ConvexRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
