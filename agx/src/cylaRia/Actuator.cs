/*
 * Wraps a native actuator, a Unit subclass that answers per-side queries for rigid bodies,
 * dimensions, states and direction vectors, and exposes an agx.Constraint. Queries take a Side,
 * cast to int for the native call, and often a dimension type. They return either plain values or
 * wrappers around native objects. Most returned object wrappers are created without ownership, so
 * disposing them leaves the native objects in place; getConnectableDimension is the exception.
 * store and restore pass the actuator through an agxStream.StorageStream. Every call checks
 * SWIGPendingException so native errors surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class Actuator : Unit {
  private HandleRef swigCPtr;

  public Actuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Actuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Actuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Actuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The native destructor is not public, so an owned actuator that is not reference-counted
        // cannot be destroyed from managed code.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when native code reports no constraint.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getConstraint__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    // No fresh wrapper is allocated; one is taken from agx.Constraint's object pool and pointed at
    // the native constraint without ownership. The pending-exception check runs first, so a failed
    // call takes no pooled item.
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public virtual double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.Actuator_calculateRelativeGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Actuator1DOF overrides this to call its own native function, so the result depends on the
  /// runtime type of the wrapper.
  /// </summary>
  public virtual double calculateRelativeValue() {
    double ret = cylaRiaSWIGPINVOKE.Actuator_calculateRelativeValue(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Side is passed as its integer value. dimensionType is forwarded without any range check on the
  /// managed side.
  /// </summary>
  public virtual agx.Vec3 calculateLocalDirection(Side side, int dimensionType) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_calculateLocalDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same inputs as calculateLocalDirection but is routed to a separate native function.
  /// </summary>
  public virtual agx.Vec3 calculateWorldDirection(Side side, int dimensionType) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_calculateWorldDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.RigidBody getRigidBody(Side side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getRigidBody__SWIG_0(swigCPtr, (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Uses the same pooled, non-owning wrapping as getConstraint; null means native code returned
    // no body for that side.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PhysicalDimension getPhysicalDimension(Side side, int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getPhysicalDimension__SWIG_0(swigCPtr, (int)side, dimensionType);
    // The wrapper is built before the pending-exception check; if the native call failed, it is
    // dropped and the exception is thrown.
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as an opaque handle type with no members; it can only be passed back into native
  /// calls.
  /// </summary>
  public SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Translational_t getTranslationalState(Side side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getTranslationalState(swigCPtr, (int)side);
    SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Translational_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Translational_t(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Rotational_t getRotationalState(Side side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getRotationalState(swigCPtr, (int)side);
    SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Rotational_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_cylaRia__detail__DimensionState3DofT_Rotational_t(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper does not own the state, so disposing it leaves the native object
  /// untouched.
  /// </summary>
  public AbstractDimensionState3Dof getDimensionState(Side side, int dimensionType) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getDimensionState(swigCPtr, (int)side, dimensionType);
    AbstractDimensionState3Dof ret = (cPtr == IntPtr.Zero) ? null : new AbstractDimensionState3Dof(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reverseOrderRelativeConstraint() {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_reverseOrderRelativeConstraint(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DimensionAndSide getConnectableDimension(int type, Side side) {
    // Unlike the other getters, this wrapper is created with ownership, so disposing it releases
    // the native DimensionAndSide.
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.Actuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ActuatorBodyUnit getActuatorBodyUnit(Side side) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator_getActuatorBodyUnit__SWIG_0(swigCPtr, (int)side);
    ActuatorBodyUnit ret = (cPtr == IntPtr.Zero) ? null : new ActuatorBodyUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getDir1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_getDir1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getDir2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_getDir2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getCmToAnchorPos1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_getCmToAnchorPos1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getCmToAnchorPos2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_getCmToAnchorPos2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getSeparation() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.Actuator_getSeparation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null stream becomes a null pointer through getCPtr. The bool is the success flag reported by
  /// the native call.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_store__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of store, reading the actuator back through the same kind of stream handle.
  /// </summary>
  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator_restore__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
