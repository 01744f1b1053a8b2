/*
 * Wraps a native moving-average statistic configured by a maxSmoothingFactor and, optionally, an
 * initial observation. It can be built directly through the constructors or through
 * make_statistic, which returns an owned StatisticHandleRef instead. In both cases update feeds
 * one observation into the native object and returns the value it computes.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class VariableSmoothFactorEMAStatistic : agxUtil.ExponentialMovingAverageStatistic {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the parent statistic type, while swigCPtr keeps this
  /// type's pointer for its own native calls.
  /// </summary>
  public VariableSmoothFactorEMAStatistic(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VariableSmoothFactorEMAStatistic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    // Keeps both handles in step when the wrapper is re-pointed; new hides rather than overrides
    // the base method.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before the release or delete, so a second Dispose performs no
        // native call and just zeroes the handle.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxUtilSWIGPINVOKE.delete_VariableSmoothFactorEMAStatistic(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public VariableSmoothFactorEMAStatistic(double maxSmoothingFactor, double initialObservation) : this(agxUtilSWIGPINVOKE.new_VariableSmoothFactorEMAStatistic__SWIG_0(maxSmoothingFactor, initialObservation), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native constructor that takes no initial observation.
  /// </summary>
  public VariableSmoothFactorEMAStatistic(double maxSmoothingFactor) : this(agxUtilSWIGPINVOKE.new_VariableSmoothFactorEMAStatistic__SWIG_1(maxSmoothingFactor), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the parent's update, so calls made through the base type also reach this native
  /// function.
  /// </summary>
  public override double update(double observation) {
    double ret = agxUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_update(swigCPtr, observation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor, double initialObservation) {
    // The returned handle is marked as owned and is independent of any wrapper built through the
    // constructors.
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_make_statistic__SWIG_0(maxSmoothingFactor, initialObservation), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StatisticHandleRef make_statistic(double maxSmoothingFactor) {
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.VariableSmoothFactorEMAStatistic_make_statistic__SWIG_1(maxSmoothingFactor), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
