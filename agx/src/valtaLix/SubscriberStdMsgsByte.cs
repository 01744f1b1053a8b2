/*
 * Gives .NET code a handle to a native subscriber for byte messages, which is built from a topic
 * and optionally a QOS and a domain id. Each call goes to valtaLixSWIGPINVOKE and then rethrows
 * any pending native error. Dispose, or the finalizer, releases the native object once, and only
 * if this wrapper owns it.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsByte : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the subscriber, wrapped in a HandleRef so the wrapper is not collected
  /// mid-call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberStdMsgsByte(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsByte obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, so wrappers that Equals treats as equal also hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsCasted = rhs as SubscriberStdMsgsByte;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsByte o1, SubscriberStdMsgsByte o2) {
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsByte o1, SubscriberStdMsgsByte o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsByte() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed here, so disposal still
            // reaches the handle reset below.
            unreference();
          }
          catch (AccessViolationException) { /* Ignore in this context */
          }
      }
    } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsByte(swigCPtr);
        }
      }
      // Zeroed on every path, including for non-owning wrappers, so getCPtr returns a zero handle
      // afterwards.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsByte(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByte__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsByte(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByte__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Topic only: neither a QOS nor a domain id goes to the native side.
  /// </summary>
  public SubscriberStdMsgsByte(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByte__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsByte outMsg) {
    // Returns the native bool after handing over outMsg's handle; a pending native error is thrown
    // instead of returning.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsByte_receiveMessage(swigCPtr, StdMsgsByte.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
