/*
 * Wraps a native shape group, a shape that holds child shapes, each placed by its own affine
 * transform. Every method passes this wrapper's native handle to the matching
 * agxCollideSWIGPINVOKE entry point and then rethrows any exception the native side left pending.
 * Child shapes and clones come back as non-owning Shape wrappers from the shared Shape pool.
 * ShapeGroup wrappers can be recycled: ClearObjectForPool detaches the handle, ReturnToPool hands
 * the instance back, and ReconfigurePooledObject attaches a new handle and ownership flag.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class ShapeGroup : Shape, agx.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its Shape form, while this class keeps the raw
  /// pointer for its own ShapeGroup calls.
  /// </summary>
  public ShapeGroup(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ShapeGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ShapeGroup obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this class's handle and the base class's handle must be replaced together, or Shape
  /// methods would keep using the old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.ShapeGroup_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced class gives up ownership by dropping one native reference, and an
      // AccessViolationException from that release is swallowed. Ownership is cleared before the
      // call, so a repeated Dispose does not release a second time.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (IntPtr.Zero != swigCPtr.Handle)) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (IntPtr.Zero != swigCPtr.Handle)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is reset before the base class disposes, so this wrapper no longer points at
      // the released object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The `new` keyword hides Shape's pool, so ShapeGroup wrappers are recycled through their own
  /// singleton pool.
  /// </summary>
  public static new agx.ObjectPool<ShapeGroup> GetObjectPool() { return agx.ObjectPool<ShapeGroup>.Instance; }

  /// <summary>
  /// Returns true only when a live handle was detached. A native reference is dropped only when
  /// this wrapper owned it; a non-owning wrapper just has its handle cleared.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
                swigCMemOwn=false;
                this.unreference();
            }
            cleared = true;
            swigCPtr = new HandleRef(null,IntPtr.Zero);
        }
    }
    return cleared;
  }

  public void ReturnToPool() {
    // Only a wrapper that still had a handle is pooled, so calling this twice does not add the
    // same instance to the pool twice.
    if(this.ClearObjectForPool()){
    GetObjectPool().ReturnToPool(this);}
  }

  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // The ownership flag is set before the pointer is swapped in, so the new handle is never
    // paired with the previous object's flag.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public ShapeGroup() : this(agxCollideSWIGPINVOKE.new_ShapeGroup(), true) {
    // Native errors are stored as a pending exception rather than thrown, so the check has to
    // follow every native call.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeGroup_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null instead of taking a wrapper from the pool. The wrapper comes from
    // the Shape pool, not the ShapeGroup pool, and is marked non-owning.
    Shape ret = (cPtr == IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    if(ret!= null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void addChild(Shape shape, agx.AffineMatrix4x4 transform) {
    // This overload passes an explicit child transform; the overload below leaves the transform to
    // the native side.
    agxCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_0(swigCPtr, Shape.getCPtr(shape), transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addChild(Shape shape) {
    agxCollideSWIGPINVOKE.ShapeGroup_addChild__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeChild(Shape shape) {
    agxCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeChild(uint index) {
    // Removes the child by its position instead of by shape.
    agxCollideSWIGPINVOKE.ShapeGroup_removeChild__SWIG_1(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setRenderData(RenderData renderData) {
    agxCollideSWIGPINVOKE.ShapeGroup_setRenderData(swigCPtr, RenderData.getCPtr(renderData));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumChildren() {
    uint ret = agxCollideSWIGPINVOKE.ShapeGroup_getNumChildren(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shape getChild(uint index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeGroup_getChild__SWIG_0(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Like clone, this returns a pooled non-owning wrapper, or null when the native side returns a
    // zero pointer.
    Shape ret = (cPtr == IntPtr.Zero) ? null : Shape.GetObjectPool().GetItem();
    if(ret!= null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.AffineMatrix4x4 getChildTransform(uint index) {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.ShapeGroup_getChildTransform(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setChildTransform(uint childIndex, agx.AffineMatrix4x4 transform) {
    // The native boolean result is returned unchanged.
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_setChildTransform(swigCPtr, childIndex, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeRefVector getChildren() {
    // The vector wrapper is created with ownership false, so disposing it leaves the native vector
    // in place.
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.ShapeGroup_getChildren(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4Vector getChildTransforms() {
    agx.AffineMatrix4x4Vector ret = new agx.AffineMatrix4x4Vector(agxCollideSWIGPINVOKE.ShapeGroup_getChildTransforms(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceChild(uint childIndex, Shape newChild, agx.AffineMatrix4x4 transform) {
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_0(swigCPtr, childIndex, Shape.getCPtr(newChild), transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceChild(uint childIndex, Shape newChild) {
    bool ret = agxCollideSWIGPINVOKE.ShapeGroup_replaceChild__SWIG_1(swigCPtr, childIndex, Shape.getCPtr(newChild));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // Unlike getChildren, the matrix wrapper owns the native object it is given (ownership true).
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.ShapeGroup_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.ShapeGroup_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.ShapeGroup_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Wrapped without ownership, whereas calculateLocalBound below wraps its result with ownership
    // true.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeGroup_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.ShapeGroup_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void propagateTransform(agx.AffineMatrix4x4 transform) {
    agxCollideSWIGPINVOKE.ShapeGroup_propagateTransform(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
