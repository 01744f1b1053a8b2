/*
 * Wraps a native publisher that sends StdMsgsInt32 messages on a named topic. The topic
 * constructors create the native object and own it, and sendMessage hands both native handles to
 * valtaLixSWIGPINVOKE. Equality follows the native pointer. Dispose or the finalizer releases that
 * pointer once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsInt32 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object. It is cleared before the release,
  /// so a second Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;
  public PublisherStdMsgsInt32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsInt32 obj) {
    // A null wrapper yields a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsInt32 lhs = rhs as PublisherStdMsgsInt32;
    if (lhs != null) {
      // Separate wrappers around one native pointer are equal. Two disposed wrappers both hold
      // zero, so they are equal too.
      return swigCPtr.Handle == lhs.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator == (PublisherStdMsgsInt32 o1, PublisherStdMsgsInt32 o2) {
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator != (PublisherStdMsgsInt32 o1, PublisherStdMsgsInt32 o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsInt32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this wrapper makes concurrent Dispose calls on it run one after another.
    lock(this) {
        if( this.isReferencedClass() ) {
            if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (AccessViolationException) {
              }
            }
        }
      else {
        if(swigCMemOwn && ( swigCPtr.Handle != IntPtr.Zero )) {
          swigCMemOwn = false;
          // Deletion happens only when this wrapper owns a non-zero pointer. Pointers wrapped with
          // cMemoryOwn false are left alone.
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsInt32(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsInt32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsInt32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsInt32(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsInt32 msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsInt32_sendMessage(swigCPtr, StdMsgsInt32.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
