/*
 * Exposes a native valve that drives flow toward a target rate, with switches for enabling it and
 * for allowing pumping. The constructors create and own the native object, and every getter and
 * setter forwards to it, then rethrows any exception the native side left pending. The valve joins
 * a simulation through addNotification and is advanced through preUpdate with the step size. Its
 * internal constraint is reached through getConstraint. The native pointer is stored both here
 * and, upcast, in the FlowUnit base.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class ConstantFlowValve : FlowUnit {
  /// <summary>
  /// Hides the base handle so calls here pass the pointer typed as this valve rather than as the
  /// upcast flow unit.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ConstantFlowValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ConstantFlowValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstantFlowValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps this handle and the base's upcast handle on the same native object; resetting only one
  /// would split the two views.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.ConstantFlowValve_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clearing the owned flag before unreferencing makes a repeat call do nothing. An owned object
  /// without reference counting throws MethodAccessException rather than being deleted.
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
  /// Only this overload takes allowPumping; the four-argument form leaves that choice to the native
  /// default.
  /// </summary>
  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate, bool allowPumping) : this(valsaLorSWIGPINVOKE.new_ConstantFlowValve__SWIG_0(length, area, fluidDensity, targetFlowRate, allowPumping), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The target rate can be changed later through setTargetFlowRate.
  /// </summary>
  public ConstantFlowValve(double length, double area, double fluidDensity, double targetFlowRate) : this(valsaLorSWIGPINVOKE.new_ConstantFlowValve__SWIG_1(length, area, fluidDensity, targetFlowRate), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTargetFlowRate() {
    double ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getTargetFlowRate(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTargetFlowRate(double targetFlowRate) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setTargetFlowRate(swigCPtr, targetFlowRate);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAllowPumping() {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getAllowPumping(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAllowPumping(bool allowPumping) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setAllowPumping(swigCPtr, allowPumping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnable(bool enable) {
    valsaLorSWIGPINVOKE.ConstantFlowValve_setEnable(swigCPtr, enable);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_getEnable(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other getters, the pending exception is checked before any wrapper is made. A
  /// nonzero pointer is loaded into an object taken from agx.Constraint's pool rather than a new
  /// allocation, and with ownership false, so disposing it does not free the native constraint.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ConstantFlowValve_getConstraint__SWIG_0(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Passes the caller's time step straight through and returns the native result unchanged.
  /// </summary>
  public override bool preUpdate(double timeStep) {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_preUpdate(swigCPtr, timeStep);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The simulation goes across as its native pointer; getCPtr turns a null simulation into a zero
  /// pointer.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.ConstantFlowValve_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
