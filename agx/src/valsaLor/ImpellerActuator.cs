/*
 * Wraps a native rotational actuator that has a chamber FlowUnit and a RotationalFlowConnector,
 * and adds displacement and enable control on top of cylaRia.RotationalActuator. Apart from
 * pointer adoption it has no public constructor. Managed code therefore gets one through
 * HydraulicMotorActuator, HydraulicPumpActuator, or by adopting an existing pointer. Each call
 * forwards the exact handle and then rethrows any pending native exception.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class ImpellerActuator : cylaRia.RotationalActuator {
  /// <summary>
  /// Exact native pointer. RotationalActuator receives an upcast view through the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Derived actuators pass their own upcast pointer here, and this constructor upcasts once more
  /// for RotationalActuator.
  /// </summary>
  public ImpellerActuator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ImpellerActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ImpellerActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.ImpellerActuator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases like the other wrappers, then hands over to RotationalActuator's Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          string s = "C++ destructor does not have public access";
          throw new MethodAccessException(s);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Displacement is stored natively; getDisplacement reads it back from there, not from a managed
  /// copy.
  /// </summary>
  public void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.ImpellerActuator_setDisplacement(swigCPtr, displacement);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.ImpellerActuator_getDisplacement(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a FlowUnit view of the chamber without taking ownership, or null when the native side
  /// gives none.
  /// </summary>
  public FlowUnit getChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ImpellerActuator_getChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning like getChamber. A new wrapper is created on every call.
  /// </summary>
  public RotationalFlowConnector getRotationalFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ImpellerActuator_getRotationalFlowConnector__SWIG_0(swigCPtr);
    RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new RotationalFlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base method, so the actuator's own native setEnable runs even through a
  /// RotationalActuator reference.
  /// </summary>
  public override void setEnable(bool enabled) {
    valsaLorSWIGPINVOKE.ImpellerActuator_setEnable(swigCPtr, enabled);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag through this class's native entry, matching setEnable.
  /// </summary>
  public override bool getEnable() {
    bool ret = valsaLorSWIGPINVOKE.ImpellerActuator_getEnable(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
