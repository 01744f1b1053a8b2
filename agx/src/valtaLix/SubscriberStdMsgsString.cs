/*
 * Wraps a native subscriber for string messages. The topic constructors create and own the native
 * object, and receiveMessage hands it the caller's StdMsgsString by pointer and returns its bool.
 * Disposal releases an owned object once, choosing between unreference() and the delete entry
 * point, and then clears the pointer. Any exception the native side records is rethrown after the
 * call.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsString : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before each release, so only the first Dispose or finalizer run acts on the native
  /// object.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsString(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsString obj) {
    // Converts a possibly null wrapper into the HandleRef that native calls expect, using a zero
    // pointer for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsString other = rhs as SubscriberStdMsgsString;
    if (other == null) return base.Equals(rhs);
    // Equality rests on the native pointer, and GetHashCode hashes that same pointer, so the two
    // stay consistent.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsString o1, SubscriberStdMsgsString o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsString o1, SubscriberStdMsgsString o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer once Dispose has run, because the native object has already been
    // handled.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Release requires ownership and a non-zero pointer, and otherwise nothing happens apart
        // from zeroing the handle.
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsString(swigCPtr);
        }
      }
      // Zeroed whether or not anything was released, so the wrapper no longer refers to the native
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsString(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsString__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsString(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsString__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native constructor that takes only the topic, so the QOS and domain id are
  /// whatever the native side chooses.
  /// </summary>
  public SubscriberStdMsgsString(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsString__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsString outMsg) {
    // StdMsgsString.getCPtr turns a null outMsg into a zero pointer before the call.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsString_receiveMessage(swigCPtr, StdMsgsString.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
