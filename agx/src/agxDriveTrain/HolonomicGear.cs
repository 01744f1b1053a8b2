/*
 * Adds another wrapper level over SlipGear: the raw pointer is upcast for the base chain and also
 * kept here for HolonomicGear native calls. It exposes input and output angles, a viscous damping
 * value and a rebind operation. It also overrides the hooks calculateComplianceAndDamping,
 * calculateViolation, postUpdate and removeNotification, routing each to this class's native
 * functions. Each call rethrows a pending native exception before returning.
 */
namespace agxDriveTrain {
public class HolonomicGear : SlipGear {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast pointer goes to SlipGear; the original is kept for native functions declared on
  /// this class.
  /// </summary>
  public HolonomicGear(System.IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.HolonomicGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(HolonomicGear obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This handle and SlipGear's must change together; otherwise base calls and these calls would
  /// reach different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.HolonomicGear_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference or the throw, so a second Dispose skips the release.
  /// The lock serialises concurrent callers.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only a default constructor exists; settings such as viscous damping are applied afterwards
  /// through their setters.
  /// </summary>
  public HolonomicGear() : this(agxDriveTrainSWIGPINVOKE.new_HolonomicGear(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Angles are fetched from native state on each call, not cached in the wrapper.
  /// </summary>
  public double getInputAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getInputAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getOutputAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on native state; the managed wrapper holds nothing that needs refreshing afterwards.
  /// </summary>
  public void rebind() {
    agxDriveTrainSWIGPINVOKE.HolonomicGear_rebind(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value goes straight to native code; the wrapper applies no range check.
  /// </summary>
  public void setViscousDamping(double viscousDamping) {
    agxDriveTrainSWIGPINVOKE.HolonomicGear_setViscousDamping(swigCPtr, viscousDamping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getViscousDamping() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_getViscousDamping(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by ref so the native code can write them back; the returned
  /// int is cast to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  /// <summary>
  /// The violation is returned as a double straight from native code, with no managed scaling.
  /// </summary>
  public override double calculateViolation() {
    double ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_calculateViolation(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// timeStep is passed unchanged, and the bool is the native result.
  /// </summary>
  public override bool postUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_postUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides SlipGear's removal hook; a null holder or simulation reaches native code as a null
  /// pointer through its getCPtr.
  /// </summary>
  public override bool removeNotification(agxUtil.ConstraintHolder holder, agxSDK.Simulation simulation) {
    bool ret = agxDriveTrainSWIGPINVOKE.HolonomicGear_removeNotification(swigCPtr, agxUtil.ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
