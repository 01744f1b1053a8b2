/*
 * Wraps a native publisher that sends StdMsgsUInt64 messages. The native object is created by one
 * of three factories, chosen by which of topic, QOS and domain id are supplied, and the wrapper
 * owns what it creates. Both sending and construction surface native failures through
 * SWIGPendingException. On disposal, the native object is unreferenced or deleted once, and the
 * handle is reset to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsUInt64 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts cPtr as is, with no native call here, so a zero cPtr yields a wrapper whose later
  /// native calls receive a null pointer.
  /// </summary>
  public PublisherStdMsgsUInt64(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsUInt64 obj) {
    if(obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Uses the IntPtr hash of the address, consistent with Equals comparing addresses.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsUInt64 o = rhs as PublisherStdMsgsUInt64;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsUInt64 o1, PublisherStdMsgsUInt64 o2) {
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsUInt64 o1, PublisherStdMsgsUInt64 o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt64() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already done all the release work, so finalization is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // A SWIG C++ exception must have occurred when deleting this item
          }
        }
      } else {
        // Delete path for types that are not reference-counted. The flag is cleared first, so a
        // repeated call skips this branch.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt64(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsUInt64(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt64(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt64(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this publisher's pointer and msg's pointer. A disposed publisher passes a zero pointer
  /// for itself.
  /// </summary>
  public void sendMessage(StdMsgsUInt64 msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt64_sendMessage(swigCPtr, StdMsgsUInt64.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
