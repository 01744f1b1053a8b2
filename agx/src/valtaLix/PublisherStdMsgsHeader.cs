/*
 * Wraps a native publisher of StdMsgsHeader messages behind a managed handle and an ownership
 * flag. The constructors create the native object with topic and optionally qos and inDomainId,
 * take ownership, and rethrow native errors as managed exceptions. sendMessage forwards the native
 * pointers of the publisher and the message. Dispose, explicit or from the finalizer, releases an
 * owned object once, by unreference() or by delete_PublisherStdMsgsHeader depending on
 * isReferencedClass(), and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsHeader : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native address; zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper releases the native object; false once it has done so.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without creating or copying anything.
  /// </summary>
  public PublisherStdMsgsHeader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsHeader obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Swaps the address and leaves ownership as it was.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the native address, consistent with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsHeader rhsc = rhs as PublisherStdMsgsHeader;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Two wrappers are equal when they share a native address.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsHeader o1, PublisherStdMsgsHeader o2) {
    // The object casts avoid recursion; null equals only null.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsHeader o1, PublisherStdMsgsHeader o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsHeader() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on this instance.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Cleared before the release so it can never happen twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsHeader(swigCPtr);
        }
      }
      // Reached on every path, so the handle always ends at zero.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsHeader(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsHeader__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Errors from the native constructor are rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsHeader(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsHeader__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsHeader(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsHeader__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsHeader msg) {
    // Native send errors are raised by the check that follows.
    valtaLixSWIGPINVOKE.PublisherStdMsgsHeader_sendMessage(swigCPtr, StdMsgsHeader.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
