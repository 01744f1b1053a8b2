/*
 * Wraps a native electric motor as a RotationalUnit. The constructor sends resistance, torque
 * constant, EMF constant and inductance to native code, and each of these values can later be read
 * or replaced through paired setters and getters. Voltage is the input the caller sets, while
 * current and EMF voltage are only read back. Lifecycle hooks for simulation notification,
 * pre-update and the four storage stages pass their arguments' native pointers through and return
 * the native result. After every call, a pending native exception is rethrown.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class ElectricMotor : cylaRia.RotationalUnit {
  /// <summary>
  /// Pointer typed as ElectricMotor; the RotationalUnit base holds the upcast pointer, and the two
  /// are kept in step.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later gives up the native object; pass false to wrap a
  /// pointer owned elsewhere.
  /// </summary>
  public ElectricMotor(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.ElectricMotor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElectricMotor obj) {
    // A null motor becomes a zero handle, so it can be passed straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.ElectricMotor_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under a lock on this instance, ownership is cleared before unreference() runs, so repeated
  /// calls do nothing beyond zeroing the handle.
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
        swigCMemOwn = false;
        // The flag is cleared first so that only the first Dispose reaches this throw.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The four constants go to the native constructor in this order, and the resulting object is
  /// owned by the wrapper.
  /// </summary>
  public ElectricMotor(double resistance, double torqueConstant, double emfConstant, double inductance) : this(agxDriveTrainSWIGPINVOKE.new_ElectricMotor(resistance, torqueConstant, emfConstant, inductance), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVoltage(double voltage) {
    // No managed-side validation; the native object receives the voltage as given.
    agxDriveTrainSWIGPINVOKE.ElectricMotor_setVoltage(swigCPtr, voltage);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVoltage() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getVoltage(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setResistance(double resistance) {
    agxDriveTrainSWIGPINVOKE.ElectricMotor_setResistance(swigCPtr, resistance);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getResistance() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getResistance(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTorqueConstant(double torqueConstant) {
    agxDriveTrainSWIGPINVOKE.ElectricMotor_setTorqueConstant(swigCPtr, torqueConstant);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueConstant() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getTorqueConstant(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEmfConstant(double emfConstant) {
    agxDriveTrainSWIGPINVOKE.ElectricMotor_setEmfConstant(swigCPtr, emfConstant);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEmfConstant() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getEmfConstant(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInductance(double inductance) {
    agxDriveTrainSWIGPINVOKE.ElectricMotor_setInductance(swigCPtr, inductance);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getInductance() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getInductance(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrent() {
    // Read-only and computed natively; there is no setter for current or EMF voltage.
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getCurrent(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getEmfVoltage() {
    double ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_getEmfVoltage(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint getConstraint() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.ElectricMotor_getConstraint(swigCPtr);
    // The returned wrapper is built with cMemoryOwn false, so disposing it never frees the
    // constraint, and a zero native pointer yields null instead of a wrapper.
    SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxDriveTrain__ElectricMotorConstraint(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool removeNotification(agxUtil.ConstraintHolder constraintHolder, agxSDK.Simulation simulation) {
    // Both arguments are converted with getCPtr, so a null constraint holder or simulation reaches
    // native code as a zero pointer.
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_removeNotification(swigCPtr, agxUtil.ConstraintHolder.getCPtr(constraintHolder), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // store/postStore and restore/postRestore each pass the same stream's native pointer; the bool
    // each returns is the native result.
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postStore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool postRestore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.ElectricMotor_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
