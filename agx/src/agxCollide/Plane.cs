/*
 * Wraps a native plane collision shape for .NET: constructors take four coefficients, a normal
 * with a distance or a point, a Vec4, or three points, and accessors and geometric queries each
 * forward to agxCollideSWIGPINVOKE and rethrow any pending native exception. The wrapper keeps its
 * own plane-typed handle while the Shape base receives an upcast handle, and the two are replaced
 * together. Pooling lets a wrapper drop its native object, go back to agx.ObjectPool<Plane>, and
 * later be bound to another pointer; clone obtains its result from the Shape pool this way.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Plane : Shape, agx.IPoolable {
  /// <summary>
  /// Plane-typed handle, kept separately from the Shape-typed handle held by the base.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Plane_SWIGUpcast, so inherited Shape members work
  /// through that view; the ownership flag lives in the base.
  /// </summary>
  public Plane(System.IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Plane obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both views are rebound together; updating only one would leave the base and this class
    // referring to different native objects.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Plane_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced shapes are released through unreference, with ownership cleared first so a
      // repeated Dispose releases nothing more; access violations from that call are swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Intentionally ignored
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The plane handle is zeroed before base.Dispose handles the Shape-typed handle.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Plane> GetObjectPool()
  {
    // Every call returns the same shared pool instance for Plane.
    return agx.ObjectPool<Plane>.Instance;
  }

  public bool ClearObjectForPool()
  {
    // The result reports whether the wrapper was still bound to a native object, not whether it
    // owned one.
    bool ownerFlag = false;

    lock( this )
    {
      // Only a bound wrapper is detached; a second call finds a zero handle and returns false.
      // Example: calling ReturnToPool twice pools the object once, and the second call does
      // nothing.
      if ( swigCPtr.Handle != System.IntPtr.Zero ) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // An owned plane drops its reference; a non-owned one is just detached with no native
          // release.
          unreference();
        }
        ownerFlag = true;
        this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return ownerFlag;
  }

  public void ReturnToPool()
  {
    if ( ClearObjectForPool() )
      GetObjectPool().ReturnToPool( this );
  }

  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
  {
    // Ownership is set before the pointer is rebound, and both the plane and Shape views move to
    // ptr.
    swigCMemOwn = owner;
    ReconfigureSwigPointer( ptr );
  }

  //------------------------ End object pool ---------------------------------


  public Plane() : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(double a, double b, double c, double d) : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_1(a, b, c, d), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(agx.Vec3 normal, double d) : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_2(normal, d), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(agx.Vec3 normal, agx.Vec3 point) : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_3(normal, point), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(agx.Vec4 plane) : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_4(plane), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(agx.Vec3 p1, agx.Vec3 p2, agx.Vec3 p3) : this(agxCollideSWIGPINVOKE.new_Plane__SWIG_5(p1, p2, p3), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(agx.Vec4 plane) {
    agxCollideSWIGPINVOKE.Plane_set__SWIG_0(swigCPtr, plane);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(agx.Vec3 p1, agx.Vec3 p2, agx.Vec3 p3) {
    agxCollideSWIGPINVOKE.Plane_set__SWIG_1(swigCPtr, p1, p2, p3);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Plane_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4 asVec4() {
    agx.Vec4 ret = agxCollideSWIGPINVOKE.Plane_asVec4(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getNormal() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Plane_getNormal(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDistance() {
    double ret = agxCollideSWIGPINVOKE.Plane_getDistance(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(agx.Vec3 normal) {
    agxCollideSWIGPINVOKE.Plane_setNormal(swigCPtr, normal);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDistance(double distance) {
    agxCollideSWIGPINVOKE.Plane_setDistance(swigCPtr, distance);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4 calculatePlane(agx.AffineMatrix4x4 transform) {
    agx.Vec4 ret = agxCollideSWIGPINVOKE.Plane_calculatePlane(swigCPtr, transform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double signedDistanceToPoint(agx.Vec3 point) {
    double ret = agxCollideSWIGPINVOKE.Plane_signedDistanceToPoint(swigCPtr, point);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The inertia matrix is wrapped as owning, so disposing it releases the native result.
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Plane_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Wrapped with ownership false, unlike calculateLocalBound and calculateBound, so disposing
    // this bound frees no native memory.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Plane_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Plane_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, SWIGTYPE_p_agx__PlaneTT_double_t plane) {
    // A null plane is passed on as a zero handle through getCPtr.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Plane_calculateBound(transform, SWIGTYPE_p_agx__PlaneTT_double_t.getCPtr(plane)), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.Plane_clone(swigCPtr);
    // The pending-exception check runs before any pooled object is taken, so a native error leaves
    // the pool untouched.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // A non-zero result is drawn from the Shape pool and bound to the clone's pointer with owner
      // false; a zero pointer returns null.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }
}

}
