/*
 * Wraps a native pressure connector that has a displacement and a compliance, and is the base that
 * Pump extends. Its getPressure and calculateComplianceAndDamping overrides call native entry
 * points of their own. A wrapper of this type, or of Pump, therefore takes those paths instead of
 * the PressureConnector or Connector ones. Instance methods pass swigCPtr and rethrow any pending
 * native exception.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class RotationalFlowConnector : PressureConnector {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast to the PressureConnector type before it reaches the base constructor,
  /// while swigCPtr keeps the pointer as given.
  /// </summary>
  public RotationalFlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.RotationalFlowConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(RotationalFlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.RotationalFlowConnector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This setter is virtual, so a subclass wrapper can replace it. Here the value goes straight to
  /// the native connector.
  /// </summary>
  public virtual void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.RotationalFlowConnector_setDisplacement(swigCPtr, displacement);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getDisplacement(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the displacement accessors, the compliance accessors are not virtual, so a subclass
  /// cannot override them in C#.
  /// </summary>
  public void setCompliance(double compliance) {
    valsaLorSWIGPINVOKE.RotationalFlowConnector_setCompliance(swigCPtr, compliance);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getCompliance(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPressure() {
    double ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_getPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native call fills in compliance and damping through the ref arguments, and the int
    // result is cast to RegularizationParameters.VariableType.
    int ret = valsaLorSWIGPINVOKE.RotationalFlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

}

}
