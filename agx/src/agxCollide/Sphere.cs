/*
 * Wraps a native sphere shape and forwards radius, volume, inertia, support-point and bounding
 * queries to native calls. The class keeps its own pointer while the Shape base holds the upcast
 * pointer, and both are replaced together. Wrappers can be recycled through an object pool:
 * ClearObjectForPool releases the native reference and zeroes the handle, and
 * ReconfigurePooledObject attaches a recycled wrapper to a new native object.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class Sphere : Shape, agx.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while swigCPtr keeps the pointer as given, so calls
  /// through Shape and through Sphere each get the pointer type they expect.
  /// </summary>
  public Sphere(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Sphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Sphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are swapped together; updating only swigCPtr would leave the Shape base working
  /// on the previous native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Sphere_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this wrapper. An owned, reference-counted object is released through
  /// unreference. An owned object that is not reference-counted has its ownership cleared and then
  /// throws MethodAccessException. The handle is zeroed before the base disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try{
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Sphere> GetObjectPool() {
    return agx.ObjectPool<Sphere>.Instance;
  }

  /// <summary>
  /// Example: an owned wrapper with a live handle gives up ownership, calls unreference, zeroes its
  /// handle and returns true. A second call finds the zero handle and returns false. A wrapper that
  /// does not own its object only has its handle zeroed.
  /// </summary>
  public bool ClearObjectForPool() {
    bool rc = false;
    lock(this) {
      if (this.swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }

        rc = true;
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return rc;
  }

  /// <summary>
  /// Only a wrapper that ClearObjectForPool actually cleared is put back, so calling this again
  /// does not add it to the pool twice.
  /// </summary>
  public void ReturnToPool() {
    if (this.ClearObjectForPool())
    {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Ownership is set first, then both the derived and base pointers are pointed at ptr.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    this.swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  public Sphere(double radius) : this(agxCollideSWIGPINVOKE.new_Sphere__SWIG_0(radius), true) {
    // Native errors are recorded as a pending exception and rethrown right after the native call;
    // every native call below is followed by the same check.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Sphere() : this(agxCollideSWIGPINVOKE.new_Sphere__SWIG_1(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxCollideSWIGPINVOKE.Sphere_setRadius(swigCPtr, radius);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRadius() {
    double ret = agxCollideSWIGPINVOKE.Sphere_getRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Sphere_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null; otherwise a wrapper is taken from the Shape pool, not the Sphere
    // pool, and attached without ownership.
    Shape ret = (cPtr == System.IntPtr.Zero) ? null : (Shape)Shape.GetObjectPool().GetItem();
    if (cPtr != System.IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Sphere_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Sphere_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Sphere_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Sphere_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // The returned box is created with ownership false, whereas calculateLocalBound creates its
    // result with ownership true.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Sphere_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Sphere_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double calculateBoundingRadius(BoundingAABB localAABB) {
    // A null localAABB is passed as a zero handle.
    double ret = agxCollideSWIGPINVOKE.Sphere_calculateBoundingRadius(swigCPtr, BoundingAABB.getCPtr(localAABB));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These static helpers work from the radius and, for calculateBound, a transform, so no Sphere
  /// instance is needed.
  /// </summary>
  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, double radius) {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Sphere_calculateBound(transform, radius), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double calculateVolume(double radius) {
    double ret = agxCollideSWIGPINVOKE.Sphere_calculateVolume(radius);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
