/*
 * Wraps a native gear that adds a viscous compliance setting and its own calculation of compliance
 * and damping for a time step. Each call forwards swigCPtr to a native entry point and rethrows
 * any pending native exception. The parameterless constructor creates and owns a new native
 * SlipGear.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class SlipGear : Gear {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Gear receives the pointer converted to its own view, and this class keeps the
  /// original pointer.
  /// </summary>
  public SlipGear(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.SlipGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SlipGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.SlipGear_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// Clearing ownership first makes a repeated Dispose a no-op. An owned object that is not
  /// reference-counted makes this throw instead of deleting.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try{ unreference(); }catch(AccessViolationException){}
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates a new native SlipGear owned by this wrapper, and rethrows any exception raised
  /// during native construction.
  /// </summary>
  public SlipGear() : this(agxDriveTrainSWIGPINVOKE.new_SlipGear(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setViscousCompliance(double viscousCompliance) {
    agxDriveTrainSWIGPINVOKE.SlipGear_setViscousCompliance(swigCPtr, viscousCompliance);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getViscousCompliance() {
    double ret = agxDriveTrainSWIGPINVOKE.SlipGear_getViscousCompliance(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes compliance and damping straight into the caller's variables through the
  /// ref parameters. Its integer result is cast back to the VariableType enum.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = agxDriveTrainSWIGPINVOKE.SlipGear_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

}

}
