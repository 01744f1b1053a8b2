/*
 * Exposes a native check valve, a flow unit that lets flow pass in one chosen direction, as a
 * managed class. Each constructor creates the native object and owns it. Each call passes the
 * stored native pointer to the interop layer and then rethrows any exception the native side left
 * pending. The pointer is held here and, upcast, in the FlowUnit base, so the two must always
 * change together.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class CheckValve : FlowUnit {
  /// <summary>
  /// Hides the base handle so valve calls pass the pointer typed as a check valve, while the base
  /// keeps its upcast copy.
  /// </summary>
  internal new HandleRef swigCPtr;

  public CheckValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.CheckValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CheckValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resets this handle and the base's upcast handle together; updating only one would send base
  /// calls and valve calls to different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.CheckValve_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The owned flag is cleared before unreferencing, so a second Dispose finds nothing to release.
  /// An owned object that is not reference counted throws MethodAccessException instead of being
  /// deleted.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            /* Avoid C# destructor when native destructor is not accessible */
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The direction crosses to native code as its integer value: 1 for FORWARD, 2 for BACKWARD.
  /// </summary>
  public CheckValve(double length, double area, double density, CheckValve.AllowedDirection direction) : this(valsaLorSWIGPINVOKE.new_CheckValve__SWIG_0(length, area, density, (int)direction), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CheckValve(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_CheckValve__SWIG_1(length, area, density), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAllowedDirection(CheckValve.AllowedDirection direction) {
    valsaLorSWIGPINVOKE.CheckValve_setAllowedDirection(swigCPtr, (int)direction);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CheckValve.AllowedDirection getAllowedDirection() {
    CheckValve.AllowedDirection ret = (CheckValve.AllowedDirection)valsaLorSWIGPINVOKE.CheckValve_getAllowedDirection(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it leaves the native constraint
  /// alive; a zero pointer gives null.
  /// </summary>
  public SWIGTYPE_p_valsaLor__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.CheckValve_getFlowBlockConstraint__SWIG_0(swigCPtr);
    SWIGTYPE_p_valsaLor__FlowBlockConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__FlowBlockConstraint(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.CheckValve_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum AllowedDirection {
    FORWARD = 1,
    BACKWARD = 2
  }

}

}
