/*
 * Lets managed code publish StdMsgsUInt16MultiArray messages through a native publisher that this
 * class wraps. The native pointer lives in swigCPtr and its ownership in swigCMemOwn. Constructors
 * set both, sendMessage reads the pointer, and Dispose(bool) consumes both. Equality, hashing and
 * getCPtr all work from that one pointer. A disposed wrapper keeps a zero handle, so it equals any
 * other disposed wrapper of this type.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsUInt16MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  public PublisherStdMsgsUInt16MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // Every public constructor ends up here with cMemoryOwn true, so the instances they create
    // free their native object on disposal.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsUInt16MultiArray obj) {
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
    PublisherStdMsgsUInt16MultiArray o = rhs as PublisherStdMsgsUInt16MultiArray;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsUInt16MultiArray o1, PublisherStdMsgsUInt16MultiArray o2) {
    // The reference check comes first, so comparing null with null never calls Equals on a null
    // instance.
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsUInt16MultiArray o1, PublisherStdMsgsUInt16MultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt16MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this serializes concurrent Dispose calls, so only one of them sees swigCMemOwn
    // still set.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException during release is swallowed, and the handle is still
            // zeroed below.
            unreference();
          } catch (System.AccessViolationException) {
            // A SWIG C++ exception must have occurred when deleting this item
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt16MultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsUInt16MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt16MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt16MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt16MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt16MultiArray msg) {
    // The send happens entirely in native code, and any pending error is rethrown right after.
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt16MultiArray_sendMessage(swigCPtr, StdMsgsUInt16MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
