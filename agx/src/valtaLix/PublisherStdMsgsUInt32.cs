/*
 * Wraps a native publisher of StdMsgsUInt32 messages so C# can construct it for a topic, send
 * through it, and dispose of it. Each operation is a single call into valtaLixSWIGPINVOKE,
 * followed by a pending-exception check that rethrows native errors. Object identity is the native
 * pointer: getCPtr, Equals and GetHashCode all read it. Dispose(bool) gives up ownership once and
 * then clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsUInt32 : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the publisher. It is zero after disposal or when the wrapper is built from a
  /// null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public PublisherStdMsgsUInt32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsUInt32 obj) {
    // Null input yields a zero handle instead of throwing.
    if(obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsUInt32 o = rhs as PublisherStdMsgsUInt32;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsUInt32 o1, PublisherStdMsgsUInt32 o2) {
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsUInt32 o1, PublisherStdMsgsUInt32 o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass() picks the release path: unreference() in this branch, or the
      // type-specific delete call in the else branch.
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
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt32(swigCPtr);
        }
      }
      // Runs even when nothing was owned, so a borrowed pointer is also forgotten after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, so it holds -128 to 127. The two shorter overloads call different
  /// native factories instead of passing a value for it.
  /// </summary>
  public PublisherStdMsgsUInt32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt32(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt32 msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt32_sendMessage(swigCPtr, StdMsgsUInt32.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
