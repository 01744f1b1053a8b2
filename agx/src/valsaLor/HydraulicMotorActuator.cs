/*
 * Wraps a native hydraulic motor built on an agx.Hinge and a chamber given by length, area and
 * fluid density. The public constructor creates and owns the native object. The one added member
 * returns the motor connector as a non-owning RotationalFlowConnector. Displacement, chamber
 * access and enabling come from ImpellerActuator.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class HydraulicMotorActuator : ImpellerActuator {
  /// <summary>
  /// Exact native pointer for this type; ImpellerActuator keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts the pointer for ImpellerActuator before keeping the exact one here.
  /// </summary>
  public HydraulicMotorActuator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.HydraulicMotorActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HydraulicMotorActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.HydraulicMotorActuator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Follows the same release rules as the other wrappers: a referenced class is unreferenced once,
  /// and any other owned instance throws.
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
  /// The hinge goes through getCPtr, so a null hinge reaches the native constructor as a zero
  /// handle.
  /// </summary>
  public HydraulicMotorActuator(agx.Hinge hinge, double chamberLength, double chamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_HydraulicMotorActuator(agx.Hinge.getCPtr(hinge), chamberLength, chamberArea, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null on a zero pointer. The returned wrapper does not own the connector.
  /// </summary>
  public RotationalFlowConnector getMotorConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.HydraulicMotorActuator_getMotorConnector__SWIG_0(swigCPtr);
    RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new RotationalFlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
