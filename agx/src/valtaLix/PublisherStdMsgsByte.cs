/*
 * Connects managed code to a native publisher of byte messages. The constructors that take a topic
 * build the native publisher and own it, sendMessage forwards a StdMsgsByte's pointer to it, and
 * the Dispose path frees the publisher at most once before zeroing the handle. The constructors
 * and sendMessage check for a pending native exception right after their native call and throw it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsByte : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper from being collected while a native call that uses the
  /// pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means the object is borrowed, and Dispose will not delete or unreference it.
  /// </summary>
  public PublisherStdMsgsByte(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsByte obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Two wrappers around the same native publisher are equal even though they are separate
    // managed objects.
    if (rhs as PublisherStdMsgsByte != null)
      return swigCPtr.Handle.Equals((rhs as PublisherStdMsgsByte).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherStdMsgsByte o1, PublisherStdMsgsByte o2) {
    // The casts to object compare references directly and avoid recursing into this operator.
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherStdMsgsByte o1, PublisherStdMsgsByte o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer shares the Dispose(bool) path and honours the same ownership flag.
  /// </summary>
  ~PublisherStdMsgsByte() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Any AccessViolationException is ignored so that disposal can finish resetting the
          // handle.
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsByte(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsByte(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByte__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The QOS is passed as its native handle, obtained from QOS.getCPtr.
  /// </summary>
  public PublisherStdMsgsByte(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByte__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsByte(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsByte__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsByte msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsByte_sendMessage(swigCPtr, StdMsgsByte.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
