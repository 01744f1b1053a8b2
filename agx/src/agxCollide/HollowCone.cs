/*
 * Wraps a native hollow-cone collision shape: C# callers build it, read and change its radii,
 * height and thickness, and query volume, inertia, bounds and support points. Each member passes
 * the handle in swigCPtr to a native entry point. It then rethrows any exception the native side
 * left pending before a result is used. The pool members tie the wrapper's lifetime to that
 * handle: ClearObjectForPool drops it, ReturnToPool gives the emptied wrapper to the shared pool,
 * and ReconfigurePooledObject binds a pooled wrapper to a new pointer. lock(this) keeps disposal
 * and clearing from running at once.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class HollowCone : Shape, agx.IPoolable {

 // Pool stuff ------------
 private HandleRef swigCPtr;

 /// <summary>
 /// The base class receives the pointer converted by HollowCone_SWIGUpcast, while this class keeps
 /// the unconverted one, so both views refer to one native object. cMemoryOwn records whether this
 /// wrapper is responsible for releasing it.
 /// </summary>
 public HollowCone(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.HollowCone_SWIGUpcast(cPtr), cMemoryOwn) {
   swigCPtr = new HandleRef(this, cPtr);
 }

 public static HandleRef getCPtr(HollowCone obj) {
   return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
 }
 /// <summary>
 /// Replaces this class's handle first and then the base handle, using the upcast pointer, so the
 /// two stay in step. Changing only one would leave base members working on a different object.
 /// </summary>
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.HollowCone_SWIGUpcast(cPtr));
 }

 protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference() so a repeated Dispose finds swigCMemOwn
          // false and skips the call. An AccessViolationException from that call is swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
     }
     else {
       if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
         swigCMemOwn = false;
         // Thrown inside the lock, so the handle reset and base.Dispose below do not run on this
         // path.
         throw new MethodAccessException("C++ destructor does not have public access");
       }
     }
     swigCPtr = new HandleRef(null, IntPtr.Zero);
     base.Dispose(disposing);
   }
 }


 public static agx.ObjectPool<HollowCone> GetObjectPool( ) {
   return agx.ObjectPool<HollowCone>.Instance;
 }

 /// <summary>
 /// Returns true only when a handle was attached. For example, a first call on a live wrapper
 /// returns true and zeroes the handle; a second call sees IntPtr.Zero and returns false.
 /// </summary>
 public bool ClearObjectForPool() {
   bool ret = false;
   lock( this ) {
     if (swigCPtr.Handle != global::System.IntPtr.Zero) {
       // unreference() runs only for an owning wrapper; a non-owning one, such as a clone result,
       // just drops its handle.
       if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
       }
       ret = true;
       swigCPtr = new HandleRef(null, IntPtr.Zero);
     }
   }
   return ret;
 }


 public void ReturnToPool() {
   // Because a cleared wrapper makes ClearObjectForPool return false, calling this twice puts the
   // object in the pool once.
   if (ClearObjectForPool())
     GetObjectPool().ReturnToPool(this);
 }

 public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
   swigCMemOwn = owner;
   ReconfigureSwigPointer(ptr);
 }
 // -------------------------

  public HollowCone(double topInnerRadius, double bottomInnerRadius, double innerHeight, double outerHeight, double thickness) : this(agxCollideSWIGPINVOKE.new_HollowCone__SWIG_0(topInnerRadius, bottomInnerRadius, innerHeight, outerHeight, thickness), true) {
    // The chained constructor passes true, so the new wrapper owns the native cone. A native
    // constructor error is thrown here, after the handle has already been stored.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes outer radii and one height, while the one above takes inner radii and two
  /// heights; both create owning wrappers.
  /// </summary>
  public HollowCone(double topOuterRadius, double bottomOuterRadius, double outerHeight, double thickness) : this(agxCollideSWIGPINVOKE.new_HollowCone__SWIG_1(topOuterRadius, bottomOuterRadius, outerHeight, thickness), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTopOuterRadius() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getTopOuterRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomOuterRadius() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getBottomOuterRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomInnerRadius() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getBottomInnerRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getThickness(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTruncatedHeight() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getTruncatedHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getAngle(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double topOutsideRadius, double bottomOutsideRadius, double height, double thickness) {
    agxCollideSWIGPINVOKE.HollowCone_set(swigCPtr, topOutsideRadius, bottomOutsideRadius, height, thickness);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopOuterRadius(double r) {
    agxCollideSWIGPINVOKE.HollowCone_setTopOuterRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBottomOuterRadius(double r) {
    agxCollideSWIGPINVOKE.HollowCone_setBottomOuterRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double height) {
    agxCollideSWIGPINVOKE.HollowCone_setHeight(swigCPtr, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setThickness(double thickness) {
    agxCollideSWIGPINVOKE.HollowCone_setThickness(swigCPtr, thickness);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.HollowCone_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.HollowCone_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.HollowCone_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.HollowCone_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HollowCone_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // The wrapper comes from Shape's pool, not HollowCone's, and is bound with ownership false.
      // A zero pointer from the native clone yields null instead.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.HollowCone_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Here the BoundingAABB wrapper is created with ownership false, while calculateLocalBound
    // passes true; the flags differ per method.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.HollowCone_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.HollowCone_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace agxCollide
