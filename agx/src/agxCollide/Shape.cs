/*
 * Wraps a native collision shape in a managed class. Every public query forwards the stored native
 * pointer through agxCollideSWIGPINVOKE and, right after the call, rethrows any exception the
 * native side left pending. Wrapper objects are reused through a per-type ObjectPool. Methods that
 * return another shape, a group, a geometry or a Uuid take an item from the matching pool and
 * attach the returned pointer with ReconfigurePooledObject instead of constructing a new wrapper.
 * Ownership of the native object is tracked by swigCMemOwn, and Dispose and ClearObjectForPool
 * release it by calling unreference at most once and then zeroing the stored pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

/// <summary>
/// Implements agx.IPoolable so instances can be held in ObjectPool&lt;Shape&gt; and later rebound
/// to a different native pointer; the only field this class adds is swigCPtr.
/// </summary>
public class Shape : agx.Referenced, agx.IPoolable {
  /// <summary>
  /// Native pointer to the shape as seen by this class; HandleRef keeps this wrapper reachable for
  /// the duration of each native call. A zero handle marks a wrapper that was disposed or cleared
  /// for the pool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the upcast pointer while swigCPtr keeps cPtr unchanged, because the
  /// address of the base part may differ from the address of the shape. cMemoryOwn true makes this
  /// wrapper responsible for releasing the native reference.
  /// </summary>
  public Shape(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Shape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shape obj) {
    // A null wrapper maps to a zero pointer, so native functions receive a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This class's pointer and the base class's upcast pointer are replaced together; updating only
  /// one would leave the two halves of the wrapper pointing at different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Shape_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes disposal with ClearObjectForPool, so two threads cannot
    // both see swigCMemOwn true and unreference the same native object twice.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before unreference, so a repeated Dispose skips the release even
          // if unreference throws.
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is swallowed, so disposal
            // still goes on to zero the pointer and dispose the base.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For a type that is not reference counted this wrapper has no way to free the native
          // object, so owning one is reported as an error.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this, calls on the wrapper pass a zero pointer and ClearObjectForPool returns false.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

public static agx.ObjectPool<Shape> GetObjectPool()
{
  // One shared pool for all Shape wrappers; subtypes such as Box have their own pools, which the
  // as-methods below draw from.
  return agx.ObjectPool<Shape>.Instance;
}

public bool ClearObjectForPool()
{
  // Returns true only when a live pointer was detached; an already cleared wrapper returns false
  // and is left unchanged.
  bool result = false;
  lock(this)
  {
    if (swigCPtr.Handle != IntPtr.Zero)
    {
      // A non-owning wrapper, such as those produced by clone or the as-methods, just forgets the
      // pointer without touching the native reference count.
      if (swigCMemOwn)
      {
        swigCMemOwn = false;
        unreference();
      }

      result = true;
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  return result;
}

public void ReturnToPool()
{
  // Because ClearObjectForPool returns false on a cleared wrapper, calling ReturnToPool twice puts
  // the object into the pool only once.
  if (ClearObjectForPool())
    GetObjectPool().ReturnToPool(this);
}

public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
{
  // owner false means a later Dispose or ClearObjectForPool will not unreference ptr. Any previous
  // pointer is overwritten without being released, so pooled items are expected to have passed
  // through ClearObjectForPool first.
  swigCMemOwn = owner;
  ReconfigureSwigPointer(ptr);
}

  /// <summary>
  /// Values follow declaration order from zero: GROUP is 0, BOX is 1, HOLLOW_CYLINDER is 13, and
  /// NUM_TYPES is 14, the count of the kinds before it. getType and getTypeName(byte) use byte, so
  /// enum values must be cast to compare or pass them.
  /// </summary>
  public enum Type {
    GROUP,
    BOX,
    CAPSULE,
    CYLINDER,
    LINE,
    PLANE,
    SPHERE,
    TRIMESH,
    HEIGHT_FIELD,
    CONVEX,
    WIRE_SHAPE,
    CONE,
    HOLLOW_CONE,
    HOLLOW_CYLINDER,
    NUM_TYPES
  }

  public static string getTypeName(byte type) {
    // Static overload that takes a numeric kind instead of an instance; getTypeName() below asks
    // the instance for its own name.
    string ret = agxCollideSWIGPINVOKE.Shape_getTypeName__SWIG_0(type);
    // Every native call in this class is followed by this check: an error raised on the native
    // side is stored as pending and rethrown here before the result is used.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The copy is wrapped with owner false, so disposing the returned wrapper does not unreference
  /// the clone; a zero pointer from the native side yields null.
  /// </summary>
  public virtual Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public string getTypeName() {
    string ret = agxCollideSWIGPINVOKE.Shape_getTypeName__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getType() {
    byte ret = agxCollideSWIGPINVOKE.Shape_getType(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGroup() {
    bool ret = agxCollideSWIGPINVOKE.Shape_isGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper from ShapeGroup's pool, or null when the native call returns a
  /// zero pointer; asShapeGroup below takes the same path through a different native function.
  /// </summary>
  public ShapeGroup asGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asGroup__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BoundingAABB getBoundingVolume() {
    // owner false: the wrapper is a view of a box held by the native side and must not free it.
    // calculateLocalBound and calculateBound pass true instead, so their result releases its
    // native memory when disposed.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Shape_getBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Shape_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The direction goes in as an agx.Vec3 value and the point comes back the same way, with no
  /// pooled wrapper involved.
  /// </summary>
  public virtual agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Shape_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Shape_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Shape_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The matrix is wrapped with owner true, so disposing the managed object releases the native
    // matrix.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Shape_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.Shape_propagateTransform(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual BoundingAABB updateBoundingVolume() {
    // As in getBoundingVolume, the result is a non-owning wrapper over the pointer the native side
    // returns.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Shape_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Shape_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double calculateBoundingRadius(BoundingAABB localAABB) {
    double ret = agxCollideSWIGPINVOKE.Shape_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper from Geometry's pool, or null when the native side returns a zero
  /// pointer.
  /// </summary>
  public Geometry getGeometry() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_getGeometry__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.Shape_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.Shape_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, BoundingAABB localBound) {
    // Static, so no shape instance is involved; the transform is passed by value and the returned
    // box owns its native memory.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Shape_calculateBound(transform, BoundingAABB.getCPtr(localBound)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getModifiedCount() {
    uint ret = agxCollideSWIGPINVOKE.Shape_getModifiedCount(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.Shape_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderData getRenderData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_getRenderData__SWIG_0(swigCPtr);
    // RenderData is built directly instead of through a pool, and the wrapper is created before
    // the pending-exception check, so a pending error still throws after it exists.
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every as-method follows this pattern: ask the native side for the pointer as that kind, take a
  /// wrapper from that kind's pool and bind it without ownership. A zero pointer gives null, so
  /// callers test the result before use.
  /// </summary>
  public Shape asShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asShape(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Box asBox() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asBox(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Box ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Box.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Capsule asCapsule() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asCapsule(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Capsule ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Capsule.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cylinder asCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCylinder asHollowCylinder() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asHollowCylinder(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCylinder ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCylinder.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Cone asCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HollowCone asHollowCone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asHollowCone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HollowCone ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HollowCone.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Line asLine() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asLine(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Line ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Line.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Mesh asMesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asMesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Mesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Mesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Trimesh asTrimesh() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asTrimesh(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Convex asConvex() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asConvex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Convex ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public HeightField asHeightField() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asHeightField(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    HeightField ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Plane asPlane() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asPlane(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Plane ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Plane.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ShapeGroup asShapeGroup() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asShapeGroup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeGroup ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ShapeGroup.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Sphere asSphere() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asSphere(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Sphere ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Sphere.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Static entry point that turns a serializable handle into a shape, with the same zero-to-null
  /// rule and a non-owning wrapper.
  /// </summary>
  public static Shape fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_fromSerializable(SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_asSerializable(swigCPtr);
    // Wrapped directly with owner false; this type is not drawn from a pool here.
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Shape_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike the shape wrappers, the Uuid is bound with owner true, so disposing it or clearing
      // it for its pool releases the native Uuid.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.Shape_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.Shape_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.Shape_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.Shape_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.Shape_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
