/*
 * Wraps a native subscriber for Int32MultiArray messages. The topic constructors create and own a
 * native object, and receiveMessage passes the caller's message to it by pointer. Release happens
 * at most once, through Dispose or the finalizer, and is chosen by isReferencedClass(): either
 * unreference() or delete_SubscriberStdMsgsInt32MultiArray. Each native call is followed by a
 * check that rethrows an exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt32MultiArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable during each P/Invoke call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberStdMsgsInt32MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt32MultiArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt32MultiArray other = rhs as SubscriberStdMsgsInt32MultiArray;
    if (other == null) return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt32MultiArray o1, SubscriberStdMsgsInt32MultiArray o2) {
    // The object casts force a reference comparison, which avoids calling this operator
    // recursively.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt32MultiArray o1, SubscriberStdMsgsInt32MultiArray o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt32MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls, so the ownership test and its clearing act as one step.
    lock(this) {
      if (isReferencedClass()) {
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt32MultiArray(swigCPtr);
        }
      }
      // Runs whether or not the object was owned, so every disposed wrapper holds a zero handle,
      // and any two disposed wrappers compare equal.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, limited to -128..127, and is passed through unchanged. The overloads
  /// with fewer arguments call other native constructors, so omitted values are chosen on the
  /// native side.
  /// </summary>
  public SubscriberStdMsgsInt32MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The chained constructor has already stored the pointer with ownership true, so after a throw
    // here the finalizer still disposes the object.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt32MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt32MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt32MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt32MultiArray outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt32MultiArray_receiveMessage(swigCPtr, StdMsgsInt32MultiArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
