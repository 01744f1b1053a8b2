/*
 * Exposes a native median statistic over a bounded history of observations. A caller constructs it
 * with a maximum history size, feeds values through update, reads the result through get, and can
 * inspect or clear the stored history. Each call passes swigCPtr to an agxUtilSWIGPINVOKE function
 * and then rethrows any exception the native side left pending. The wrapper keeps its own handle
 * while the Statistic base holds the upcast pointer, and disposal clears the derived handle before
 * handing off to base.Dispose.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class MedianStatistic : Statistic {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer converted by MedianStatistic_SWIGUpcast, so the base wrapper
  /// holds the Statistic-typed pointer while swigCPtr keeps the MedianStatistic one.
  /// </summary>
  public MedianStatistic(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.MedianStatistic_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MedianStatistic obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together, so the derived and upcast pointers keep referring to the
  /// same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.MedianStatistic_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (global::System.AccessViolationException) {
                }
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                agxUtilSWIGPINVOKE.delete_MedianStatistic(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        // Base disposal runs last and still inside the lock, after this class has already zeroed
        // its own handle.
        base.Dispose(disposing);
      }
  }

  public MedianStatistic(uint maxHistorySize) : this(agxUtilSWIGPINVOKE.new_MedianStatistic(maxHistorySize), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double get() {
    double ret = agxUtilSWIGPINVOKE.MedianStatistic_get(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double update(double observation) {
    // The return value is whatever the native update yields for this observation; the managed side
    // does no sorting or median computing itself.
    double ret = agxUtilSWIGPINVOKE.MedianStatistic_update(swigCPtr, observation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    agxUtilSWIGPINVOKE.MedianStatistic_clear(swigCPtr);
    // Reset happens entirely in native code, so the history sizes reported afterwards come from
    // the native object.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getMaxHistorySize() {
    uint ret = agxUtilSWIGPINVOKE.MedianStatistic_getMaxHistorySize(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getCurrentHistorySize() {
    uint ret = agxUtilSWIGPINVOKE.MedianStatistic_getCurrentHistorySize(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealVector getHistoryByAge() {
    // The vector is wrapped with cMemoryOwn false, so this wrapper does not claim ownership of the
    // returned native vector.
    agx.RealVector ret = new agx.RealVector(agxUtilSWIGPINVOKE.MedianStatistic_getHistoryByAge(swigCPtr), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealVector getHistoryByValue() {
    agx.RealVector ret = new agx.RealVector(agxUtilSWIGPINVOKE.MedianStatistic_getHistoryByValue(swigCPtr), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StatisticHandleRef make_statistic(uint maxHistorySize) {
    // Unlike the history getters, this returned handle wrapper is marked as owning its native
    // object.
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.MedianStatistic_make_statistic(maxHistorySize), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
