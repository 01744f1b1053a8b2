/*
 * Holds a native publisher of StdMsgsEmpty messages through a HandleRef and exposes construction,
 * sending and release. Each constructor asks valtaLixSWIGPINVOKE for a new native object, marks it
 * owned, and then rethrows any pending native error. sendMessage forwards both native pointers.
 * Disposal, explicit or through the finalizer, gives the object back either with unreference() or
 * with delete_PublisherStdMsgsEmpty, and afterwards leaves a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsEmpty : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Address of the native publisher, or zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native object; a wrapper built with cMemoryOwn false
  /// never does.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it.
  /// </summary>
  public PublisherStdMsgsEmpty(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsEmpty obj) {
    // Returns a zero handle for null, so callers need no null check before a native call.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Replaces the address but keeps swigCMemOwn, so ownership of the new pointer follows the old
    // flag.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsEmpty rhsc = rhs as PublisherStdMsgsEmpty;
    if (!(rhsc != null))
      return base.Equals(rhs);
    // Equal when both wrap the same native address; objects of other types fall back to
    // base.Equals.
    return swigCPtr.Handle == rhsc.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherStdMsgsEmpty o1, PublisherStdMsgsEmpty o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherStdMsgsEmpty o1, PublisherStdMsgsEmpty o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsEmpty() {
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
          // Cleared first, so that a second Dispose, or an exception during release, cannot cause
          // a second release.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) { /* the referenced object has already been deleted */ }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsEmpty(swigCPtr);
        }
      }
      // Runs whether or not anything was released, so the handle is zero afterwards.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsEmpty(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsEmpty__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Turns a native failure from the constructor call into a managed exception.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsEmpty(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsEmpty__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsEmpty(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsEmpty__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsEmpty msg) {
    // The message's native pointer is passed as is; the pending-exception check reports native
    // errors.
    valtaLixSWIGPINVOKE.PublisherStdMsgsEmpty_sendMessage(swigCPtr, StdMsgsEmpty.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
