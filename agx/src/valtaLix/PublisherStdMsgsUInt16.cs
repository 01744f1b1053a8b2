/*
 * Publishes StdMsgsUInt16 messages by forwarding to a native publisher object. The three
 * constructors differ in whether a QOS and an sbyte domain id are given. Each creates the native
 * object and hands its pointer to the pointer-adopting constructor with ownership set. Every
 * native call is followed by a check of SWIGPendingException that rethrows an error raised
 * natively. Release happens in Dispose(bool), reached from Dispose() or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsUInt16 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public PublisherStdMsgsUInt16(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsUInt16 obj) {
    if(obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the pointer so that wrappers Equals treats as equal get equal hash codes.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsUInt16 o = rhs as PublisherStdMsgsUInt16;
    // Anything that is not this wrapper type, including null, falls back to the base class
    // comparison.
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsUInt16 o1, PublisherStdMsgsUInt16 o2) {
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsUInt16 o1, PublisherStdMsgsUInt16 o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~PublisherStdMsgsUInt16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release call, so even if that call throws, the pointer is never
          // released twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // A SWIG C++ exception must have occurred when deleting this item
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt16(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// QOS.getCPtr turns a null qos into a zero pointer, which is what the native factory then
  /// receives.
  /// </summary>
  public PublisherStdMsgsUInt16(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt16(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt16(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt16 msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt16_sendMessage(swigCPtr, StdMsgsUInt16.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
