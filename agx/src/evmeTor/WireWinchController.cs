/*
 * Wraps a native wire winch controller: constructors create the native object on a rigid body at a
 * position and normal given in the body frame, optionally with an initial pulled-in length, and
 * the wrapper owns it. Every other method forwards the native handle through evmeTorSWIGPINVOKE
 * and rethrows any pending native exception before returning. Getters for related objects such as
 * the constraint, nodes and rigid body return wrappers created without ownership, or null when the
 * native side returns a zero pointer. Disposal drops a reference for reference-counted objects and
 * throws otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

using agx;

public class WireWinchController : WireAttachmentController {
  /// <summary>
  /// Native handle typed as WireWinchController; the WireAttachmentController base holds the upcast
  /// handle to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before reaching the base, so each level stores the native object under
  /// its own type.
  /// </summary>
  public WireWinchController(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireWinchController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireWinchController obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method: replaces this level's handle and gives the base the upcast pointer, so
  /// both levels keep referring to one native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireWinchController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls; ownership is cleared before releasing, so a
    // second call skips the release.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Access violations while dropping the reference are swallowed so the handle reset and
            // base disposal below still run.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Because ownership was cleared just before, a later Dispose on this wrapper does not
          // throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The pending check runs after the chained constructors, so a native construction failure
  /// surfaces as an exception here.
  /// </summary>
  public WireWinchController(RigidBody body, Vec3 positionInBodyFrame, Vec3 normalInBodyFrame, double pulledInLength) : this(evmeTorSWIGPINVOKE.new_WireWinchController__SWIG_0(RigidBody.getCPtr(body), positionInBodyFrame, normalInBodyFrame, pulledInLength), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above without an initial pulled-in length, reaching a separate native entry point.
  /// </summary>
  public WireWinchController(RigidBody body, Vec3 positionInBodyFrame, Vec3 normalInBodyFrame) : this(evmeTorSWIGPINVOKE.new_WireWinchController__SWIG_1(RigidBody.getCPtr(body), positionInBodyFrame, normalInBodyFrame), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint1DOF get1DOFConstraint() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireWinchController_get1DOFConstraint__SWIG_0(swigCPtr);
    // Zero yields null; otherwise the constraint wrapper is created with ownership false and does
    // not release the native constraint.
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getNormal() {
    Vec3 ret = evmeTorSWIGPINVOKE.WireWinchController_getNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getWorldNormal() {
    Vec3 ret = evmeTorSWIGPINVOKE.WireWinchController_getWorldNormal(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAutoFeed(bool autoFeed) {
    evmeTorSWIGPINVOKE.WireWinchController_setAutoFeed(swigCPtr, autoFeed);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAutoFeed() {
    bool ret = evmeTorSWIGPINVOKE.WireWinchController_getAutoFeed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpeed(double speed) {
    evmeTorSWIGPINVOKE.WireWinchController_setSpeed(swigCPtr, speed);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSpeed() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getSpeed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentSpeed() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getCurrentSpeed(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceRange(RangeReal forceRange) {
    // The RangeReal overload passes the range's native handle, so a null range becomes a zero
    // handle; the double overload reaches a different native entry point.
    evmeTorSWIGPINVOKE.WireWinchController_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double force) {
    evmeTorSWIGPINVOKE.WireWinchController_setForceRange__SWIG_1(swigCPtr, force);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange() {
    // The RangeReal is built with ownership false and, unlike the pointer-returning getters below,
    // without a null check on the returned pointer.
    RangeReal ret = new RangeReal(evmeTorSWIGPINVOKE.WireWinchController_getForceRange(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentForce() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getCurrentForce(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBrakeForceRange(RangeReal brakeForceRange) {
    // Mirrors setForceRange: the RangeReal overload passes a native handle, the double overload
    // uses its own native entry point.
    evmeTorSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(brakeForceRange));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBrakeForceRange(double brakeForce) {
    evmeTorSWIGPINVOKE.WireWinchController_setBrakeForceRange__SWIG_1(swigCPtr, brakeForce);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getBrakeForceRange() {
    // Built the same way as getForceRange: ownership false and no null check.
    RangeReal ret = new RangeReal(evmeTorSWIGPINVOKE.WireWinchController_getBrakeForceRange(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getCurrentBrakeForce() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getCurrentBrakeForce(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPulledInWireLength(double pulledInLength) {
    evmeTorSWIGPINVOKE.WireWinchController_setPulledInWireLength(swigCPtr, pulledInLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getPulledInWireLength() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getPulledInWireLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireBodyFixedNode getFixedNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireWinchController_getFixedNode(swigCPtr);
    // Zero from native yields null rather than a wrapper around a null handle; non-zero results
    // are not owned.
    WireBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireStopNode getStopNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireWinchController_getStopNode(swigCPtr);
    // Same null rule as getFixedNode; the stop node wrapper is created with ownership false.
    WireStopNode ret = (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getRigidBody() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireWinchController_getRigidBody(swigCPtr);
    // The pending check precedes taking an item from the RigidBody pool, so a failed call leaves
    // the pool untouched; the reused wrapper is then pointed at the native body with ownership
    // false.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : (RigidBody)RigidBody.GetObjectPool().GetItem();;
    if (ret != null)
    	ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public bool getStopNodeInserted() {
    bool ret = evmeTorSWIGPINVOKE.WireWinchController_getStopNodeInserted(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getLumpNodeReferencePosition() {
    Vec3 ret = evmeTorSWIGPINVOKE.WireWinchController_getLumpNodeReferencePosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStopNodeReferenceDistance() {
    double ret = evmeTorSWIGPINVOKE.WireWinchController_getStopNodeReferenceDistance(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompliance(Prismatic prismatic) {
    // Only the prismatic's native handle is passed, so a null argument reaches the native side as
    // a zero pointer.
    evmeTorSWIGPINVOKE.WireWinchController_setCompliance(swigCPtr, Prismatic.getCPtr(prismatic));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParameterController(WireParameterController parameters) {
    // As with setCompliance, a null controller is passed on as a zero handle.
    evmeTorSWIGPINVOKE.WireWinchController_setParameterController(swigCPtr, WireParameterController.getCPtr(parameters));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getWithinEndRange() {
    bool ret = evmeTorSWIGPINVOKE.WireWinchController_getWithinEndRange(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableForcedBrake(bool enableForcedBrake) {
    // Setter and getter below share one native flag; the pending check after each call rethrows
    // any native error.
    evmeTorSWIGPINVOKE.WireWinchController_setEnableForcedBrake(swigCPtr, enableForcedBrake);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableForcedBrake() {
    bool ret = evmeTorSWIGPINVOKE.WireWinchController_getEnableForcedBrake(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
