/*
 * Wraps a native target-speed controller in a managed class, forwarding each getter and setter
 * through agxSWIGPINVOKE on the held handle and rethrowing any native error queued in
 * SWIGPendingException after every call. The handle swigCPtr and the swigCMemOwn flag together
 * decide whether this instance releases the native object, and both Dispose and ClearObjectForPool
 * drop ownership and zero the handle. Instances are recycled through a shared ObjectPool: safeCast
 * takes one from the pool and points it at an existing native object without owning it, and
 * ReturnToPool clears it before handing it back.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class TargetSpeedController : agx.BasicControllerConstraint, agx.IPoolable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original pointer, so
  /// each level holds a pointer of its own type.
  /// </summary>
  public TargetSpeedController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TargetSpeedController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TargetSpeedController obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on the dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TargetSpeedController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects are released through unreference; the ownership flag is cleared first,
      // so a second Dispose does not unreference again.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The flag is cleared before throwing, so a repeated Dispose skips this branch instead of
        // throwing again.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // The handle is zeroed before base disposal, so this wrapper no longer reaches the native
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static ObjectPool<TargetSpeedController> GetObjectPool() {
    return ObjectPool<TargetSpeedController>.Instance;
  }

  /// <summary>
  /// Returns true only when a non-zero handle was held, and calls unreference only when this
  /// instance owned it.
  /// </summary>
  public bool ClearObjectForPool() {
    bool res = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if( swigCMemOwn ) {
          swigCMemOwn = false;
          unreference();
        }
        res = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return res;
  }

  public void ReturnToPool() {
    // An already cleared instance returns false here and is not added to the pool a second time.
    if( ClearObjectForPool() )
      GetObjectPool().ReturnToPool(this);
  }

  public void ReconfigurePooledObject( IntPtr ptr, bool owner ) {
    swigCMemOwn = owner;
    this.ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Passing true makes this wrapper own the newly created native object.
  /// </summary>
  public TargetSpeedController(agx.ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_TargetSpeedController(agx.ConstraintAngleBasedData.getCPtr(data)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSpeed(double speed) {
    agxSWIGPINVOKE.TargetSpeedController_setSpeed(swigCPtr, speed);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSpeed() {
    double ret = agxSWIGPINVOKE.TargetSpeedController_getSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocked(bool locked) {
    agxSWIGPINVOKE.TargetSpeedController_setLocked(swigCPtr, locked);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLocked() {
    bool ret = agxSWIGPINVOKE.TargetSpeedController_getLocked(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLockedAtZeroSpeed(bool lockedAtZeroSpeed) {
    agxSWIGPINVOKE.TargetSpeedController_setLockedAtZeroSpeed(swigCPtr, lockedAtZeroSpeed);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLockedAtZeroSpeed() {
    bool ret = agxSWIGPINVOKE.TargetSpeedController_getLockedAtZeroSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TargetSpeedController safeCast(agx.ElementaryConstraint targetSpeedController) {
    IntPtr cPtr = agxSWIGPINVOKE.TargetSpeedController_safeCast(agx.ElementaryConstraint.getCPtr(targetSpeedController));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.TargetSpeedController ptr = null;
    // A zero pointer means the native cast failed, so null is returned. Otherwise the pooled
    // wrapper takes no ownership, and disposing it leaves the native object alive.
    if( cPtr != IntPtr.Zero) {
      ptr = agx.TargetSpeedController.GetObjectPool().GetItem();
      ptr.ReconfigurePooledObject(cPtr, false);
    }
    return ptr;
  }

  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.TargetSpeedController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.TargetSpeedController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
