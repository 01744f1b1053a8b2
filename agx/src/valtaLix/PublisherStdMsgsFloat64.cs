/*
 * Wraps a native StdMsgsFloat64 publisher in a managed class that carries its address and an
 * ownership flag. The constructors create the native object with topic and optionally qos and
 * inDomainId, then rethrow any native error. sendMessage forwards both native pointers to
 * valtaLixSWIGPINVOKE. Dispose, called directly or by the finalizer, releases an owned object once
 * and zeroes the handle; isReferencedClass() chooses unreference() or
 * delete_PublisherStdMsgsFloat64.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsFloat64 : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native address; reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must release the native object; false after the first release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn false means this wrapper never releases it.
  /// </summary>
  public PublisherStdMsgsFloat64(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsFloat64 obj) {
    // Null maps to a zero handle, so null can be handed to native calls.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Swaps the address while keeping the ownership flag as it was.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, in line with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsFloat64 rhsc = rhs as PublisherStdMsgsFloat64;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Same native address means equal, whatever the managed references are.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsFloat64 o1, PublisherStdMsgsFloat64 o2) {
    // The object casts avoid calling this operator recursively.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsFloat64 o1, PublisherStdMsgsFloat64 o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsFloat64() {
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
          // Cleared before the release so the object is never released twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsFloat64(swigCPtr);
        }
      }
      // Every path ends with a zero handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsFloat64(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native constructor errors are rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat64(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat64(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsFloat64 msg) {
    // A native send error is raised by the check below.
    valtaLixSWIGPINVOKE.PublisherStdMsgsFloat64_sendMessage(swigCPtr, StdMsgsFloat64.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
