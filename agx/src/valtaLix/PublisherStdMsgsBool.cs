/*
 * Wraps a native publisher of boolean messages. The constructors that take a topic obtain a native
 * publisher and take ownership of it, and sendMessage passes a StdMsgsBool's native pointer to it.
 * Dispose, or the finalizer when Dispose was never called, releases the publisher once and then
 * zeroes the handle. Equality and hashing follow the native address rather than object identity.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsBool : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before any release so that the native publisher is freed only once.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherStdMsgsBool(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsBool obj) {
    // A null argument yields a zero handle rather than a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    // Changes only the pointer; ownership and the previously held object are left as they were.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as PublisherStdMsgsBool != null)
      return swigCPtr.Handle.Equals((rhs as PublisherStdMsgsBool).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherStdMsgsBool o1, PublisherStdMsgsBool o2) {
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherStdMsgsBool o1, PublisherStdMsgsBool o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsBool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this call, the finalizer would run Dispose(false) later; it would do nothing because
    // the handle is already zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Which release path is used depends on isReferencedClass(), not on the disposing argument.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsBool(swigCPtr);
        }
      }
      // The handle is reset even when nothing was released, so Equals treats every disposed
      // wrapper as equal.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Unlike the shorter overloads, this one also forwards a domain id, as an sbyte.
  /// </summary>
  public PublisherStdMsgsBool(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsBool__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsBool(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsBool__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsBool(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsBool__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsBool msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsBool_sendMessage(swigCPtr, StdMsgsBool.getCPtr(msg));
    // Errors that the native send records are rethrown here as managed exceptions.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
