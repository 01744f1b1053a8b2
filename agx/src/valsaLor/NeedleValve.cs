/*
 * Wraps a native needle valve, a FlowUnit whose passage is set by an opening given in one of three
 * forms: a fraction of the maximum area, a fraction of the maximum diameter, or an absolute area.
 * The valve also carries a flow coefficient and a cutoff area. It overrides computeFrictionLoss
 * with a separate native routine. All of this state lives natively, and each getter reads it back
 * from there.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class NeedleValve : FlowUnit {
  /// <summary>
  /// Exact native pointer; FlowUnit keeps an upcast view.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts for FlowUnit. ownership follows cMemoryOwn.
  /// </summary>
  public NeedleValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.NeedleValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(NeedleValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.NeedleValve_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The release steps match FlowUnit's, and then FlowUnit's own Dispose runs through base.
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
  /// Takes only the maximum opening area and the density; unlike FlowUnit there is no length
  /// argument. The native valve is owned by this wrapper.
  /// </summary>
  public NeedleValve(double maxOpeningArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_NeedleValve(maxOpeningArea, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each opening setter calls its own native entry, and the native side decides how the three
  /// forms relate. To see the result in a given form, read it back with the matching getter.
  /// </summary>
  public void setOpeningFraction(double fractionOfMax) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningFraction(swigCPtr, fractionOfMax);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the opening as a fraction of the maximum diameter, not of the maximum area.
  /// </summary>
  public void setOpeningDiameterFraction(double fractionOfMax) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningDiameterFraction(swigCPtr, fractionOfMax);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the opening as an absolute area instead of a fraction.
  /// </summary>
  public void setOpeningArea(double area) {
    valsaLorSWIGPINVOKE.NeedleValve_setOpeningArea(swigCPtr, area);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOpeningFraction() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningFraction(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOpeningDiameterFraction() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningDiameterFraction(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOpeningArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getOpeningArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The maximum is given at construction and has no setter here.
  /// </summary>
  public double getMaxOpeningArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getMaxOpeningArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively; getFlowCoefficient reads the same native value back.
  /// </summary>
  public void setFlowCoefficient(double coefficient) {
    valsaLorSWIGPINVOKE.NeedleValve_setFlowCoefficient(swigCPtr, coefficient);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFlowCoefficient() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getFlowCoefficient(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively, like the flow coefficient.
  /// </summary>
  public void setCutoffArea(double cutoff) {
    valsaLorSWIGPINVOKE.NeedleValve_setCutoffArea(swigCPtr, cutoff);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCutoffArea() {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_getCutoffArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces FlowUnit's friction loss with the valve's own native computation for the given flow
  /// rate.
  /// </summary>
  public override double computeFrictionLoss(double flowRate) {
    double ret = valsaLorSWIGPINVOKE.NeedleValve_computeFrictionLoss(swigCPtr, flowRate);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
