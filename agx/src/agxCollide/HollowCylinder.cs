/*
 * Exposes a native hollow-cylinder shape, sized by inner radius, height and thickness, with the
 * same pooled-wrapper lifecycle as the other shapes. Construction, every getter and setter, and
 * the volume, inertia, bound and support queries each pass swigCPtr to one native call. They throw
 * any pending native exception before returning. Disposal and pool clearing take the same instance
 * lock and zero the handle when they finish normally.
 */
namespace agxCollide {

using global::System;
using global::System.Runtime.InteropServices;

public class HollowCylinder : Shape, agx.IPoolable {

 // Pool stuff ------------
 private HandleRef swigCPtr;

 /// <summary>
 /// Both the derived handle kept here and the base handle built from HollowCylinder_SWIGUpcast come
 /// from this one pointer. ReconfigurePooledObject later replaces them together.
 /// </summary>
 public HollowCylinder(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.HollowCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
   swigCPtr = new HandleRef(this, cPtr);
 }

 /// <summary>
 /// A null argument maps to a handle around IntPtr.Zero, so native calls receive a zero pointer
 /// rather than failing in C#.
 /// </summary>
 public static HandleRef getCPtr(HollowCylinder obj) {
   return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
 }
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
   swigCPtr = new HandleRef(this, cPtr);
   base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.HollowCylinder_SWIGUpcast(cPtr));
 }

 protected override void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass() picks the branch. Referenced objects get unreference(); for others an
      // owning wrapper cannot release the object and throws instead.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Dropping ownership before the call means a second Dispose does nothing on this branch,
          // even if unreference() raised an access violation.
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
     // Reached only when the branch above did not throw; afterwards getCPtr returns a zero handle
     // for this wrapper.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
     base.Dispose(disposing);
   }
 }


 public static agx.ObjectPool<HollowCylinder> GetObjectPool( ) {
   return agx.ObjectPool<HollowCylinder>.Instance;
 }

 public bool ClearObjectForPool() {
   bool ret = false;
   lock( this ) {
     // An already cleared wrapper fails this test, so ClearObjectForPool returns false and
     // ReturnToPool does not pool it again.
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

 /// <summary>
 /// The flag is stored before the pointer is rebound. clone passes false, so wrappers from clone
 /// never call unreference() when cleared.
 /// </summary>
 public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
   swigCMemOwn = owner;
   ReconfigureSwigPointer(ptr);
 }
 // -------------------------

  public HollowCylinder(double innerRadius, double height, double thickness) : this(agxCollideSWIGPINVOKE.new_HollowCylinder(innerRadius, height, thickness), true) {
    // For example, new HollowCylinder(1.0, 2.0, 0.1) sends inner radius 1.0, height 2.0 and
    // thickness 0.1 to the native constructor, and the wrapper owns the result.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOuterRadius() {
    double ret = agxCollideSWIGPINVOKE.HollowCylinder_getOuterRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInnerRadius() {
    double ret = agxCollideSWIGPINVOKE.HollowCylinder_getInnerRadius(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight() {
    double ret = agxCollideSWIGPINVOKE.HollowCylinder_getHeight(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxCollideSWIGPINVOKE.HollowCylinder_getThickness(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double radius, double height, double thickness) {
    // All three values go to the native side in one call, not through the separate setters below.
    agxCollideSWIGPINVOKE.HollowCylinder_set(swigCPtr, radius, height, thickness);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOuterRadius(double r) {
    agxCollideSWIGPINVOKE.HollowCylinder_setOuterRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInnerRadius(double r) {
    agxCollideSWIGPINVOKE.HollowCylinder_setInnerRadius(swigCPtr, r);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double h) {
    agxCollideSWIGPINVOKE.HollowCylinder_setHeight(swigCPtr, h);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setThickness(double t) {
    agxCollideSWIGPINVOKE.HollowCylinder_setThickness(swigCPtr, t);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.HollowCylinder_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getVolume() {
    double ret = agxCollideSWIGPINVOKE.HollowCylinder_getVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasSupportFunction() {
    bool ret = agxCollideSWIGPINVOKE.HollowCylinder_hasSupportFunction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Shape clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.HollowCylinder_clone(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      // The result is typed as Shape and taken from Shape's pool without ownership; a zero native
      // pointer leaves it null.
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override agx.Vec3 getSupportPoint(agx.Vec3 supportDirection) {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.HollowCylinder_getSupportPoint(swigCPtr, supportDirection);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB updateBoundingVolume() {
    // Ownership false here versus true in calculateLocalBound; each flag is passed as the
    // wrapper's memory-ownership argument.
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.HollowCylinder_updateBoundingVolume(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override BoundingAABB calculateLocalBound() {
    BoundingAABB ret = new BoundingAABB(agxCollideSWIGPINVOKE.HollowCylinder_calculateLocalBound(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace agxCollide
