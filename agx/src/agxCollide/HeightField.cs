/*
 * Wraps a native height-field collision shape behind a managed handle. Every query and edit goes
 * through agxCollideSWIGPINVOKE, and any exception the native side leaves pending is raised right
 * after the call. Instances come either from the public constructors, which own their native
 * object, or from the factory and copy methods, which take a recycled wrapper from a per-type
 * object pool and point it at the returned pointer without ownership. swigCPtr is shared by every
 * member. ClearObjectForPool and Dispose reset it to a zero handle under a lock, and the wrapper
 * must not be used again until ReconfigurePooledObject gives it a new pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {
public class HeightField : Mesh, agx.IPoolable {
  /// <summary>
  /// Handle to the native object as this derived type. The base class keeps its own upcast pointer,
  /// and both are replaced together in ReconfigureSwigPointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer upcast to the Mesh type while
  /// this class keeps the original, and cMemoryOwn decides whether Dispose or ClearObjectForPool
  /// releases a native reference.
  /// </summary>
  public HeightField(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.HeightField_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HeightField obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this class's handle and, through the upcast, the base handle as well; updating only
  /// one would leave base and derived calls addressing different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.HeightField_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, an owning wrapper of a reference-counted type drops its native reference once,
  /// clearing swigCMemOwn first so a repeated Dispose does nothing more; an access violation raised
  /// by unreference is caught. A non-referenced type that still owns memory throws
  /// MethodAccessException instead. When nothing is thrown, the handle is zeroed and then the base
  /// class disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
      }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All HeightField wrappers share this one pool instance; the factory and copy methods take items
  /// from it and ReturnToPool puts them back.
  /// </summary>
  public new static agx.ObjectPool<agxCollide.HeightField> GetObjectPool()
  {
    return agx.ObjectPool<agxCollide.HeightField>.Instance;
  }

  /*!
   Clears the inner data of this object in a thread safe manner.
   \return True if successful
  */
  public new bool ClearObjectForPool()
  {
    // Only a wrapper with a live handle counts as cleared, so a wrapper that was already cleared
    // returns false and ReturnToPool will not add it to the pool a second time.
    bool success = false;
    lock (this)
    {
      if (swigCPtr.Handle != System.IntPtr.Zero)
      {
        // A non-owning wrapper, as produced by the factory and copy methods, leaves the native
        // reference count untouched.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          unreference();
        }
        success = true;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return success;
  }

  /*!
   Return this object to the appropriate object pool in a thread safe manner.
   This object is no longer usable after this function has been called.
  */
  public new void ReturnToPool()
  {
    // Clearing comes first so a pooled wrapper never holds a pointer; if clearing fails, the
    // object stays out of the pool.
    if (ClearObjectForPool())
      agxCollide.HeightField.GetObjectPool().ReturnToPool(this);
  }

  /*!
    * Reconfigures this object after being returned from an object pool
    * \param ptr The new pointer to this object
    * \param owner Owner of the object
    */
  public new void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    // Every pooled factory in this class passes false here, so those wrappers never release the
    // native object.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Builds a height field from an image, forwarding the sizes, height range and bottomMargin
  /// unchanged. A zero pointer yields null; otherwise the caller gets a pooled wrapper that does
  /// not own the native object.
  /// </summary>
  public static agxCollide.HeightField createFromImage(SWIGTYPE_p_agxIO__Image image, double sizeX, double sizeY, double low, double high, double bottomMargin) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_createFromImage__SWIG_0(SWIGTYPE_p_agxIO__Image.getCPtr(image), sizeX, sizeY, low, high, bottomMargin);
    // Checked before any wrapper is taken, so a native failure throws without drawing an item from
    // the pool.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without bottomMargin, which is left to the native side.
  /// </summary>
  public static agxCollide.HeightField createFromImage(SWIGTYPE_p_agxIO__Image image, double sizeX, double sizeY, double low, double high) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_createFromImage__SWIG_1(SWIGTYPE_p_agxIO__Image.getCPtr(image), sizeX, sizeY, low, high);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static agxCollide.HeightField createFromFile(string filename, double sizeX, double sizeY, double low, double high, double bottomMargin) {
    // The filename is converted to UTF-8 bytes before it crosses to native code.
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_createFromFile__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filename), sizeX, sizeY, low, high, bottomMargin);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without bottomMargin.
  /// </summary>
  public static agxCollide.HeightField createFromFile(string filename, double sizeX, double sizeY, double low, double high) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_createFromFile__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filename), sizeX, sizeY, low, high);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the factories, constructors own the native object (cMemoryOwn true), so Dispose or
  /// ClearObjectForPool releases its reference.
  /// </summary>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, double bottomMargin) : this(agxCollideSWIGPINVOKE.new_HeightField__SWIG_0(resolutionX, resolutionY, sizeX, sizeY, bottomMargin), true) {
    // This check runs only after the chained constructor has already wrapped the returned pointer.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY) : this(agxCollideSWIGPINVOKE.new_HeightField__SWIG_1(resolutionX, resolutionY, sizeX, sizeY), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// heights goes across as a native handle. flipY and bottomMargin are forwarded unchanged, and
  /// the shorter overloads below drop them from the right.
  /// </summary>
  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, agx.RealVector heights, bool flipY, double bottomMargin) : this(agxCollideSWIGPINVOKE.new_HeightField__SWIG_2(resolutionX, resolutionY, sizeX, sizeY, agx.RealVector.getCPtr(heights), flipY, bottomMargin), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, agx.RealVector heights, bool flipY) : this(agxCollideSWIGPINVOKE.new_HeightField__SWIG_3(resolutionX, resolutionY, sizeX, sizeY, agx.RealVector.getCPtr(heights), flipY), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HeightField(uint resolutionX, uint resolutionY, double sizeX, double sizeY, agx.RealVector heights) : this(agxCollideSWIGPINVOKE.new_HeightField__SWIG_4(resolutionX, resolutionY, sizeX, sizeY, agx.RealVector.getCPtr(heights)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeights(agx.RealVector heights, bool flipY) {
    agxCollideSWIGPINVOKE.HeightField_setHeights__SWIG_0(swigCPtr, agx.RealVector.getCPtr(heights), flipY);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeights(agx.RealVector heights) {
    agxCollideSWIGPINVOKE.HeightField_setHeights__SWIG_1(swigCPtr, agx.RealVector.getCPtr(heights));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both lists go across as native handles; the pairing between indices and heights is decided on
  /// the native side.
  /// </summary>
  public void setHeightsFromList(SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t indices, agx.RealVector heights) {
    agxCollideSWIGPINVOKE.HeightField_setHeightsFromList(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agx__Vec2TT_unsigned_long_t_t.getCPtr(indices), agx.RealVector.getCPtr(heights));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload that takes vertex index bounds, and the only setter here that returns the native
  /// bool result.
  /// </summary>
  public bool setHeights(agx.RealVector heights, uint minVertexX, uint maxVertexX, uint minVertexY, uint maxVertexY) {
    bool ret = agxCollideSWIGPINVOKE.HeightField_setHeights__SWIG_2(swigCPtr, agx.RealVector.getCPtr(heights), minVertexX, maxVertexX, minVertexY, maxVertexY);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHeight(uint xIndex, uint yIndex, double height) {
    agxCollideSWIGPINVOKE.HeightField_setHeight(swigCPtr, xIndex, yIndex, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight(uint x, uint y) {
    double ret = agxCollideSWIGPINVOKE.HeightField_getHeight(swigCPtr, x, y);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResolutionX() {
    uint ret = agxCollideSWIGPINVOKE.HeightField_getResolutionX(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResolutionY() {
    uint ret = agxCollideSWIGPINVOKE.HeightField_getResolutionY(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 projectPointToGrid(agx.Vec3 point) {
    agx.Vec2 ret = agxCollideSWIGPINVOKE.HeightField_projectPointToGrid(swigCPtr, point);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinHeight() {
    double ret = agxCollideSWIGPINVOKE.HeightField_getMinHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxHeight() {
    double ret = agxCollideSWIGPINVOKE.HeightField_getMaxHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getSize() {
    agx.Vec2 ret = agxCollideSWIGPINVOKE.HeightField_getSize(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2 getScale() {
    agx.Vec2 ret = agxCollideSWIGPINVOKE.HeightField_getScale(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getVertexFromGrid(uint xIndex, uint yIndex) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.HeightField_getVertexFromGrid(swigCPtr, xIndex, yIndex);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMinAllowedHeight(double minAllowedHeight) {
    agxCollideSWIGPINVOKE.HeightField_setMinAllowedHeight(swigCPtr, minAllowedHeight);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMinAllowedHeight() {
    double ret = agxCollideSWIGPINVOKE.HeightField_getMinAllowedHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDynamic(bool dynamic) {
    agxCollideSWIGPINVOKE.HeightField_setDynamic(swigCPtr, dynamic);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDynamic() {
    bool ret = agxCollideSWIGPINVOKE.HeightField_getDynamic(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gridMin and gridMax are passed by ref, so the native call writes the vertex range back into
  /// the caller's variables; the bool is the native result.
  /// </summary>
  public bool calculateVertexIndicesTouchedByAABB(BoundingAABB volume, agx.AffineMatrix4x4 meshToWorld, agx.AffineMatrix4x4 volumeToWorld, ref agx.Vec2i gridMin, ref agx.Vec2i gridMax) {
    bool ret = agxCollideSWIGPINVOKE.HeightField_calculateVertexIndicesTouchedByAABB(swigCPtr, BoundingAABB.getCPtr(volume), meshToWorld, volumeToWorld, ref gridMin, ref gridMax);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the Mesh version; triangleIndices is passed as a native handle, so the native call
  /// works on the caller's vector itself.
  /// </summary>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, agx.UInt32Vector triangleIndices) {
    agxCollideSWIGPINVOKE.HeightField_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_0(swigCPtr, segmentStartLocal, segmentEndLocal, agx.UInt32Vector.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above, but for a different native vector type.
  /// </summary>
  public override void calculatePossibleTriangleOverlapsAlongLineSegment(agx.Vec3 segmentStartLocal, agx.Vec3 segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t triangleIndices) {
    agxCollideSWIGPINVOKE.HeightField_calculatePossibleTriangleOverlapsAlongLineSegment__SWIG_1(swigCPtr, segmentStartLocal, segmentEndLocal, SWIGTYPE_p_agxData__LocalVectorT_unsigned_int_t.getCPtr(triangleIndices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertexIndexX and vertexIndexY are native pointer wrappers passed by handle, not managed out
  /// parameters.
  /// </summary>
  public void calculateVertexCoordinates(uint vertexIndex, SWIGTYPE_p_size_t vertexIndexX, SWIGTYPE_p_size_t vertexIndexY) {
    agxCollideSWIGPINVOKE.HeightField_calculateVertexCoordinates(swigCPtr, vertexIndex, SWIGTYPE_p_size_t.getCPtr(vertexIndexX), SWIGTYPE_p_size_t.getCPtr(vertexIndexY));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// upper is passed as a byte straight to the native call.
  /// </summary>
  public uint getTriangleIndex(uint indexX, uint indexY, byte upper) {
    uint ret = agxCollideSWIGPINVOKE.HeightField_getTriangleIndex(swigCPtr, indexX, indexY, upper);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the factories, the copy comes back as a non-owning pooled wrapper, or null for a zero
  /// pointer.
  /// </summary>
  public agxCollide.HeightField shallowCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_shallowCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning wrapping as shallowCopy.
  /// </summary>
  public agxCollide.HeightField deepCopy() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_deepCopy(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void calculateMassProperties() {
    agxCollideSWIGPINVOKE.HeightField_calculateMassProperties(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public HeightFieldMeshData getHeightFieldMeshData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_getHeightFieldMeshData(swigCPtr);
    // The wrapper is created before the pending-exception check and never owns the data; a zero
    // pointer gives null.
    HeightFieldMeshData ret = (cPtr == IntPtr.Zero) ? null : new HeightFieldMeshData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agxCollide.Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HeightField_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Shape ret = null;
    if (cPtr != System.IntPtr.Zero)
    {
      // Drawn from the Shape pool, not the HeightField pool, so the result is typed as Shape and a
      // caller must cast it to reach height-field members.
      ret = agxCollide.Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
