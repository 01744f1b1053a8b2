/*
 * Wraps a native connector tied to a piston actuator, letting C# read its area, its actuator and
 * the values it reports for regularization: compliance, damping, violation and ordering. Instance
 * methods pass swigCPtr to valsaLorSWIGPINVOKE and rethrow any pending native exception. The base
 * class keeps a separately upcast pointer, which ReconfigureSwigPointer and Dispose update
 * alongside swigCPtr. When Dispose owns a reference-counted object it releases it through
 * unreference; any other owned object makes it throw.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class PistonActuatorConnector : cylaRia.ActuatorConnector {
  private HandleRef swigCPtr;

  public PistonActuatorConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PistonActuatorConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(PistonActuatorConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.PistonActuatorConnector_SWIGUpcast(cPtr));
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
  /// Creates and owns a connector for the given actuator; a null actuator is passed as a zero
  /// pointer.
  /// </summary>
  public PistonActuatorConnector(PistonActuator actuator) : this(valsaLorSWIGPINVOKE.new_PistonActuatorConnector(PistonActuator.getCPtr(actuator)), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getArea() {
    double ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_getArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuator getPistonActuator() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuatorConnector_getPistonActuator(swigCPtr);
    // The actuator is wrapped with ownership false, so disposing it does not release the actuator
    // this connector refers to.
    PistonActuator ret = (cPtr == IntPtr.Zero) ? null : new PistonActuator(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    // The native call writes compliance and damping back through the ref arguments. The int it
    // returns is cast to RegularizationParameters.VariableType.
    int ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public override double calculateViolation() {
    double ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_calculateViolation(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool getReverseOrder() {
    bool ret = valsaLorSWIGPINVOKE.PistonActuatorConnector_getReverseOrder(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
