/*
 * Wraps a native Action object and offers static factory functions that build actions on
 * constraints, rigid bodies, emitters and event sensors. Every factory takes a double first, named
 * time in most of them. Each call converts its object arguments to native handles through their
 * getCPtr and forwards to agxControlSWIGPINVOKE. A zero result becomes null; any other result is
 * wrapped in the typed action class with cMemoryOwn false, and any native exception that is
 * pending is then rethrown. Instance methods use swigCPtr, which must stay in step with the base
 * class's upcast pointer; Dispose releases the native object through unreference.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Referenced, so the native object's lifetime follows its reference count rather
/// than a direct delete. Dispose below depends on that through isReferencedClass and unreference.
/// </summary>
public class Action : agx.Referenced {
  /// <summary>
  /// Raw native pointer to this Action, paired with this wrapper. The base class keeps its own
  /// upcast copy, and both must be updated together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Action_SWIGUpcast because the base-class view of
  /// the native object may sit at a different address. This class keeps the unconverted pointer.
  /// cMemoryOwn tells the wrapper whether Dispose should release the native object.
  /// </summary>
  public Action(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.Action_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper alive
    // until a native call that receives swigCPtr has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass an Action to native calls.
  /// </summary>
  public static HandleRef getCPtr(Action obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through without a null check.
    // For example, getCPtr(null) yields HandleRef(null, IntPtr.Zero), and the native side receives
    // a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps this wrapper onto a different native object while keeping its two stored pointers
  /// consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // The local raw pointer is set first, then the base class gets the upcast form of the same
    // address. Skipping either step leaves the base and derived views referring to different
    // objects.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.Action_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases the native object at most once. The whole body runs under a lock on this wrapper, so
  /// concurrent Dispose calls cannot both see ownership set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted native types, ownership is released by decrementing the count rather
      // than by calling a destructor.
      if (isReferencedClass()) {
        // Acts only when this wrapper owns the native object and still holds a nonzero pointer.
        // Wrappers built by the factories below pass false for ownership and skip this branch.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs, so a repeated Dispose or a throw inside
          // the try does not release the object a second time.
          swigCMemOwn = false;
          try {
            // Drops this wrapper's reference. An AccessViolationException here is swallowed, so
            // shutdown does not fail if native memory is already gone.
            unreference();
          } catch (System.AccessViolationException) { // ignore access violations during exit
          }
          // Zeroing the handle makes later instance calls pass a zero pointer rather than a
          // released address.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else {
        // For a type that is not reference counted, an owning wrapper cannot release the object,
        // because no public destructor is reachable from here.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Ownership was cleared on the line above, so a second Dispose skips this branch and
          // reaches base.Dispose instead of throwing again.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Runs after either branch unless the throw above left early, letting agx.Referenced finish
      // its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an action that sets a constraint's enabled state to the value of enable. The time value
  /// is passed through unchanged.
  /// </summary>
  public static SetEnableConstraintAction setEnableConstraint(double time, agx.Constraint constraint, bool enable) {
    // agx.Constraint.getCPtr turns a null constraint into a zero handle, so null is forwarded to
    // native code rather than failing here.
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableConstraint(time, agx.Constraint.getCPtr(constraint), enable);
    // A zero native result yields null. Otherwise the wrapper is built with cMemoryOwn false, so
    // it is not marked as owning the native action.
    SetEnableConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetEnableConstraintAction(cPtr, false);
    // Checked after the wrapper is built, so a pending native exception wins and the wrapper is
    // discarded. Retrieve returns the stored exception so it can be thrown.
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dof is a plain long index here, unlike the motor, range and lock helpers below, which take a
  /// Constraint2DOF.DOF enum. The new compliance is passed unchanged with that index.
  /// </summary>
  public static SetComplianceConstraintAction setCompliance(double time, agx.Constraint constraint, double newCompliance, long dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setCompliance(time, agx.Constraint.getCPtr(constraint), newCompliance, dof);
    SetComplianceConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetComplianceConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as setCompliance, but the value passed is newDamping for the degree of freedom
  /// given by the long dof index.
  /// </summary>
  public static SetDampingConstraintAction setDamping(double time, agx.Constraint constraint, double newDamping, long dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setDamping(time, agx.Constraint.getCPtr(constraint), newDamping, dof);
    SetDampingConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SetDampingConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for single-degree-of-freedom constraints, which needs no DOF selector. It returns the
  /// shared SecondaryConstraintAction type used by all motor, range and lock helpers.
  /// </summary>
  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableMotor__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint2DOF overload; dof picks which of the two degrees of freedom the motor action
  /// targets.
  /// </summary>
  public static SecondaryConstraintAction enableMotor(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    // The DOF enum crosses the native boundary as an int cast, so the native side receives the
    // enum's underlying value.
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableMotor__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a motor speed action for a Constraint1DOF. For example, setMotorSpeed(2.0, hinge, 1.5)
  /// returns a non-null wrapper whenever the native call yields a nonzero pointer.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint1DOF constraint, double speed) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint2DOF variant of the motor speed action, with dof cast to int for the native call.
  /// </summary>
  public static SecondaryConstraintAction setMotorSpeed(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double speed) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorSpeed__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, speed);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the motor's lower force limit on a single-DOF constraint. Pair it with
  /// setMotorMaxForceRange to set both ends.
  /// </summary>
  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint2DOF form of the motor lower force limit, for the DOF selected by dof.
  /// </summary>
  public static SecondaryConstraintAction setMotorMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Upper motor force limit counterpart of setMotorMinForceRange on a single-DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the upper motor force limit, with dof cast to int.
  /// </summary>
  public static SecondaryConstraintAction setMotorMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Motor compliance for a Constraint1DOF. The value is forwarded unchanged, so any range check
  /// happens on the native side if at all.
  /// </summary>
  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the motor compliance action.
  /// </summary>
  public static SecondaryConstraintAction setMotorCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Motor damping action for a Constraint1DOF, with the same null and exception handling as the
  /// other factories.
  /// </summary>
  public static SecondaryConstraintAction setMotorDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF motor damping; dof selects which degree of freedom receives the damping value.
  /// </summary>
  public static SecondaryConstraintAction setMotorDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setMotorDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns the range limit of a single-DOF constraint on or off, depending on enable.
  /// </summary>
  public static SecondaryConstraintAction enableRange(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the range enable action, with dof cast to int.
  /// </summary>
  public static SecondaryConstraintAction enableRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both bounds in one call. The order of lower and upper is forwarded as given, with no
  /// swap or check here.
  /// </summary>
  public static SecondaryConstraintAction setRange(double time, agx.Constraint1DOF constraint, double lower, double upper) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of setRange; dof comes before the two bounds in the argument list.
  /// </summary>
  public static SecondaryConstraintAction setRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double lower, double upper) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, lower, upper);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The first parameter is named arg0 instead of time but sits in the same position as time in the
  /// other factories. limit is forwarded unchanged.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF overload of setRangeMinRange, also with arg0 as the leading double.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of setRangeMinRange for the other end of the range, again with arg0 first.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint1DOF constraint, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_0(arg0, agx.Constraint1DOF.getCPtr(constraint), limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF overload of setRangeMaxRange, with dof cast to int.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxRange(double arg0, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double limit) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxRange__SWIG_1(arg0, agx.Constraint2DOF.getCPtr(constraint), (int)dof, limit);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the lower force limit of the range on a single-DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the range lower force limit.
  /// </summary>
  public static SecondaryConstraintAction setRangeMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the upper force limit of the range on a single-DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the range upper force limit.
  /// </summary>
  public static SecondaryConstraintAction setRangeMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range compliance for a Constraint1DOF, forwarded unchanged.
  /// </summary>
  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the range compliance action.
  /// </summary>
  public static SecondaryConstraintAction setRangeCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Range damping for a Constraint1DOF.
  /// </summary>
  public static SecondaryConstraintAction setRangeDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the range damping action, the last of the range helpers.
  /// </summary>
  public static SecondaryConstraintAction setRangeDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setRangeDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns the lock of a single-DOF constraint on or off, depending on enable.
  /// </summary>
  public static SecondaryConstraintAction enableLock(double time, agx.Constraint1DOF constraint, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableLock__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the lock enable action.
  /// </summary>
  public static SecondaryConstraintAction enableLock(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_enableLock__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, enable);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the lock's lower force limit on a single-DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the lock lower force limit.
  /// </summary>
  public static SecondaryConstraintAction setLockMinForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMinForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the lock's upper force limit on a single-DOF constraint.
  /// </summary>
  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint1DOF constraint, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the lock upper force limit.
  /// </summary>
  public static SecondaryConstraintAction setLockMaxForceRange(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double force) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockMaxForceRange__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, force);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives an explicit lock position, whereas setLockPositionToCurrent passes no value at all.
  /// </summary>
  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint1DOF constraint, double position) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPosition__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of setLockPosition, with dof cast to int.
  /// </summary>
  public static SecondaryConstraintAction setLockPosition(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double position) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPosition__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, position);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lock compliance for a Constraint1DOF.
  /// </summary>
  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint1DOF constraint, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockCompliance__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the lock compliance action.
  /// </summary>
  public static SecondaryConstraintAction setLockCompliance(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double compliance) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockCompliance__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, compliance);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lock damping for a Constraint1DOF.
  /// </summary>
  public static SecondaryConstraintAction setLockDamping(double time, agx.Constraint1DOF constraint, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockDamping__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint), damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form of the lock damping action.
  /// </summary>
  public static SecondaryConstraintAction setLockDamping(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof, double damping) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockDamping__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof, damping);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no position argument; the only inputs sent to native code are time and the constraint
  /// handle.
  /// </summary>
  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint1DOF constraint) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_0(time, agx.Constraint1DOF.getCPtr(constraint));
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-DOF form; only time, the constraint handle and the DOF selector are passed.
  /// </summary>
  public static SecondaryConstraintAction setLockPositionToCurrent(double time, agx.Constraint2DOF constraint, agx.Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setLockPositionToCurrent__SWIG_1(time, agx.Constraint2DOF.getCPtr(constraint), (int)dof);
    SecondaryConstraintAction ret = (cPtr == IntPtr.Zero) ? null : new SecondaryConstraintAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a BodyAction rather than a constraint action, and passes the body through
  /// agx.RigidBody.getCPtr so null becomes a zero handle.
  /// </summary>
  public static BodyAction setEnableBody(double time, agx.RigidBody body, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableBody(time, agx.RigidBody.getCPtr(body), enable);
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The velocity is a Vec3 value applied to the given rigid body.
  /// </summary>
  public static BodyAction setBodyVelocity(double time, agx.RigidBody body, agx.Vec3 velocity) {
    // The velocity is handed to the P/Invoke call as is, not through a getCPtr conversion like the
    // body.
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setBodyVelocity(time, agx.RigidBody.getCPtr(body), velocity);
    BodyAction ret = (cPtr == IntPtr.Zero) ? null : new BodyAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a ParticleEmitterAction that sets the particle emitter's enabled state.
  /// </summary>
  public static ParticleEmitterAction setEnableParticleEmitter(double time, agx.ParticleEmitter emitter, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableParticleEmitter(time, agx.ParticleEmitter.getCPtr(emitter), enable);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards flowrate unchanged to the particle emitter action; no unit conversion is done here.
  /// </summary>
  public static ParticleEmitterAction setParticleEmitterQuantityFlowRate(double time, agx.ParticleEmitter emitter, double flowrate) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setParticleEmitterQuantityFlowRate(time, agx.ParticleEmitter.getCPtr(emitter), flowrate);
    ParticleEmitterAction ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitterAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for the general agx.Emitter type, returning an EmitterAction.
  /// </summary>
  public static EmitterAction setEnableEmitter(double time, agx.Emitter emitter, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableEmitter(time, agx.Emitter.getCPtr(emitter), enable);
    EmitterAction ret = (cPtr == IntPtr.Zero) ? null : new EmitterAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flow rate action for an agx.Emitter; flowrate is passed straight through.
  /// </summary>
  public static EmitterAction setEmitterQuantityFlowRate(double time, agx.Emitter emitter, double flowrate) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEmitterQuantityFlowRate(time, agx.Emitter.getCPtr(emitter), flowrate);
    EmitterAction ret = (cPtr == IntPtr.Zero) ? null : new EmitterAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EventSensor is resolved within agxControl, unlike the agx types above. It returns an
  /// EventSensorAction.
  /// </summary>
  public static EventSensorAction setEnableEventSensor(double time, EventSensor sensor, bool enable) {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_setEnableEventSensor(time, EventSensor.getCPtr(sensor), enable);
    EventSensorAction ret = (cPtr == IntPtr.Zero) ? null : new EventSensorAction(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the time value back from the native action through this wrapper's own pointer. After
  /// Dispose has zeroed swigCPtr, the native call receives a zero pointer.
  /// </summary>
  public double getTime() {
    double ret = agxControlSWIGPINVOKE.Action_getTime(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that passes the caller's current time to the native trigger. What that time changes
  /// is decided on the native side.
  /// </summary>
  public void trigger(double currentTime) {
    agxControlSWIGPINVOKE.Action_trigger__SWIG_0(swigCPtr, currentTime);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that calls the native trigger without a time argument.
  /// </summary>
  public void trigger() {
    agxControlSWIGPINVOKE.Action_trigger__SWIG_1(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native implementation object, or null when the native call yields a zero pointer.
  /// </summary>
  public ActionImplementation getImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.Action_getImplementation__SWIG_0(swigCPtr);
    // Built with cMemoryOwn false, so disposing this returned wrapper is not set up to release the
    // implementation it refers to.
    ActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new ActionImplementation(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
