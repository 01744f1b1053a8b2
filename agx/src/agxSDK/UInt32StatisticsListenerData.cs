/*
 * Wraps a native statistics entry that holds an unsigned 32-bit value together with a time, two
 * geometry ids and two body ids. An instance built through the public constructor owns its native
 * object and releases it once, through Dispose or the finalizer. Equality and hashing both use the
 * native address, so two wrappers of the same object are treated as equal.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class UInt32StatisticsListenerData : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether disposal must release the native object. It is cleared before the release so
  /// that the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public UInt32StatisticsListenerData(IntPtr cPtr, bool cMemoryOwn) :  base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UInt32StatisticsListenerData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so wrappers that compare equal through Equals also get the same
  /// hash code.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer, so two disposed wrappers, both
  /// holding zero, also compare equal. Objects of any other type fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    var other_type = rhs as UInt32StatisticsListenerData;
    if (other_type != null) {
      return this.swigCPtr.Handle == other_type.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// A null left operand is checked first to avoid calling Equals on null: null == null is true,
  /// and null == non-null is false.
  /// </summary>
  public static bool operator==(UInt32StatisticsListenerData o1, UInt32StatisticsListenerData o2) {
    return !object.ReferenceEquals(o1, null) ? o1.Equals(o2) : object.ReferenceEquals(o2, null);
  }

  public static bool operator!=(UInt32StatisticsListenerData o1, UInt32StatisticsListenerData o2) {
    return !(o1 == o2);
  }
  /// <summary>
  /// The finalizer calls Dispose(false). If the wrapper still owns its native object at that point,
  /// the object is released then.
  /// </summary>
  ~UInt32StatisticsListenerData() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after the release, so the finalizer does not repeat a Dispose that has
  /// already happened.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, a reference-counted native object loses one reference, and an access violation
  /// during that step is swallowed. Any other owned object is deleted outright. In both cases the
  /// handle is then zeroed, so later calls pass a zero pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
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
          agxSDKSWIGPINVOKE.delete_UInt32StatisticsListenerData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The id is converted to UTF-8 bytes before crossing into native code. A null parent is passed
  /// as a zero handle, and passing true makes this wrapper the owner of the new native object.
  /// </summary>
  public UInt32StatisticsListenerData(StatisticsData parent, string id) : this(agxSDKSWIGPINVOKE.new_UInt32StatisticsListenerData(StatisticsData.getCPtr(parent), agx.agxSWIG.StringToUtf8Bytes(id)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each getter forwards to native code and checks for a pending native exception before returning
  /// the value.
  /// </summary>
  public double getTime() {
    double ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getTime(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getGeometry1() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getGeometry1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getGeometry2() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getGeometry2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getBody1() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getBody1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getBody2() {
    ulong ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_getBody2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored unsigned 32-bit value, read straight from native code.
  /// </summary>
  public uint get() {
    uint ret = agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_get(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The increment happens entirely on the native side. No range check is done on this side.
  /// </summary>
  public void inc() {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_inc(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_set__SWIG_0(swigCPtr, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike set(uint), this overload also passes a time value to native code along with the new
  /// value.
  /// </summary>
  public void set(double time, uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_set__SWIG_1(swigCPtr, time, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the value straight to native code, the same way the parameterless overload forwards its
  /// call.
  /// </summary>
  public void reset(uint val) {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_reset__SWIG_0(swigCPtr, val);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    agxSDKSWIGPINVOKE.UInt32StatisticsListenerData_reset__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
