/*
 * Wraps a native publisher for StdMsgsInt8MultiArray messages behind a HandleRef. Each public
 * constructor calls a native factory through valtaLixSWIGPINVOKE, takes ownership of the returned
 * pointer, and then rethrows any exception the native side left pending. sendMessage follows the
 * same call-then-check pattern. Equality and hashing use the native address, not the managed
 * reference. Dispose and the finalizer share one release path that frees or unreferences the
 * native object at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsInt8MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or the finalizer does nothing more.
  /// </summary>
  protected bool swigCMemOwn;
  
  public PublisherStdMsgsInt8MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsInt8MultiArray obj) {
    // A null wrapper becomes a zero handle, which the native side receives as a null pointer.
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
    PublisherStdMsgsInt8MultiArray o = rhs as PublisherStdMsgsInt8MultiArray;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsInt8MultiArray o1, PublisherStdMsgsInt8MultiArray o2) {
    // Two nulls are equal, and null against an instance is not. Otherwise, two distinct wrappers
    // over the same pointer compare equal.
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsInt8MultiArray o1, PublisherStdMsgsInt8MultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsInt8MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native types are released with unreference() rather than the delete call
      // in the else branch.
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
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsInt8MultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsInt8MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt8MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A failure inside the native constructor is recorded as a pending exception and surfaces
    // here, after the wrapper already holds and owns the returned pointer.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsInt8MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt8MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsInt8MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsInt8MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsInt8MultiArray msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsInt8MultiArray_sendMessage(swigCPtr, StdMsgsInt8MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
