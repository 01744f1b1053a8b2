/*
 * Wraps a native subscriber for empty messages, which is created from a topic and optionally a QOS
 * and a domain id. Each native call runs through valtaLixSWIGPINVOKE and is followed by a
 * pending-error check that throws. Equality uses the native address. Releasing the native object
 * happens once during disposal, and only when this wrapper owns it.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsEmpty : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address held as a HandleRef, so the wrapper is not collected during a native call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, disposal never deletes or
  /// unreferences it.
  /// </summary>
  public SubscriberStdMsgsEmpty(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsEmpty obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsCasted = rhs as SubscriberStdMsgsEmpty;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsEmpty o1, SubscriberStdMsgsEmpty o2) {
    // Checked first so a null left side never calls Equals; two nulls compare equal.
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsEmpty o1, SubscriberStdMsgsEmpty o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsEmpty() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Release happens only when the object is owned and the handle is non-zero, so a zeroed or
        // borrowed handle is skipped.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) { /* Ignore in this context */
          }
      }
    } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsEmpty(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsEmpty(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsEmpty__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsEmpty(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsEmpty__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the topic is passed; no QOS or domain id reaches the native side.
  /// </summary>
  public SubscriberStdMsgsEmpty(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsEmpty__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsEmpty outMsg) {
    // Hands over outMsg's handle and returns the native bool, or throws a pending native error
    // first.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsEmpty_receiveMessage(swigCPtr, StdMsgsEmpty.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
