/*
 * Provides a disposable managed handle to a native publisher of char messages. Constructing it
 * from a topic creates the native publisher and gives ownership to this wrapper, and sendMessage
 * passes a StdMsgsChar's native pointer on to that publisher. The release path, unreference or
 * delete_PublisherStdMsgsChar, is chosen by isReferencedClass(), and it runs only while
 * swigCMemOwn is true and the handle is non-zero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsChar : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; the first release clears it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) is passed on every path, and ownership is tracked here in swigCMemOwn.
  /// </summary>
  public PublisherStdMsgsChar(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsChar obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    // The old pointer is not freed, so the caller is responsible for it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as PublisherStdMsgsChar != null)
      return swigCPtr.Handle.Equals((rhs as PublisherStdMsgsChar).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Null-safe equality: null == null is true, and otherwise the comparison is by native address.
  /// </summary>
  public static bool operator ==( PublisherStdMsgsChar o1, PublisherStdMsgsChar o2) {
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherStdMsgsChar o1, PublisherStdMsgsChar o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsChar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Taking the lock on the instance means that concurrent disposals of one wrapper do not
    // overlap.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsChar(swigCPtr);
        }
      }
      // A zeroed handle makes later Dispose calls do nothing and gives getCPtr a zero pointer to
      // return.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsChar(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsChar__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsChar(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsChar__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes only the topic to the native constructor.
  /// </summary>
  public PublisherStdMsgsChar(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsChar__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsChar msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsChar_sendMessage(swigCPtr, StdMsgsChar.getCPtr(msg));
    // Exceptions that the native send leaves pending are rethrown after it returns.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
