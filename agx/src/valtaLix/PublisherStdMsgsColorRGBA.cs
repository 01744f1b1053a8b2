/*
 * Wraps a native publisher of StdMsgsColorRGBA messages behind a managed handle, so C# code can
 * create it, send through it and release it. The constructors build the native object through
 * valtaLixSWIGPINVOKE and take ownership of it. sendMessage passes the native pointers of the
 * publisher and the message. Dispose or the finalizer releases the native side at most once, by
 * unreference() or by a delete call depending on isReferencedClass().
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsColorRGBA : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native object address; set to zero once the wrapper is disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object; cleared before the release so
  /// that a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherStdMsgsColorRGBA(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsColorRGBA obj) {
    // A null wrapper maps to a zero handle instead of throwing, so null can be passed on to native
    // calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsColorRGBA rhsc = rhs as PublisherStdMsgsColorRGBA;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Identity is the native address: two wrappers around one pointer are equal, which matches
    // GetHashCode.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsColorRGBA o1, PublisherStdMsgsColorRGBA o2) {
    // The cast to object avoids recursing into this operator; a null left side equals only a null
    // right side.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsColorRGBA o1, PublisherStdMsgsColorRGBA o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsColorRGBA() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises concurrent Dispose calls on this instance.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsColorRGBA(swigCPtr);
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds the native publisher from topic, the native pointer of qos and inDomainId, and this
  /// wrapper owns the result.
  /// </summary>
  public PublisherStdMsgsColorRGBA(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsColorRGBA__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native error recorded during the call is rethrown here as a managed exception.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsColorRGBA(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsColorRGBA__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsColorRGBA(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsColorRGBA__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsColorRGBA msg) {
    // Any failure inside the native send surfaces through the pending-exception check below.
    valtaLixSWIGPINVOKE.PublisherStdMsgsColorRGBA_sendMessage(swigCPtr, StdMsgsColorRGBA.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
