/*
 * Wraps a native rotational actuator derived from Actuator1DOF, built on an agx constraint: either
 * a Constraint1DOF alone, or a Constraint together with a ConstraintGeometry. High speed mode, the
 * enable state, the input shaft and the overridden simulation hooks each forward to
 * cylaRiaSWIGPINVOKE with this class's handle, then rethrow any pending native exception. The base
 * class holds the upcast pointer while swigCPtr keeps the derived one; ReconfigureSwigPointer
 * updates both together, and Dispose clears them.
 */
namespace cylaRia;

using System;
using System.Runtime.InteropServices;

/**
 Actuator in the rotational domain
*/
public class RotationalActuator : Actuator1DOF {
  /// <summary>
  /// Handle of the derived type, used by every native call in this class.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives RotationalActuator_SWIGUpcast(cPtr), and this class keeps cPtr itself.
  /// </summary>
  public RotationalActuator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.RotationalActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RotationalActuator obj) {
    if ((object)obj == null)
      return new HandleRef(obj, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Keeps the two handles in step; updating only one would leave base-class calls aimed at a
  /// different native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.RotationalActuator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under a lock, a referenced class drops its reference through unreference(). This handle is
  /// then zeroed and base.Dispose runs, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            {
              try {
                this.unreference();
              } catch (global::System.AccessViolationException) {
              }
            }
          }
        }
      } else if(swigCMemOwn) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The constraint is passed by handle, so a null constraint reaches native code as a null
  /// pointer; the new wrapper owns the result.
  /// </summary>
  public RotationalActuator(agx.Constraint1DOF constraint) : this(cylaRiaSWIGPINVOKE.new_RotationalActuator__SWIG_0(agx.Constraint1DOF.getCPtr(constraint)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a general constraint plus a ConstraintGeometry, both passed by handle; the new wrapper
  /// owns the result.
  /// </summary>
  public RotationalActuator(agx.Constraint constraint, ConstraintGeometry constraintGeometry) : this(cylaRiaSWIGPINVOKE.new_RotationalActuator__SWIG_1(agx.Constraint.getCPtr(constraint), ConstraintGeometry.getCPtr(constraintGeometry)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/**
  Use high speed mode? In this mode, the connection to the prime mover will
  not be modelled, and all rotations are simulated by a direct input control.
  In this mode, only timeIn should be connected.
  \param highSpeedMode - Use high speed mode?
*/
  public bool getUseHighSpeedMode() {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_getUseHighSpeedMode(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  Use high speed mode? In this mode, the connection to the prime mover will
  not be modelled, and all rotations are simulated by a direct input control.
  In this mode, only timeIn should be connected.
  \param highSpeedMode - Use high speed mode?
*/
  public void setUseHighSpeedMode(bool highSpeedMode) {
    cylaRiaSWIGPINVOKE.RotationalActuator_setUseHighSpeedMode(swigCPtr, highSpeedMode);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the result with cMemoryOwn false, so the returned RotationalUnit is not given ownership
  /// of the pointer; a null native result becomes null.
  /// </summary>
  public RotationalUnit getInputShaft() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.RotationalActuator_getInputShaft(swigCPtr);
    RotationalUnit ret = (cPtr == IntPtr.Zero) ? null : new RotationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnable and getEnable are virtual, so an override in a subclass replaces these native calls.
  /// </summary>
  public virtual void setEnable(bool enabled) {
    cylaRiaSWIGPINVOKE.RotationalActuator_setEnable(swigCPtr, enabled);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getEnable() {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_getEnable(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the time stamp to the native preUpdate and returns its bool unchanged once the
  /// pending-exception check passes.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_preUpdate(swigCPtr, timeStamp);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's DimensionTypeVector in place for the given side; Side is passed as its int
  /// value.
  /// </summary>
  public override void getConnectableDimensionTypes(DimensionTypeVector types, Side side) {
    cylaRiaSWIGPINVOKE.RotationalActuator_getConnectableDimensionTypes(swigCPtr, DimensionTypeVector.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double calculateRelativeGradient() {
    double ret = cylaRiaSWIGPINVOKE.RotationalActuator_calculateRelativeGradient(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// side is cast to int and dimensionType is passed as given; the Vec3 is the native return value.
  /// calculateLocalDirection below takes the same arguments.
  /// </summary>
  public override agx.Vec3 calculateWorldDirection(Side side, int dimensionType) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.RotationalActuator_calculateWorldDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 calculateLocalDirection(Side side, int dimensionType) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.RotationalActuator_calculateLocalDirection(swigCPtr, (int)side, dimensionType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// store and restore pass the stream by handle and return the native bool.
  /// </summary>
  public override bool store(agxStream.StorageStream out_) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream in_) {
    bool ret = cylaRiaSWIGPINVOKE.RotationalActuator_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with cMemoryOwn true, unlike getInputShaft, so the returned
  /// DimensionAndSide owns its pointer; the wrapper is always constructed, so the result is never
  /// null.
  /// </summary>
  public override DimensionAndSide getConnectableDimension(int type, Side side) {
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.RotationalActuator_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
