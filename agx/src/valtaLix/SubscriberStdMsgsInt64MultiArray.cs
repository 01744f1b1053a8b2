/*
 * Wraps a native subscriber for Int64MultiArray messages. The wrapper holds one pointer and a flag
 * that says whether it must release that pointer. The topic constructors set the flag, and Dispose
 * or the finalizer clears it while releasing the object. receiveMessage and each constructor check
 * for a pending native exception after the call and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt64MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor argument, or true for the topic constructors, and cleared as soon as a
  /// release starts.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsInt64MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt64MultiArray obj) {
    // Lets callers hand this wrapper to native functions, mapping null to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt64MultiArray other = rhs as SubscriberStdMsgsInt64MultiArray;
    if (other == null) return base.Equals(rhs);
    // A non-wrapper argument falls back to base.Equals, while two wrappers are equal exactly when
    // their native pointers match.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt64MultiArray o1, SubscriberStdMsgsInt64MultiArray o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt64MultiArray o1, SubscriberStdMsgsInt64MultiArray o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt64MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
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
          // Reached when isReferencedClass() is false, so the native object is deleted directly
          // rather than through unreference().
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt64MultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates the native subscriber and takes ownership of it, so disposing this wrapper releases
  /// it.
  /// </summary>
  public SubscriberStdMsgsInt64MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt64MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt64MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt64MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt64MultiArray outMsg) {
    // Returns the native result as is, after first rethrowing any exception the native side
    // recorded during the call.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt64MultiArray_receiveMessage(swigCPtr, StdMsgsInt64MultiArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
