/*
 * Wraps a native statistics entry holding a real value, created under a StatisticsData parent with
 * a string id. The value can be read, incremented, set with or without a time, and reset. The time
 * and the two geometry and body identifiers tied to the entry can also be read. Each of these
 * calls forwards to the native object and rethrows any exception the native side left pending.
 * Equality and hashing use the native handle, so two wrappers of one native object compare equal.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class RealStatisticsListenerData : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public RealStatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RealStatisticsListenerData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    try {
      RealStatisticsListenerData b = (RealStatisticsListenerData)rhs;
      // A non-matching type throws InvalidCastException and falls back to base.Equals; null
      // reaches the same fallback through the failed is test.
      if (b is RealStatisticsListenerData)
        return swigCPtr.Handle == b.swigCPtr.Handle;
    } catch (InvalidCastException) {
    }
    return base.Equals(rhs);
  }

  public static bool operator == (RealStatisticsListenerData o1, RealStatisticsListenerData o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator != (RealStatisticsListenerData o1, RealStatisticsListenerData o2) {
    return !(o1 == o2);
  }



  ~RealStatisticsListenerData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running the
    // release again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Clearing the flag before unreferencing means a later Dispose or the finalizer will not
          // drop the reference a second time.
          try { unreference(); } catch (System.AccessViolationException) { }
        }
      } else { // !isReferencedClass()
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned objects that are not reference counted are deleted and the handle zeroed, so
          // later calls pass a null pointer.
          agxSDKSWIGPINVOKE.delete_RealStatisticsListenerData(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// The id is converted to UTF-8 bytes before the native call, and the new object is owned by this
  /// wrapper.
  /// </summary>
  public RealStatisticsListenerData(agxSDK.StatisticsData parent, string id) : this(agxSDKSWIGPINVOKE.new_RealStatisticsListenerData(agxSDK.StatisticsData.getCPtr(parent), agx.agxSWIG.StringToUtf8Bytes(id)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTime() {
    double ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getTime(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getGeometry1() {
    // Identifiers come back as unsigned 64-bit numbers rather than wrapper objects.
    ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getGeometry1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getGeometry2() {
    ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getGeometry2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getBody1() {
    ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getBody1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getBody2() {
    ulong ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_getBody2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double get() {
    double ret = agxSDKSWIGPINVOKE.RealStatisticsListenerData_get(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void inc() {
    agxSDKSWIGPINVOKE.RealStatisticsListenerData_inc(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double val) {
    agxSDKSWIGPINVOKE.RealStatisticsListenerData_set__SWIG_0(swigCPtr, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload that also passes a time; the single-argument set leaves the time to the native side.
  /// </summary>
  public void set(double time, double val) {
    agxSDKSWIGPINVOKE.RealStatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset(double val) {
    agxSDKSWIGPINVOKE.RealStatisticsListenerData_reset__SWIG_0(swigCPtr, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without a value calls a separate native reset entry point that takes no value.
  /// </summary>
  public void reset() {
    agxSDKSWIGPINVOKE.RealStatisticsListenerData_reset__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
