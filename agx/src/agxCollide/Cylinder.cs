/*
 * Wraps a native cylinder collision shape that is defined by a radius and a height, and forwards
 * geometry, volume, inertia and bound queries to agxCollideSWIGPINVOKE. It keeps its own cylinder
 * pointer beside the base Shape's upcast pointer, and ReconfigureSwigPointer updates both
 * together. Wrappers can be recycled: ClearObjectForPool drops the native reference and zeroes the
 * pointer, ReturnToPool then hands the wrapper to the shared ObjectPool<Cylinder>, and
 * ReconfigurePooledObject later binds a reused wrapper to a new pointer and ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Cylinder : Shape, agx.IPoolable {
  /// <summary>
  /// Cylinder-typed address; the base holds the separate Shape address produced by
  /// Cylinder_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address together with the ownership flag, and this class records
  /// the unconverted address.
  /// </summary>
  public Cylinder(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Cylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cylinder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method and updates both pointers, so the cylinder and Shape views cannot point
  /// at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Cylinder_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For a referenced class, an owned pointer is unreferenced and exceptions are swallowed.
  /// Otherwise an owned pointer makes this throw MethodAccessException after clearing ownership, so
  /// the handle is not zeroed and base.Dispose is skipped on that path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Cylinder> GetObjectPool()
  {
      return agx.ObjectPool<Cylinder>.Instance;
  }
  /// <summary>
  /// Returns true only if a native pointer was still held, which keeps an already cleared wrapper
  /// from entering the pool twice. The reference is dropped only when owned, and unlike Dispose, an
  /// exception from unreference is not caught here.
  /// </summary>
  public bool ClearObjectForPool()
  {
      bool result = false;
      lock(this)
      {
          if (this.swigCPtr.Handle != IntPtr.Zero) {
              if (this.swigCMemOwn)
              {
                  this.swigCMemOwn = false;
                  this.unreference();
              }
              result = true;
          this.swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
      }
      return result;
  }
  public void ReturnToPool()
  {
      if (ClearObjectForPool())
          GetObjectPool().ReturnToPool(this);
  }
  /// <summary>
  /// Ownership is set before rebinding, so a later Dispose or ClearObjectForPool acts on the new
  /// pointer with the new flag.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
      swigCMemOwn = owner;
      ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates a native cylinder owned by this wrapper; dimension checks, if any, happen natively.
  /// </summary>
  public Cylinder(double radius, double height) : this(agxCollideSWIGPINVOKE.new_Cylinder(radius, height), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double height) {
    agxCollideSWIGPINVOKE.Cylinder_setHeight(swigCPtr, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxCollideSWIGPINVOKE.Cylinder_setRadius(swigCPtr, radius);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double radius, double height) {
    agxCollideSWIGPINVOKE.Cylinder_set(swigCPtr, radius, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.Cylinder_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxCollideSWIGPINVOKE.Cylinder_getRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia matrix is returned as an owned object, separate from the shape.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Cylinder_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Cylinder_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Cylinder_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is taken from Shape's object pool rather than built as a new Cylinder, and it is
  /// bound with ownership false. A zero pointer yields null.
  /// </summary>
  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Cylinder_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      Shape ret = null;
      if (cPtr != IntPtr.Zero) {
          ret = Shape.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Cylinder_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Returns a non-owning wrapper around the bound stored in the shape, whereas
    // calculateLocalBound below returns an owned one.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Cylinder_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Cylinder_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, double radius, double height) {
    // Static helper that needs no instance and returns an owned bound computed from the given
    // transform and dimensions.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Cylinder_calculateBound(transform, radius, height), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
