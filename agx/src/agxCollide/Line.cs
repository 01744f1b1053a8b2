/*
 * Wraps a native line shape defined by two points. Callers create it from two Vec3 values, move
 * either endpoint or both, read them back, and ask for volume, inertia, support points and bounds
 * like any other shape. The static calculateBound builds a bound from a transform and two points
 * without any Line instance. Lifetime and pooling use the same handle, ownership flag and lock as
 * the other pooled shapes, and every native call is followed by a pending-exception check.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class Line : Shape, agx.IPoolable {

 // Pool stuff ------------
 private HandleRef swigCPtr;

 /// <summary>
 /// The base constructor gets the pointer after Line_SWIGUpcast, while swigCPtr keeps the original,
 /// and both are set before any method can run.
 /// </summary>
 public Line(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Line_SWIGUpcast(cPtr), cMemoryOwn) {
   swigCPtr = new HandleRef(this, cPtr);
 }

 public static HandleRef getCPtr(Line obj) {
   return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
 }
 /// <summary>
 /// Called from ReconfigurePooledObject after the ownership flag is set, so the rebound wrapper's
 /// handles and flag describe the same native object.
 /// </summary>
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Line_SWIGUpcast(cPtr));
 }

 protected override void Dispose(bool disposing) {
    lock(this) {
      // Only referenced classes reach unreference(); any exception other than
      // AccessViolationException escapes while the lock is still held.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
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
         throw new MethodAccessException("C++ destructor does not have public access");
       }
     }
     swigCPtr = new HandleRef(null, IntPtr.Zero);
     base.Dispose(disposing);
   }
 }


 public static agx.ObjectPool<Line> GetObjectPool( ) {
   return agx.ObjectPool<Line>.Instance;
 }

 public bool ClearObjectForPool() {
   bool ret = false;
   lock( this ) {
     // The zero-handle check makes clearing idempotent: a second call skips unreference() and
     // returns false.
     if (swigCPtr.Handle != global::System.IntPtr.Zero) {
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
   if (ClearObjectForPool())
     GetObjectPool().ReturnToPool(this);
 }

 public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
   swigCMemOwn = owner;
   ReconfigureSwigPointer(ptr);
 }
 // -------------------------

  public Line(agx.Vec3 p1, agx.Vec3 p2) : this(agxCollideSWIGPINVOKE.new_Line(p1, p2), true) {
    // The wrapper owns the native line built from p1 and p2; a native error is thrown only after
    // the handle is stored.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.Line_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFirstPoint(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Line_setFirstPoint(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSecondPoint(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Line_setSecondPoint(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(agx.Vec3 p1, agx.Vec3 p2) {
    // Both endpoints change in one native call, whereas setFirstPoint and setSecondPoint each make
    // a separate call.
    agxCollideSWIGPINVOKE.Line_set(swigCPtr, p1, p2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getFirstPoint() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Line_getFirstPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSecondPoint() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Line_getSecondPoint(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.Line_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Line_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Line_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // The bound wrapper is created with ownership false, unlike calculateLocalBound and
    // calculateBound, which pass true.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Line_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Line_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BoundingAABB calculateBound(agx.AffineMatrix4x4 transform, agx.Vec3 firstPoint, agx.Vec3 secondPoint) {
    // No swigCPtr is involved, so this works without a Line; the caller's transform and points go
    // straight to the native function.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.Line_calculateBound(transform, firstPoint, secondPoint), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__Geometry__LinePtr getEntity() {
    // The returned entity handle is wrapped with ownership true, so a new wrapper is created on
    // every call.
    SWIGTYPE_p_agx__Physics__Geometry__LinePtr ret = new SWIGTYPE_p_agx__Physics__Geometry__LinePtr(agxCollideSWIGPINVOKE.Line_getEntity(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace agxCollide
