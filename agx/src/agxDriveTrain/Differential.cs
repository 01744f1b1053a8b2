/*
 * Wraps a native differential for managed code. Every member forwards its arguments through
 * agxDriveTrainSWIGPINVOKE to the native object addressed by swigCPtr. Most members then rethrow
 * any exception the native side left pending. The parameterless constructor allocates a native
 * object that this wrapper owns, and Dispose gives up that ownership once. The wrapper keeps two
 * views of one native object: its own pointer in swigCPtr and an upcast pointer held by the Gear
 * base.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class Differential : Gear {
  /// <summary>
  /// Hides the base field and holds the pointer typed as Differential, while Gear receives the
  /// upcast form; the two must always be replaced together.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later releases the native object, so pass false when
  /// wrapping a pointer that something else owns.
  /// </summary>
  public Differential(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Differential_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Differential obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls
    // without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces this class's pointer first and then the base's upcast pointer, so both views address
  /// the same native object afterwards.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.Differential_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locking on the instance keeps two threads from releasing the same object. Ownership is cleared
  /// before release, so a repeated Dispose finds swigCMemOwn false and only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {
            // Bad pointer
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before throwing makes any later Dispose skip this branch instead of
        // throwing again.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Differential() : this(agxDriveTrainSWIGPINVOKE.new_Differential(), true) {
    // Native constructor failures are recorded as a pending exception; it is rethrown here, after
    // the wrapper has already been built around the returned pointer.
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool connect(cylaRia.Side mySide, cylaRia.Side unitSide, cylaRia.Unit unit) {
    // Both sides cross the boundary as their integer enum values, and a null unit becomes a zero
    // pointer through Unit.getCPtr.
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_0(swigCPtr, (int)mySide, (int)unitSide, cylaRia.Unit.getCPtr(unit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool disconnect(cylaRia.Unit unit) {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connect(cylaRia.Unit unit) {
    // This overload and the connect/disconnect overloads below it return the native result
    // directly, with no pending-exception check after the call.
    return agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
  }

  public bool connect(cylaRia.PhysicalDimension dimension, cylaRia.Side connectorSide, cylaRia.Side dimensionSide) {
    return agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public override bool connect(cylaRia.PhysicalDimension inputDimension, cylaRia.Side inputSide, cylaRia.Side outputSide, cylaRia.PhysicalDimension outputDimension) {
    return agxDriveTrainSWIGPINVOKE.Differential_connect__SWIG_1_2(swigCPtr, cylaRia.PhysicalDimension.getCPtr(inputDimension), (int)inputSide, (int)outputSide, cylaRia.PhysicalDimension.getCPtr(outputDimension));
  }

  public override bool disconnect() {
    return agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_0(swigCPtr);
  }

  public bool disconnect(cylaRia.PhysicalDimension dimension, cylaRia.Side connectorSide, cylaRia.Side dimensionSide) {
    return agxDriveTrainSWIGPINVOKE.Differential_disconnect__SWIG_1_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public void setLimitedSlipTorque(double limitedSlipTorque) {
    agxDriveTrainSWIGPINVOKE.Differential_setLimitedSlipTorque(swigCPtr, limitedSlipTorque);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLockEnabled() {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_getLockEnabled(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLimitedSlipTorqueEnabled() {
    bool ret = agxDriveTrainSWIGPINVOKE.Differential_getLimitedSlipTorqueEnabled(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLock(bool enable) {
    agxDriveTrainSWIGPINVOKE.Differential_setLock(swigCPtr, enable);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native call writes compliance and damping through the ref parameters; its integer result
    // is cast to VariableType without a range check.
    int ret = agxDriveTrainSWIGPINVOKE.Differential_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }
}

}
