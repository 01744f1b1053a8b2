/*
 * Wraps a native table of merge-split threshold values indexed by ulong, forwarding each call
 * through agxSDKSWIGPINVOKE and rethrowing any native error queued during the call. Values are
 * written and read one index at a time, the count comes from getNumValues, and a second get
 * overload combines this table's value at an index with another table's value using a supplied
 * native mixing function. The reset, store and restore methods are virtual, so subclasses can
 * replace them.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class MergeSplitThresholds : agx.ICloneable {
  /// <summary>
  /// Native pointer for this type; ReconfigureSwigPointer keeps it in step with the base's upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public MergeSplitThresholds(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MergeSplitThresholds_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, which the mixing get overload relies on when other is
  /// null.
  /// </summary>
  public static HandleRef getCPtr(MergeSplitThresholds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.MergeSplitThresholds_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locked so that concurrent disposals cannot both release the native object; the ownership flag
  /// is cleared before unreference runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Writes value at index; range checking, if any, is done natively and is reported through the
  /// pending exception.
  /// </summary>
  public void set(ulong index, double value) {
    agxSDKSWIGPINVOKE.MergeSplitThresholds_set(swigCPtr, index, value);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double get(ulong index) {
    double ret = agxSDKSWIGPINVOKE.MergeSplitThresholds_get__SWIG_0(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the number of indices available to set and get.
  /// </summary>
  public ulong getNumValues() {
    ulong ret = agxSDKSWIGPINVOKE.MergeSplitThresholds_getNumValues(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGlobal() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitThresholds_isGlobal(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines the value at index in this table with the value at index in other, passing both to
  /// mixFunc.
  /// </summary>
  public double get(ulong index, MergeSplitThresholds other, SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t mixFunc) {
    double ret = agxSDKSWIGPINVOKE.MergeSplitThresholds_get__SWIG_1(swigCPtr, index, MergeSplitThresholds.getCPtr(other), SWIGTYPE_p_std__functionT_double_fdouble_doubleF_t.getCPtr(mixFunc));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass override replaces the native reset when it is called through this type.
  /// </summary>
  public virtual void resetToDefault() {
    agxSDKSWIGPINVOKE.MergeSplitThresholds_resetToDefault(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// storeLightData and restoreLightData form a pair and are both virtual, so a subclass overriding
  /// one should override the other to keep the stream format matched.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSDKSWIGPINVOKE.MergeSplitThresholds_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSDKSWIGPINVOKE.MergeSplitThresholds_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
