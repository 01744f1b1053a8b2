/*
 * Wraps a native electric motor controller constraint and forwards voltage, armature resistance
 * and torque constant to native getters and setters. Wrappers are recycled through a shared
 * ObjectPool: ClearObjectForPool detaches the native object, ReturnToPool hands the wrapper back,
 * and ReconfigurePooledObject attaches a reused wrapper to a new pointer with a chosen ownership.
 * safeCast uses that pool to produce non-owning wrappers from an ElementaryConstraint. Dispose and
 * ClearObjectForPool lock the same object, so detaching and disposing cannot interleave.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ElectricMotorController : BasicControllerConstraint, IPoolable {
  /// <summary>
  /// Pointer as this class; the base holds the pointer converted by
  /// ElectricMotorController_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public ElectricMotorController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ElectricMotorController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElectricMotorController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Called by ReconfigurePooledObject to re-point both this level and its base at a new native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ElectricMotorController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Throws instead of deleting an owned object that is not reference counted. Ownership is
        // cleared first, so a repeated call only resets the handle.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Every call returns the same ObjectPool&lt;ElectricMotorController&gt;.Instance, which safeCast
  /// and ReturnToPool share.
  /// </summary>
  public static ObjectPool<ElectricMotorController> GetObjectPool() {
    return ObjectPool<ElectricMotorController>.Instance;
  }
  /// <summary>
  /// Returns false when the handle is already zero, so a wrapper that was already cleared is not
  /// pooled twice. Otherwise it drops the reference only if this wrapper owned it, zeroes the
  /// handle and returns true.
  /// </summary>
  public bool ClearObjectForPool() {
    bool ret = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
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
    // Only a wrapper that still held a native object goes back to the pool.
    if(ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }
  /// <summary>
  /// Ownership is set before re-pointing, so a later Dispose or ClearObjectForPool acts on the new
  /// object with the new flag.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    this.swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }
  /// <summary>
  /// Builds a new native controller from the given angle-based constraint data; this wrapper owns
  /// it.
  /// </summary>
  public ElectricMotorController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_ElectricMotorController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVoltage(double voltage) {
    agxSWIGPINVOKE.ElectricMotorController_setVoltage(swigCPtr, voltage);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVoltage() {
    double ret = agxSWIGPINVOKE.ElectricMotorController_getVoltage(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setArmatureResistance(double armatureResistance) {
    agxSWIGPINVOKE.ElectricMotorController_setArmatureResistance(swigCPtr, armatureResistance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getArmatureResistance() {
    double ret = agxSWIGPINVOKE.ElectricMotorController_getArmatureResistance(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTorqueConstant(double torqueConstant) {
    agxSWIGPINVOKE.ElectricMotorController_setTorqueConstant(swigCPtr, torqueConstant);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueConstant() {
    double ret = agxSWIGPINVOKE.ElectricMotorController_getTorqueConstant(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast yields null. Otherwise a pooled wrapper is re-pointed
  /// without ownership, so the caller's constraint keeps the native object.
  /// </summary>
  public static ElectricMotorController safeCast(ElementaryConstraint electricMotorController) {
    IntPtr cPtr = agxSWIGPINVOKE.ElectricMotorController_safeCast(ElementaryConstraint.getCPtr(electricMotorController));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : ElectricMotorController.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Both light-data overrides pass the stream's handle to the matching native store or restore
  /// call for this controller.
  /// </summary>
  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ElectricMotorController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ElectricMotorController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
