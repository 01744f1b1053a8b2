/*
 * Wraps a native cone shape, given by a top radius, a bottom radius and a height, behind a managed
 * Shape object. Each accessor passes the handle in swigCPtr to an agxCollideSWIGPINVOKE entry
 * point and then rethrows any exception the native side left pending. The same pointer, converted
 * by Cone_SWIGUpcast, is also held by the Shape base. The constructor, ReconfigureSwigPointer and
 * Dispose each set or clear both handles together. Wrappers can be recycled through a per-type
 * object pool: ClearObjectForPool releases the native object, and ReconfigurePooledObject attaches
 * a new pointer to a reused wrapper.
 */
using System;
using System.Runtime.InteropServices;
using agxData;

namespace agxCollide {
/**
  Class representing cone shape.
*/
public class Cone : Shape, agx.IPoolable {
  /// <summary>
  /// Native handle for this cone, owned by the wrapper; a zero handle marks a wrapper that is
  /// disposed or cleared for the pool.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose or ClearObjectForPool releases the native object; the base
  /// receives the same pointer converted to its Shape view.
  /// </summary>
  public Cone(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Cone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Cone obj) {
    // A null cone maps to a zero handle, so callers can pass a missing cone straight to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    // This handle and the base handle are replaced together; updating only one would leave the
    // Shape methods reading a different native object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Cone_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps Dispose and ClearObjectForPool from releasing the same native
    // object twice from different threads.
    lock(this) {

      // A referenced class is released by dropping one reference, and an access violation raised
      // during that call is swallowed so disposal goes on.
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the throw, so a later Dispose call finds swigCMemOwn false
          // and does not reach this throw again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  #region IPoolable
  public static agx.ObjectPool<Cone> GetObjectPool()
  {
    return agx.ObjectPool<Cone>.Instance;
  }
  public bool ClearObjectForPool()
  {
    // Becomes true only when a native pointer was attached, whether or not this wrapper owned it.
    bool wasForeground = false;
    lock (this)
    {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;

          unreference();
        }
        wasForeground = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return wasForeground; // true to notify user thread that this was a foreground pointer
  }
  public void ReturnToPool()
  {
    // Only a wrapper that still held a pointer goes back to the pool; a second call finds a zero
    // handle and returns false, so the object is not pooled twice.
    if (ClearObjectForPool())
    {
      GetObjectPool().ReturnToPool(this);
    }
  }
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    // Ownership is set before the pointer so a later Dispose or ClearObjectForPool sees a flag
    // that matches the new pointer.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  #endregion
  /// <summary>
  /// The new native cone is owned by this wrapper.
  /// </summary>
  public Cone(double topRadius, double bottomRadius, double height) : this(agxCollideSWIGPINVOKE.new_Cone(topRadius, bottomRadius, height), true) {
    // A native call leaves an error as a pending exception instead of throwing across the
    // boundary; it is rethrown here, and the same check follows every native call below.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTopRadius() {
    double ret = agxCollideSWIGPINVOKE.Cone_getTopRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBottomRadius() {
    double ret = agxCollideSWIGPINVOKE.Cone_getBottomRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.Cone_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTruncatedHeight() {
    double ret = agxCollideSWIGPINVOKE.Cone_getTruncatedHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = agxCollideSWIGPINVOKE.Cone_getAngle(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double topRadius, double bottomRadius, double height) {
    agxCollideSWIGPINVOKE.Cone_set(swigCPtr, topRadius, bottomRadius, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopRadius(double r) {
    agxCollideSWIGPINVOKE.Cone_setTopRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBottomRadius(double r) {
    agxCollideSWIGPINVOKE.Cone_setBottomRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double height) {
    agxCollideSWIGPINVOKE.Cone_setHeight(swigCPtr, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    // The wrapper owns the returned matrix (true).
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Cone_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getCenter() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Cone_getCenter(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Cone_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Cone_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Cone_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native clone yields null; otherwise a Shape wrapper is taken from
    // the Shape pool and attached with owner false, so disposing it does not release the copy.
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Cone_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // false: this bound wrapper does not own its native object, unlike calculateLocalBound below,
    // which passes true.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Cone_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Cone_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no cone instance and works only on the three values given.
  /// </summary>
  public static double computeTruncatedHeight(double topRadius, double bottomRadius, double height) {
    double ret = agxCollideSWIGPINVOKE.Cone_computeTruncatedHeight(topRadius, bottomRadius, height);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
