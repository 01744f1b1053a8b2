/*
 * Gives C# code a handle to a native publisher of StdMsgsFloat32MultiArray messages. The
 * constructors create the native object through valtaLixSWIGPINVOKE with one, two or three of
 * topic, qos and inDomainId, take ownership, and then rethrow any pending native error.
 * sendMessage passes the native pointers of the publisher and the message. The explicit Dispose
 * and the finalizer share Dispose(bool), which releases an owned object once by unreference() or
 * by delete and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsFloat32MultiArray : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native publisher address; zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper owns the native object; Dispose clears it before releasing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; no native object is created here.
  /// </summary>
  public PublisherStdMsgsFloat32MultiArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsFloat32MultiArray obj) {
    // A null argument yields a zero handle rather than an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Changes only the address; swigCMemOwn keeps its current value.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Derived from the native address, so wrappers that are Equals share a hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsFloat32MultiArray rhsc = rhs as PublisherStdMsgsFloat32MultiArray;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Two wrappers of this type are equal exactly when they hold the same native address.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsFloat32MultiArray o1, PublisherStdMsgsFloat32MultiArray o2) {
    // The object casts avoid recursion into this operator; null equals only null.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsFloat32MultiArray o1, PublisherStdMsgsFloat32MultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsFloat32MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls so the ownership flag is read and cleared under one
    // lock.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Clearing ownership first means a repeated Dispose skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsFloat32MultiArray(swigCPtr);
        }
      }
      // Runs on every path, so an unowned wrapper also ends with a zero handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsFloat32MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // If the native constructor recorded an error, it is thrown here as a managed exception.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat32MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat32MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsFloat32MultiArray msg) {
    // Native send failures are surfaced by the pending-exception check that follows.
    valtaLixSWIGPINVOKE.PublisherStdMsgsFloat32MultiArray_sendMessage(swigCPtr, StdMsgsFloat32MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
