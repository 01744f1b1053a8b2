/*
 * Gives managed code a handle to a native Int64 subscriber: it creates the native object from a
 * topic, optional QOS and optional domain id, and fetches messages into a caller-supplied
 * StdMsgsInt64. The wrapper's identity, hash code and ownership all follow the single pointer it
 * holds. Once disposed or finalized, the pointer is zero and an owned native object has been
 * released once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt64 : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper so the wrapper is not collected while a native
  /// call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberStdMsgsInt64(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Replaces the pointer without releasing the old one and without touching swigCMemOwn, so the
    // current ownership carries over to the new pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt64 other = rhs as SubscriberStdMsgsInt64;
    if (other == null) return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt64 o1, SubscriberStdMsgsInt64 o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt64 o1, SubscriberStdMsgsInt64 o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is skipped. If Dispose is never called, the
    // finalizer runs Dispose(false), which takes the same release path.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership drops to false before unreference() runs, so even if the call throws, this
        // wrapper never tries to release the object again.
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt64(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsInt64(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt64(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt64(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt64 outMsg) {
    // A null outMsg becomes a zero pointer through StdMsgsInt64.getCPtr, and what the native call
    // does with it decides the result.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt64_receiveMessage(swigCPtr, StdMsgsInt64.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
