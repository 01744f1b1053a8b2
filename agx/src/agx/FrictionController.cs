/*
 * Exposes a native friction controller constraint to managed code through a handle, forwarding
 * each getter, setter and serialization call to agxSWIGPINVOKE. After every native call, any
 * exception recorded by the native side in SWIGPendingException is rethrown, so native errors
 * surface right after the failing call. The class keeps its own HandleRef, while the base class
 * receives the same pointer upcast to its own type; ReconfigureSwigPointer and Dispose update both
 * together. The swigCMemOwn flag decides whether disposal releases the native object or only drops
 * the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class FrictionController : BasicControllerConstraint {
  /// <summary>
  /// Pointer typed for this class, kept separately from the upcast pointer held by the base class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, disposing this wrapper releases the native object.
  /// </summary>
  public FrictionController(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.FrictionController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FrictionController obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.FrictionController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping one reference instead of being
      // deleted.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before unreferencing, so a second Dispose cannot drop the
          // reference twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // An owned object that is not reference-counted cannot be deleted from here, so disposal
        // throws; the flag is cleared first so a repeated call does not throw again.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // The handle is zeroed before base disposal, so later calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper.
  /// </summary>
  public FrictionController(ConstraintAngleBasedData data) : this(agxSWIGPINVOKE.new_FrictionController(ConstraintAngleBasedData.getCPtr(data)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrictionCoefficient(double frictionCoefficient) {
    agxSWIGPINVOKE.FrictionController_setFrictionCoefficient(swigCPtr, frictionCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFrictionCoefficient() {
    double ret = agxSWIGPINVOKE.FrictionController_getFrictionCoefficient(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableNonLinearDirectSolveUpdate(bool enable) {
    agxSWIGPINVOKE.FrictionController_setEnableNonLinearDirectSolveUpdate(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableNonLinearDirectSolveUpdate() {
    bool ret = agxSWIGPINVOKE.FrictionController_getEnableNonLinearDirectSolveUpdate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMinimumStaticFrictionForceRange(RangeReal bound) {
    agxSWIGPINVOKE.FrictionController_setMinimumStaticFrictionForceRange(swigCPtr, RangeReal.getCPtr(bound));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getMinimumStaticFrictionForceRange() {
    // The returned range wrapper owns its native object and releases it when disposed.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.FrictionController_getMinimumStaticFrictionForceRange(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isActive() {
    bool ret = agxSWIGPINVOKE.FrictionController_isActive(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static FrictionController safeCast(ElementaryConstraint frictionController) {
    IntPtr cPtr = agxSWIGPINVOKE.FrictionController_safeCast(ElementaryConstraint.getCPtr(frictionController));
    // A zero pointer means the native cast failed and yields null; a successful result does not
    // own the object, so disposing it leaves the constraint intact.
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes this controller's state to the native stream; restoreLightData reads it back.
  /// </summary>
  public override void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.FrictionController_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.FrictionController_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
