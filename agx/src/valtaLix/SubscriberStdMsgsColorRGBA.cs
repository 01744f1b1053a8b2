/*
 * Exposes a native subscriber for RGBA color messages through a handle, created from a topic with
 * an optional QOS and domain id. Every native call is checked for a pending native error, which is
 * then thrown. Equality and hashing follow the native address. Dispose and the finalizer share one
 * locked path that releases an owned native object only once.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsColorRGBA : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef so the wrapper stays reachable while the address is in
  /// use natively.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper must release the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsColorRGBA(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsColorRGBA obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Wrappers of this type are equal when their native addresses match; other types use the base
    // comparison.
    var rhsCasted = rhs as SubscriberStdMsgsColorRGBA;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsColorRGBA o1, SubscriberStdMsgsColorRGBA o2) {
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsColorRGBA o1, SubscriberStdMsgsColorRGBA o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsColorRGBA() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from releasing concurrently.
    lock(this) {
      if (isReferencedClass()) {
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsColorRGBA(swigCPtr);
        }
      }
      // Zeroed whether or not anything was released, so later native calls receive a zero handle.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsColorRGBA(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsColorRGBA__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omits the domain id; otherwise the same as the three-argument constructor.
  /// </summary>
  public SubscriberStdMsgsColorRGBA(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsColorRGBA__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsColorRGBA(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsColorRGBA__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsColorRGBA outMsg) {
    // Passes outMsg's handle to the native subscriber and returns its bool, unless a pending
    // native error is thrown.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsColorRGBA_receiveMessage(swigCPtr, StdMsgsColorRGBA.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
