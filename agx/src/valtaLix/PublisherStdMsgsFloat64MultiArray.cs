/*
 * Exposes a native StdMsgsFloat64MultiArray publisher to C# through a HandleRef. Each constructor
 * builds the native object through valtaLixSWIGPINVOKE from topic and optionally qos and
 * inDomainId, owns it, and rethrows any pending native error. sendMessage passes the native
 * pointers of the publisher and the message. Dispose(bool) is shared by Dispose and the finalizer:
 * under a lock it releases an owned object once, with unreference() or a delete call depending on
 * isReferencedClass(), and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsFloat64MultiArray : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Address of the native publisher; zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object; Dispose clears it before releasing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer created elsewhere; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public PublisherStdMsgsFloat64MultiArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsFloat64MultiArray obj) {
    // A null wrapper yields a zero handle, so callers can pass null.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Only the address changes; swigCMemOwn keeps its value.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Based on the native address, so equal wrappers hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsFloat64MultiArray rhsc = rhs as PublisherStdMsgsFloat64MultiArray;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Equality is by native address; other types fall back to base.Equals.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsFloat64MultiArray o1, PublisherStdMsgsFloat64MultiArray o2) {
    // Casting to object keeps this operator from calling itself; null equals only null.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsFloat64MultiArray o1, PublisherStdMsgsFloat64MultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsFloat64MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the ownership check and the release one step for concurrent callers.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Clearing the flag first stops a repeated Dispose from releasing again.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsFloat64MultiArray(swigCPtr);
        }
      }
      // Runs whether or not anything was released, leaving a zero handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsFloat64MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native error recorded by the constructor call is thrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat64MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat64MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat64MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsFloat64MultiArray msg) {
    // Native send failures surface through the pending-exception check below.
    valtaLixSWIGPINVOKE.PublisherStdMsgsFloat64MultiArray_sendMessage(swigCPtr, StdMsgsFloat64MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
