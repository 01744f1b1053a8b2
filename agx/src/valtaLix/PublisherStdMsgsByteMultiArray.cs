/*
 * Owns a native publisher for byte multi-array messages and sends them through it. A publisher is
 * made from a topic, optionally with a QOS and a domain id, or it wraps an existing pointer, in
 * which case the caller chooses whether the wrapper owns it. sendMessage passes the message's
 * native pointer along with this publisher's pointer. Dispose, or the finalizer, releases an owned
 * publisher once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsByteMultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// While this is true, Dispose must free the native publisher; it is set to false just before the
  /// free, which stops a second free.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherStdMsgsByteMultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsByteMultiArray obj) {
    // Returns the stored handle as is, or a zero handle for a null wrapper.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing the native address makes wrappers that Equals treats as equal hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // The type test and the cast both use as, so arguments of other types go to base.Equals.
    if (rhs as PublisherStdMsgsByteMultiArray != null)
      return swigCPtr.Handle.Equals((rhs as PublisherStdMsgsByteMultiArray).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherStdMsgsByteMultiArray o1, PublisherStdMsgsByteMultiArray o2) {
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherStdMsgsByteMultiArray o1, PublisherStdMsgsByteMultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsByteMultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the finalizer is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls on the same wrapper, so two threads cannot both see
    // swigCMemOwn as true.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // This path is taken for objects that are not reference counted, and only when the
          // wrapper owns a non-zero pointer.
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsByteMultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsByteMultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByteMultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsByteMultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByteMultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsByteMultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByteMultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// After Dispose, the publisher handle is zero, and that zero is what the native send receives.
  /// </summary>
  public void sendMessage(StdMsgsByteMultiArray msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsByteMultiArray_sendMessage(swigCPtr, StdMsgsByteMultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
