/*
 * Wraps a native box collision shape so managed code can build it from half extents and query its
 * volume, inertia, support points and bounds. Each native call passes the stored handle and then
 * rethrows any error the native side left pending. A proxy either owns a native reference, which
 * disposal or pooling then drops, or is a non-owning view such as the result of clone. Pool reuse
 * detaches the handle with ClearObjectForPool and later attaches a new pointer and ownership flag
 * with ReconfigurePooledObject.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Box : Shape, agx.IPoolable {
  /// <summary>
  /// Pointer to the native object typed as a box; the base Shape keeps its own upcast pointer to
  /// the same object, and ReconfigureSwigPointer replaces both together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted natively before it reaches Shape, so the base stores a Shape-typed
  /// address while this class keeps the Box-typed one.
  /// </summary>
  public Box(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Box_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Box obj) {
    // A null proxy yields a zero handle, so native calls receive a null pointer instead of the
    // wrapper failing with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The base must get the upcast address, matching the conversion done in the constructor.
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Box_SWIGUpcast(cPtr));
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        // Ownership is cleared before the release, so a second Dispose, or a Dispose after
        // pooling, finds nothing left to release.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            this.unreference();
          }
          catch (System.AccessViolationException) {
            // Catch access violation exception that can be invoked when an ordinary new (not shared_ptr) object is deleted
          }

        }
      } else {        
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // This throw happens before the handle is cleared and before base.Dispose runs.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static agx.ObjectPool<Box> GetObjectPool()
  {
    return agx.ObjectPool<Box>.Instance;
  }

  public bool ClearObjectForPool()
  {
    bool wasFlaggedForCleaning = false;
    lock(this) {
      // A zero handle means the proxy was already cleared or disposed, so nothing is released and
      // the method returns false.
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
    // Only a proxy that was still attached is enqueued, so calling this twice does not add the
    // same proxy to the pool twice.
    if(ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public Box(agx.Vec3 halfExtents) : this(agxCollideSWIGPINVOKE.new_Box__SWIG_0(halfExtents), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Box(double halfExtentX, double halfExtentY, double halfExtentZ) : this(agxCollideSWIGPINVOKE.new_Box__SWIG_1(halfExtentX, halfExtentY, halfExtentZ), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHalfExtents(agx.Vec3 halfExtents) {
    agxCollideSWIGPINVOKE.Box_setHalfExtents(swigCPtr, halfExtents);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getHalfExtents() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Box_getHalfExtents(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Box_clone(swigCPtr);
    // Checked before a pooled item is taken, so a native error does not use up a proxy from the
    // pool.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      // The proxy comes from Shape's pool, not Box's, and is attached as non-owning, so disposing
      // it drops no native reference; a zero pointer gives null.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Box_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Box_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Box_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Box_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // False marks this bound wrapper as not owning its native object, whereas calculateLocalBound
    // and calculateBound pass true and own their results.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Box_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Box_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, agx.Vec3 halfExtents) {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Box_calculateBound(transform, halfExtents), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
