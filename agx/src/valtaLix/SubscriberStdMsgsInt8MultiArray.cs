/*
 * Wraps a native subscriber for Int8MultiArray messages behind a disposable managed class. Native
 * construction, reception and deletion go through valtaLixSWIGPINVOKE, with the held pointer
 * passed each time. Dispose and the finalizer share one path that releases an owned object at most
 * once. Native errors are surfaced by checking for a pending exception after every call and
 * throwing it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt8MultiArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Every native call receives this handle, and it becomes a zero handle once Dispose has run.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberStdMsgsInt8MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt8MultiArray obj) {
    // Null yields a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt8MultiArray other = rhs as SubscriberStdMsgsInt8MultiArray;
    if (other == null) return base.Equals(rhs);
    // Two wrappers over the same native object are equal even though they are distinct managed
    // objects.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt8MultiArray o1, SubscriberStdMsgsInt8MultiArray o2) {
    // Casting to object makes these comparisons by reference and keeps them from calling this
    // operator again.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt8MultiArray o1, SubscriberStdMsgsInt8MultiArray o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt8MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Skipped when the wrapper does not own the object or the pointer is already zero, so
        // repeated Dispose calls are harmless.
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt8MultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsInt8MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // An exception thrown here leaves a constructed wrapper that owns the native pointer, so its
    // finalizer will still dispose it.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt8MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt8MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt8MultiArray outMsg) {
    // The bool comes straight from the native call, and it is returned only if no native exception
    // is pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt8MultiArray_receiveMessage(swigCPtr, StdMsgsInt8MultiArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
