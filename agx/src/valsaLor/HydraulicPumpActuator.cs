/*
 * Wraps a native hydraulic pump built on an agx.Hinge and a chamber given by length, area and
 * density. Construction creates and owns the native object. The pump connector is returned as a
 * non-owning RotationalFlowConnector. Displacement, chamber access and enabling are inherited from
 * ImpellerActuator.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class HydraulicPumpActuator : ImpellerActuator {
  /// <summary>
  /// Exact native pointer for this type; the base classes hold upcast views of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts for ImpellerActuator; ownership follows cMemoryOwn.
  /// </summary>
  public HydraulicPumpActuator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.HydraulicPumpActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(HydraulicPumpActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.HydraulicPumpActuator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock and ownership checks match those of the other wrappers. Clearing swigCMemOwn first
  /// keeps a second Dispose from unreferencing again.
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
  /// A null hinge becomes a zero handle through getCPtr. The density argument is forwarded as the
  /// third chamber value.
  /// </summary>
  public HydraulicPumpActuator(agx.Hinge hinge, double chamberLength, double chamberArea, double chamberDensity) : this(valsaLorSWIGPINVOKE.new_HydraulicPumpActuator(agx.Hinge.getCPtr(hinge), chamberLength, chamberArea, chamberDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a fresh non-owning wrapper on each call, or returns null if the native pointer is zero.
  /// </summary>
  public RotationalFlowConnector getPumpConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.HydraulicPumpActuator_getPumpConnector__SWIG_0(swigCPtr);
    RotationalFlowConnector ret = (cPtr == IntPtr.Zero) ? null : new RotationalFlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
