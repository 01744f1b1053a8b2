/*
 * Wraps a native clutch object for .NET: each method passes the stored native pointer to a
 * matching agxDriveTrainSWIGPINVOKE entry point, then checks SWIGPendingException and rethrows any
 * exception the native side raised during the call. The wrapper keeps its own pointer, while the
 * base class receives an upcast pointer, so both levels of the hierarchy address the same native
 * object. Dispose decides, under a lock, whether to drop a reference or refuse to destroy the
 * native object before the base class cleans up.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class Clutch : cylaRia.RotationalConnector {
  /// <summary>
  /// Pointer to the native Clutch; HandleRef keeps this wrapper alive for the length of each native
  /// call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after Clutch_SWIGUpcast, while this class keeps the raw one;
  /// cMemoryOwn tells Dispose whether this wrapper may release the native object.
  /// </summary>
  public Clutch(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Clutch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing Clutch to native code
  /// without a null check.
  /// </summary>
  public static HandleRef getCPtr(Clutch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers are replaced together, so this class and its base keep addressing the same
  /// native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.Clutch_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both act on the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before unreference is called, so a repeated Dispose skips this
            // branch even if the call throws.
            swigCMemOwn = false;
            try {
            this.unreference();
            } catch (AccessViolationException) {
              // SWIG does not have proper knowledge of whether this class inherits from Referenced
              // when upcasting C++ objects.
            }
          }
        }
      } else {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // When this throws, the pointer reset and base.Dispose below are not reached.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
      }
      // The zero handle makes later getCPtr calls hand native code a null pointer rather than a
      // released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The exception check runs after this(...) has already built the wrapper with ownership set to
  /// true.
  /// </summary>
  public Clutch() : this(agxDriveTrainSWIGPINVOKE.new_Clutch__SWIG_0(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Clutch(double efficiency) : this(agxDriveTrainSWIGPINVOKE.new_Clutch__SWIG_1(efficiency), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The efficiency value is passed through unchanged; any validation happens on the native side
  /// and surfaces as a pending exception.
  /// </summary>
  public void setEfficiency(double efficiency) {
    agxDriveTrainSWIGPINVOKE.Clutch_setEfficiency(swigCPtr, efficiency);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getEfficiency() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getEfficiency(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTorqueTransferConstant(double constant) {
    agxDriveTrainSWIGPINVOKE.Clutch_setTorqueTransferConstant(swigCPtr, constant);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTorqueTransferConstant() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getTorqueTransferConstant(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForcedCompliance(double compliance) {
    agxDriveTrainSWIGPINVOKE.Clutch_setForcedCompliance(swigCPtr, compliance);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getForcedCompliance() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_getForcedCompliance(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies limitTorque, while calculateLimitTorque below takes no input, so its value
  /// comes only from the native object's state.
  /// </summary>
  public double calculateCompliance(double limitTorque) {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_calculateCompliance(swigCPtr, limitTorque);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateLimitTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.Clutch_calculateLimitTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native flag; no setter for it appears in this class.
  /// </summary>
  public bool getUseForcedCompliance() {
    bool ret = agxDriveTrainSWIGPINVOKE.Clutch_getUseForcedCompliance(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by reference to the native call and may come back changed;
  /// the native int result is cast directly to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = agxDriveTrainSWIGPINVOKE.Clutch_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  /// <summary>
  /// A null simulation reaches native code as a zero pointer through Simulation.getCPtr.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.Clutch_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
