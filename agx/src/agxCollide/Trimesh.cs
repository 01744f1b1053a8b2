/*
 * Wraps a native triangle mesh shape. The constructors build the native mesh from vertex and index
 * vectors. Every other method passes the stored pointer to a native call, then rethrows any
 * exception the native side left pending. Wrappers returned by the copy and lookup methods come
 * from a shared object pool and are pointed at the returned native object without owning it.
 * Disposal and pool clearing both lock the instance and release the native reference only while
 * this wrapper owns it, clearing the ownership flag first.
 */
namespace agxCollide {

using agx;
using System.Runtime.InteropServices;



public class Trimesh : Mesh, IPoolable {
  /// <summary>
  /// Pointer to the native Trimesh itself; the base Mesh wrapper holds the upcast address instead,
  /// so the two must change together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer here but hands the base the address from Trimesh_SWIGUpcast, so each
  /// class level calls native code with its own view of the object.
  /// </summary>
  public Trimesh(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Trimesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/** <summary>
* Trimesh internal options enumerators.
* </summary> 
*/
  public enum TrimeshOptionsFlags {
/** <summary>
* If defined, we assume the mesh triangles appear clock wise towards the object, else COUNTER_CLOCK_WISE is the default.
* </summary> 
*/
    CLOCKWISE_ORIENTATION = 0x01,
/** <summary>
* If defined, no warnings will be displayed (!).
* </summary> 
*/
    NO_WARNINGS = 0x10,
/** <summary>
* If defined, the Trimesh will be used as terrain shape, and terrain collision model (Terrain)
* is used.
* </summary> 
*/
    TERRAIN = 0x20,
/** <summary>
* If defined, duplicate vertices in the mesh will be removed when possible.
* Duplication is tested with exact ==.
* </summary> 
*/
    REMOVE_DUPLICATE_VERTICES = 0x40,
/** <summary>
* If defined, the normals of the mesh will be recalculated given
* the first triangle's normal (winding order). Will mean that the
* normals are consistently pointing outwards or inwards.
* </summary> 
*/
    RECALCULATE_NORMALS_GIVEN_FIRST_TRIANGLE = 0x80
  };

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of failing
  /// here.
  /// </summary>
  public static HandleRef getCPtr(Trimesh obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points both levels at once; without the base call, Mesh methods would still act on the
  /// previous native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Trimesh_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference, so a repeated Dispose does not release the reference
  /// twice, and an AccessViolationException from unreference is swallowed. When isReferencedClass()
  /// is false and the wrapper still owns its pointer, the throw leaves swigCPtr unchanged and skips
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          } 
          catch (System.AccessViolationException) 
          {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every Trimesh wrapper shares ObjectPool&lt;Trimesh&gt;.Instance, which the copy methods and
  /// ReturnToPool draw from and refill.
  /// </summary>
  public static ObjectPool<Trimesh> GetObjectPool() {
    return ObjectPool<Trimesh>.Instance;
  }

   /// <summary>
   /// Returns true only when there was a native pointer to detach, releasing its reference if this
   /// wrapper owned it; a second call returns false because the handle is already zero.
   /// </summary>
   public bool ClearObjectForPool() {
    bool result = false;
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero)
      {
        if( swigCMemOwn ) 
        {
          swigCMemOwn = false;
          unreference();
        }
        result = true;      
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
    return result;
  }
  /// <summary>
  /// Pooling depends on ClearObjectForPool succeeding, so this method does not hand an
  /// already-cleared wrapper to the pool.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool())
      {
        GetObjectPool().ReturnToPool(this);
      }
  }
  /// <summary>
  /// Ownership is set before the pointer so a later Dispose or ClearObjectForPool sees the right
  /// flag; the pooled results below pass false, so releasing them does not call unreference.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// optionsMask combines TrimeshOptionsFlags bits, e.g. CLOCKWISE_ORIENTATION |
  /// REMOVE_DUPLICATE_VERTICES gives 0x01 | 0x40 = 0x41. The new wrapper owns the native mesh
  /// (true), and a native failure surfaces as the pending exception thrown here.
  /// </summary>
  public Trimesh(Vec3Vector vertices, UInt32Vector indices, string sourceName, uint optionsMask, double bottomMargin) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_0(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), sourceName, optionsMask, bottomMargin), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above but leaves bottomMargin to the native overload.
  /// </summary>
  public Trimesh(Vec3Vector vertices, UInt32Vector indices, string sourceName, uint optionsMask) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_1(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), sourceName, optionsMask), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves both optionsMask and bottomMargin to the native overload.
  /// </summary>
  public Trimesh(Vec3Vector vertices, UInt32Vector indices, string sourceName) : this(agxCollideSWIGPINVOKE.new_Trimesh__SWIG_2(Vec3Vector.getCPtr(vertices), UInt32Vector.getCPtr(indices), sourceName), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Results are written into the caller's triangleIndices vector rather than returned; both
  /// segment ends are passed in the mesh's local coordinates.
  /// </summary>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(Vec3 segmentStartLocal, Vec3 segmentEndLocal, UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_0(swigCPtr, segmentStartLocal, segmentEndLocal, UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same query, writing into the SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t wrapper's pointer
  /// instead of a UInt32Vector.
  /// </summary>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(Vec3 segmentStartLocal, Vec3 segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.Trimesh_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_1(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result comes from the Shape pool, not the Trimesh pool, so its static type is Shape; a
  /// zero pointer gives null, and the wrapper does not own the clone.
  /// </summary>
  public override Shape clone() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = (cPtr == global::System.IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Returns a pooled, non-owning Trimesh wrapper, or null when the native call returns no object;
  /// deepCopy follows the same wrapping steps.
  /// </summary>
  public Trimesh shallowCopy() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_shallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = (cPtr == global::System.IntPtr.Zero) ? null : GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public Trimesh deepCopy() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_deepCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = (cPtr == global::System.IntPtr.Zero) ? null : GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public void updateMeshGeometry(bool showWarnings, bool recalculateMassProperties) {
    agxCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_0(swigCPtr, showWarnings, recalculateMassProperties);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without recalculateMassProperties, leaving that choice to the native side.
  /// </summary>
  public void updateMeshGeometry(bool showWarnings) {
    agxCollideSWIGPINVOKE.Trimesh_updateMeshGeometry__SWIG_1(swigCPtr, showWarnings);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getOptionsMask() {
    uint ret = agxCollideSWIGPINVOKE.Trimesh_getOptionsMask(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is turned from UTF-8 bytes into a managed string by
  /// agxSWIG.Utf8BytesToString; getWarnings converts the same way.
  /// </summary>
  public string getSourceName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.Trimesh_getSourceName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getWarnings() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.Trimesh_getWarnings(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isShallowCopy() {
    bool ret = agxCollideSWIGPINVOKE.Trimesh_isShallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-null result is wrapped in a pooled, non-owning Trimesh, and a zero pointer gives null.
  /// </summary>
  public Trimesh getShallowCopySource() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.Trimesh_getShallowCopySource(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = (cPtr == global::System.IntPtr.Zero) ? null : GetObjectPool().GetItem();
    if (ret != null) { ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

}

}
