/*
 * Wraps a native water description that can be queried for the height of a point relative to its
 * surface, its density, the velocity at a point, whether it is valid, its collision geometry and
 * its water flow generator. As an agx.Referenced, it keeps a derived-type pointer next to the base
 * pointer and, when reference-counted, drops its native reference on disposal. Objects returned by
 * the getters do not own their native objects.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

public class WaterWrapper : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps cPtr; cMemoryOwn governs release
  /// on disposal.
  /// </summary>
  public WaterWrapper(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WaterWrapper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WaterWrapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WaterWrapper_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted instances drop their native reference; any access violation from that is
      // ignored.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owning, non-reference-counted instance cannot be destroyed from managed code, so
          // disposal throws after clearing swigCMemOwn.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public WaterWrapper() : this(agxModelSWIGPINVOKE.new_WaterWrapper(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can supply its own surface query. worldPoint, upVector and t are passed
  /// to native code unchanged.
  /// </summary>
  public virtual double findHeightFromSurface(agx.Vec3 worldPoint, agx.Vec3 upVector, double t) {
    double ret = agxModelSWIGPINVOKE.WaterWrapper_findHeightFromSurface(swigCPtr, worldPoint, upVector, t);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual; callers can check this before relying on the other queries.
  /// </summary>
  public virtual bool isValid() {
    bool ret = agxModelSWIGPINVOKE.WaterWrapper_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDensity() {
    double ret = agxModelSWIGPINVOKE.WaterWrapper_getDensity(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
    agx.Vec3 ret = agxModelSWIGPINVOKE.WaterWrapper_getVelocity(swigCPtr, worldPoint);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxModelSWIGPINVOKE.WaterWrapper_getGeometry(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      // The wrapper comes from Geometry's object pool and is pointed at cPtr without ownership, so
      // disposing it leaves the native geometry alive. A zero pointer yields null instead.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public WindAndWaterController.WaterFlowGenerator getWaterFlowGenerator() {
    IntPtr cPtr = agxModelSWIGPINVOKE.WaterWrapper_getWaterFlowGenerator(swigCPtr);
    // The wrapper is built before the pending-exception check and does not own the native
    // generator, so dropping it on a throw frees nothing native. A zero pointer gives null.
    WindAndWaterController.WaterFlowGenerator ret = (cPtr == IntPtr.Zero) ? null : new WindAndWaterController.WaterFlowGenerator(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
