/*
 * Gives managed access to a native subscriber for clock messages through a pointer it may own.
 * Each public constructor creates the native object from a topic, with an optional QOS and domain
 * id, and takes ownership of it. After the native call returns, any exception the native side left
 * pending is thrown here. receiveMessage copies into a caller-supplied clock message and returns
 * the native result. Disposal frees the native object once and zeroes the pointer, and equality
 * compares pointers.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberRosgraphMsgsClock : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberRosgraphMsgsClock(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberRosgraphMsgsClock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Replaces the pointer without touching the ownership flag.
/// </summary>
protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    // The hash comes from the pointer, so it agrees with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberRosgraphMsgsClock p = rhs as SubscriberRosgraphMsgsClock;
    if (p == null)
      return base.Equals(rhs);
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberRosgraphMsgsClock o1, SubscriberRosgraphMsgsClock o2) {
    // The casts to object stop this operator from calling itself.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberRosgraphMsgsClock o1, SubscriberRosgraphMsgsClock o2) {
    return !(o1 == o2);
  }

  ~SubscriberRosgraphMsgsClock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer once the object has been disposed explicitly.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A referenced class is released through unreference. Otherwise the native delete for this
      // type runs.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberRosgraphMsgsClock(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberRosgraphMsgsClock(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberRosgraphMsgsClock__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors are recorded rather than thrown across the boundary, and this check rethrows
    // them after construction.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberRosgraphMsgsClock(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberRosgraphMsgsClock__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberRosgraphMsgsClock(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberRosgraphMsgsClock__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(RosgraphMsgsClock outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberRosgraphMsgsClock_receiveMessage(swigCPtr, RosgraphMsgsClock.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
