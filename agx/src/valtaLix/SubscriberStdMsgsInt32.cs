/*
 * Wraps a native subscriber for Int32 messages in a managed class. The topic constructors create a
 * native object and own it, and receiveMessage forwards to that object. Dispose, or the finalizer
 * when Dispose was never called, releases an owned object once and then zeroes the handle. After
 * each native call, any exception left pending on the native side is rethrown here.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt32 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsInt32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt32 obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // NullReferenceException on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt32 other = rhs as SubscriberStdMsgsInt32;
    if (other == null) return base.Equals(rhs);
    // Identity is the native pointer, so two distinct wrappers around one native object compare
    // equal, and GetHashCode hashes the same handle to match.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt32 o1, SubscriberStdMsgsInt32 o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt32 o1, SubscriberStdMsgsInt32 o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before the release, so a second Dispose or the later finalizer sees
        // false and releases nothing.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt32(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsInt32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt32(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt32 outMsg) {
    // outMsg travels as its native pointer, so the caller supplies and keeps the message object,
    // while the bool is returned from the native call unchanged.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt32_receiveMessage(swigCPtr, StdMsgsInt32.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
