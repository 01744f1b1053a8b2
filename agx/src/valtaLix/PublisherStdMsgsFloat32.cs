/*
 * Wraps a native StdMsgsFloat32 publisher behind a HandleRef plus an ownership flag. The three
 * constructors differ only in how many of topic, qos and inDomainId reach the native constructor;
 * each one owns what it gets. sendMessage hands the native pointers of publisher and message to
 * valtaLixSWIGPINVOKE. Dispose releases the native object once, by unreference() when
 * isReferencedClass() is true and by delete otherwise, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsFloat32 : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Native address; zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set only while this wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; cMemoryOwn decides whether Dispose may release it.
  /// </summary>
  public PublisherStdMsgsFloat32(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsFloat32 obj) {
    // Null becomes a zero handle, so null can be passed on to native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Ownership is left untouched when the address is swapped.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hash of the native address, consistent with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsFloat32 rhsc = rhs as PublisherStdMsgsFloat32;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Equality compares native addresses, not managed references.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsFloat32 o1, PublisherStdMsgsFloat32 o2) {
    // The object cast keeps this from calling itself; null equals only null.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsFloat32 o1, PublisherStdMsgsFloat32 o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsFloat32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards the ownership check and the release against concurrent Dispose calls.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Cleared before releasing, so no path releases the object twice.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsFloat32(swigCPtr);
        }
      }
      // The handle is zeroed on every path through Dispose.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsFloat32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors raised during construction are rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsFloat32(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsFloat32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsFloat32 msg) {
    // Errors from the native send come back through the check below.
    valtaLixSWIGPINVOKE.PublisherStdMsgsFloat32_sendMessage(swigCPtr, StdMsgsFloat32.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
