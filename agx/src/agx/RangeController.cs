/*
 * Wraps a native range controller constraint, forwarding each call through agxSWIGPINVOKE and
 * rethrowing any exception the native side left pending. The constructor taking angle-based data
 * creates and owns a new native object. safeCast instead takes a recycled wrapper from the shared
 * ObjectPool and points it at an existing native object without ownership. Dispose and
 * ClearObjectForPool release the native reference only when this wrapper owns it. ReturnToPool
 * clears a wrapper before handing it back, so a pooled wrapper holds no pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class RangeController : BasicControllerConstraint, IPoolable {
  /// <summary>
  /// Holds the pointer as this derived type, while the base keeps its own upcast copy, so both must
  /// be changed together as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  public RangeController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.RangeController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here.
  /// </summary>
  public static HandleRef getCPtr(RangeController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.RangeController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// If this wrapper owns the native object but the class is not reference-counted, ownership is
  /// dropped and MethodAccessException is thrown, which leaves swigCPtr set and skips base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed so disposal carries on to
            // reset the handle and call the base.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<RangeController> GetObjectPool() {
    return ObjectPool<RangeController>.Instance;
  }

  public bool ClearObjectForPool() {
    bool freedSomething = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          this.unreference();
        }
        // Reported true for any non-zero handle, owned or not, so non-owning wrappers from
        // safeCast can also be recycled.
        freedSomething = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return freedSomething;
  }

  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner) {
    // Ownership is set before the pointer so a later Dispose or ClearObjectForPool sees a matching
    // pair.
    swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  public RangeController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_RangeController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(RangeReal range) {
    agxSWIGPINVOKE.RangeController_setRange__SWIG_0(swigCPtr, RangeReal.getCPtr(range));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRange(double lower, double upper) {
    agxSWIGPINVOKE.RangeController_setRange__SWIG_1(swigCPtr, lower, upper);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getRange() {
    // The returned RangeReal is built without ownership, so disposing it frees nothing.
    RangeReal tmp = new RangeReal(agxSWIGPINVOKE.RangeController_getRange__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmp;
  }

  public override bool isActive() {
    bool ret = agxSWIGPINVOKE.RangeController_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static RangeController safeCast(ElementaryConstraint rangeController) {
    RangeController ret = null;
    IntPtr ptr = agxSWIGPINVOKE.RangeController_safeCast(ElementaryConstraint.getCPtr(rangeController));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer means the native cast failed, and null is returned without touching the pool.
    if (ptr != IntPtr.Zero)
    {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(ptr, false);
    }
    return ret;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RangeController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.RangeController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
