/*
 * Wraps a native exponential moving average statistic derived from Statistic. Observations go in
 * through update and the current value comes out through get, while set and the smooth-factor
 * accessors change its state directly. Unlike the spline wrappers, Dispose deletes the native
 * object when it is not reference counted. The static make_statistic overloads build a new
 * statistic natively and return it inside an owning StatisticHandleRef. Every native call is
 * followed by a check for a pending exception.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class ExponentialMovingAverageStatistic : Statistic {
  private HandleRef swigCPtr;

  public ExponentialMovingAverageStatistic(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExponentialMovingAverageStatistic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For an owned, non-reference-counted object, the ownership flag is cleared before
  /// delete_ExponentialMovingAverageStatistic, so a second Dispose cannot free it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { this.unreference(); } catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxUtilSWIGPINVOKE.delete_ExponentialMovingAverageStatistic(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both overloads create an owned native object, and this one also passes the initial observation
  /// to the native constructor.
  /// </summary>
  public ExponentialMovingAverageStatistic(double smoothFactor, double initialObservation) : this(agxUtilSWIGPINVOKE.new_ExponentialMovingAverageStatistic__SWIG_0(smoothFactor, initialObservation), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the smoothing factor is supplied here; the starting value is left to the native
  /// constructor.
  /// </summary>
  public ExponentialMovingAverageStatistic(double smoothFactor) : this(agxUtilSWIGPINVOKE.new_ExponentialMovingAverageStatistic__SWIG_1(smoothFactor), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double update(double observation) {
    // The returned double comes straight from the native update call.
    double ret = agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_update(swigCPtr, observation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double val) {
    agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_set(swigCPtr, val);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double get() {
    double ret = agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_get(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSmoothFactor() {
    double ret = agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_getSmoothFactor(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSmoothFactor(double smoothFactor) {
    agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_setSmoothFactor(swigCPtr, smoothFactor);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor, double initialObservation) {
    // The true flag means the StatisticHandleRef owns the native handle it receives.
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_make_statistic__SWIG_0(maxSmoothingFactor, initialObservation), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the two-argument form but supplies no initial observation.
  /// </summary>
  public static StatisticHandleRef make_statistic(double maxSmoothingFactor) {
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.ExponentialMovingAverageStatistic_make_statistic__SWIG_1(maxSmoothingFactor), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
