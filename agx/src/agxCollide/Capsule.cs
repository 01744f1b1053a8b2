/*
 * Wraps a native capsule collision shape, described by a radius and a height, and exposes its
 * geometry, mass properties, support points and bounds to managed code. Each method forwards the
 * stored handle to a native entry point and rethrows any error the native call left pending.
 * Ownership decides cleanup: an owning proxy drops its native reference when disposed or cleared
 * for the pool, while a non-owning proxy only forgets its handle. The pool cycle is ReturnToPool,
 * which clears and enqueues, followed later by ReconfigurePooledObject, which sets ownership and
 * re-attaches both the capsule pointer and the upcast Shape pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Capsule : Shape, agx.IPoolable {
  /// <summary>
  /// Capsule-typed native pointer, kept apart from the Shape-typed pointer the base holds for the
  /// same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast gives the base a Shape-typed address while this class keeps the
  /// Capsule-typed one.
  /// </summary>
  public Capsule(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Capsule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Capsule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together; replacing only one would leave the base and this
  /// class addressing different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Capsule_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        // A proxy without ownership, or one already cleared, skips the release and only has its
        // handle zeroed below.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            // The native reference is dropped here instead of deleting the object, and an
            // AccessViolationException raised by that release is swallowed.
            this.unreference();
          }
          catch (System.AccessViolationException) {
            // Catch access violation exception that can be invoked when an ordinary new (not shared_ptr) object is deleted
          }

        }
      } else {        
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // On this path the handle is not zeroed and base.Dispose is not reached, because the
          // exception leaves the lock first.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Capsule> GetObjectPool()
  {
    return agx.ObjectPool<Capsule>.Instance;
  }

  public bool ClearObjectForPool()
  {
    bool wasFlaggedForCleaning = false;
    lock(this) {
      // Any release runs inside the same lock Dispose uses, so clearing for the pool and disposing
      // cannot both release one reference.
      if ( swigCPtr.Handle != System.IntPtr.Zero ) {

        // if this object owns the memeory, unreference the object and clear the flag that
        // we own the memeory.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          this.unreference();
        }

        // Signal that the object was flagged for cleaning
        wasFlaggedForCleaning = true;
        // clear the stored swigCPtr, this effectivly nulls the proxy class, but does not free
        // the memeory if swigCMemOwn == false.
        this.swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
    return wasFlaggedForCleaning;
  }

  public void ReturnToPool()
  {
    if(ClearObjectForPool()) {
      // Enqueues only when ClearObjectForPool actually detached a handle, which keeps an
      // already-cleared proxy from being pooled twice.
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
  {
    // The ownership flag is set before the pointers are replaced, and both are needed before the
    // reused proxy is passed to native calls.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public Capsule(double radius, double height) : this(agxCollideSWIGPINVOKE.new_Capsule__SWIG_0(radius, height), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The height is left to the native single-argument constructor.
  /// </summary>
  public Capsule(double radius) : this(agxCollideSWIGPINVOKE.new_Capsule__SWIG_1(radius), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Radius and height both come from the native default constructor.
  /// </summary>
  public Capsule() : this(agxCollideSWIGPINVOKE.new_Capsule__SWIG_2(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double height) {
    agxCollideSWIGPINVOKE.Capsule_setHeight(swigCPtr, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxCollideSWIGPINVOKE.Capsule_setRadius(swigCPtr, radius);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Updates radius and height in one native call rather than through setRadius and then setHeight.
  /// </summary>
  public void set(double radius, double height) {
    agxCollideSWIGPINVOKE.Capsule_set(swigCPtr, radius, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.Capsule_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxCollideSWIGPINVOKE.Capsule_getRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Capsule_clone(swigCPtr);
    // The pending-error check runs before any pooled proxy is taken, so a failed clone returns
    // through the exception without touching the pool.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      // The clone is attached as non-owning to a proxy from Shape's pool, so disposing it drops no
      // native reference; a zero pointer returns null.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Capsule_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Capsule_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Capsule_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Capsule_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // False marks this bound wrapper as not owning its native object, unlike calculateLocalBound,
    // which passes true.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Capsule_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Capsule_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, double radius, double height) {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Capsule_calculateBound(transform, radius, height), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
