/*
 * Wraps a native lock controller behind a HandleRef, exposing its target position and light-data
 * storage while tracking who owns the native object. The constructor that takes
 * ConstraintAngleBasedData creates a native object and owns it. safeCast instead fills a pooled
 * wrapper that borrows its pointer. A pooled wrapper is recycled in two steps: ClearObjectForPool
 * releases any owned reference and zeroes the handle, then ReconfigurePooledObject sets ownership
 * and points both this class and its base at the new native object. Every native call is followed
 * by a check for a pending native exception, which is rethrown in managed code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class LockController : BasicControllerConstraint, IPoolable {
  /// <summary>
  /// Hides the base handle: this field holds the pointer typed as a LockController, while the base
  /// keeps the pointer converted by LockController_SWIGUpcast.
  /// </summary>
  internal new HandleRef swigCPtr;

  public LockController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.LockController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LockController obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles must change together, otherwise calls through base-class members would still
    // reach the old native object.
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.LockController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is dropped before unreference, so no later path under this lock releases the
        // same reference again.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  public static ObjectPool<LockController> GetObjectPool() { return ObjectPool<LockController>.Instance; }
  public bool ClearObjectForPool() {
    bool cleaned = false;
    lock (this) {
  	  // A wrapper that is already cleared returns false, which keeps ReturnToPool from putting it
  	  // in the pool a second time.
  	  if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        cleaned = true;
  	    swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleaned;
  }
  public void ReturnToPool() { if (ClearObjectForPool()) GetObjectPool().ReturnToPool(this); }
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    // Ownership is set before the pointer changes; safeCast passes false, so the pooled wrapper
    // never unreferences an object it only borrows.
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  public LockController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_LockController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double position) {
    agxSWIGPINVOKE.LockController_setPosition(swigCPtr, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPosition() {
    double ret = agxSWIGPINVOKE.LockController_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LockController safeCast(ElementaryConstraint lockController) {
    IntPtr cPtr = agxSWIGPINVOKE.LockController_safeCast(ElementaryConstraint.getCPtr(lockController));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    // A zero pointer from the native cast means the constraint is not a lock controller, so null
    // is returned instead of a pooled wrapper.
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
