/*
 * Wraps a native translational actuator built on a constraint, either a 1-DOF constraint or a
 * general constraint paired with a ConstraintGeometry. Managed code reaches its input rod as a
 * TranslationalUnit, asks which dimension types can connect on a given Side, and reads a relative
 * gradient and world or local directions; it can also store or restore the actuator. Each method
 * forwards through swigCPtr and then rethrows any exception the native side left pending. Objects
 * returned by the native side are wrapped without ownership, except the DimensionAndSide result,
 * whose wrapper owns its native value.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TranslationalActuator : Actuator1DOF {
  /// <summary>
  /// Unconverted native pointer used for every call in this class; the base holds the Actuator1DOF
  /// view of it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasting before the base constructor runs lets Actuator1DOF methods call the native object
  /// through their own correctly typed pointer.
  /// </summary>
  public TranslationalActuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TranslationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TranslationalActuator obj) {
    // Used when this actuator is passed to native code; null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TranslationalActuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper keeps two threads from both seeing ownership set and releasing the
    // native object twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Reached only for an owned object whose class is not reference counted; the handle is not
        // reset and base.Dispose is skipped.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Overload with only a 1-DOF constraint; the resulting native actuator is owned by this wrapper.
  /// </summary>
  public TranslationalActuator(agx.Constraint1DOF constraint) : this(cylaRiaSWIGPINVOKE.new_TranslationalActuator__SWIG_0(agx.Constraint1DOF.getCPtr(constraint)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload for a general constraint, where the ConstraintGeometry supplies what the 1-DOF form
  /// takes from the constraint itself.
  /// </summary>
  public TranslationalActuator(agx.Constraint constraint, ConstraintGeometry constraintGeometry) : this(cylaRiaSWIGPINVOKE.new_TranslationalActuator__SWIG_1(agx.Constraint.getCPtr(constraint), ConstraintGeometry.getCPtr(constraintGeometry)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TranslationalUnit getInputRod() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.TranslationalActuator_getInputRod(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper does not own the rod, so disposing it never
    // calls unreference on it.
    TranslationalUnit ret = (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void getConnectableDimensionTypes(DimensionTypeVector types, Side side) {
    // The native side fills the caller's vector rather than returning a new one; side is passed as
    // its int value.
    cylaRiaSWIGPINVOKE.TranslationalActuator_getConnectableDimensionTypes(swigCPtr, DimensionTypeVector.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DimensionAndSide getConnectableDimension(int type, Side side) {
    // Created with ownership true, so disposing the returned wrapper releases the native value it
    // holds.
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.TranslationalActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.TranslationalActuator_calculateRelativeGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 calculateWorldDirection(Side side, int dimensionType) {
    // side and dimensionType pick which direction is computed; the vector comes back by value from
    // the native call.
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.TranslationalActuator_calculateWorldDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 calculateLocalDirection(Side side, int dimensionType) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.TranslationalActuator_calculateLocalDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // Returns the native success flag; a pending native exception is thrown instead.
    bool ret = cylaRiaSWIGPINVOKE.TranslationalActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TranslationalActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
