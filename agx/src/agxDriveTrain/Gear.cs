/*
 * Wraps a native connector whose one setting is a ratio, readable and writable on the native
 * object and optionally given at construction. Like its siblings, it keeps its own typed pointer
 * next to the upcast one held by cylaRia.RotationalConnector. It forwards each call, then throws
 * any pending native exception.
 */
namespace agxDriveTrain {
/// <summary>
/// Fixed-ratio rotational connector between two tallatra units.
/// </summary>
public class Gear : cylaRia.RotationalConnector {
  /// <summary>
  /// Typed pointer for Gear native calls; ReconfigureSwigPointer keeps it and the base pointer in
  /// step.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  
  public Gear(System.IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Gear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  public static System.Runtime.InteropServices.HandleRef getCPtr(Gear obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.Gear_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is dropped before unreference or the throw, so repeated disposal does nothing
  /// further. The lock serialises concurrent callers.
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
  /// The no-argument form leaves the ratio to the native default; the ratio overload or
  /// setGearRatio chooses it explicitly.
  /// </summary>
  public Gear() : this(agxDriveTrainSWIGPINVOKE.new_Gear__SWIG_0(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Gear(double ratio) : this(agxDriveTrainSWIGPINVOKE.new_Gear__SWIG_1(ratio), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGearRatio(double ratio) {
    agxDriveTrainSWIGPINVOKE.Gear_setGearRatio(swigCPtr, ratio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getGearRatio() {
    double ret = agxDriveTrainSWIGPINVOKE.Gear_getGearRatio(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by ref so the native code can write them back. The int it
  /// returns is cast to VariableType with no range check.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = agxDriveTrainSWIGPINVOKE.Gear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

}

}
