/*
 * Wraps a native publisher of vector messages on a topic. The address sits in a HandleRef
 * alongside an ownership flag; topic constructors create and own the publisher, and sendMessage
 * forwards each message's native handle. Disposal releases the publisher once, choosing
 * unreference() or the native delete by isReferencedClass(), and zeroes the address; equality and
 * hashing use that address.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsVector3 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers that only borrow a native object; those never release it.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsVector3(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Accepts null and returns a zero handle, letting optional wrappers go straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsVector3 obj) {
   if(obj != (PublisherGeometryMsgsVector3)null) {
    return obj.swigCPtr;
   }
   return new HandleRef(null, IntPtr.Zero);
 }

 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsVector3 lhsCasted = rhs as PublisherGeometryMsgsVector3;

    if (lhsCasted != (PublisherGeometryMsgsVector3)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  /// <summary>
  /// Two null references are equal; otherwise the comparison is by native address through Equals.
  /// </summary>
  public static bool operator==(PublisherGeometryMsgsVector3 o1, PublisherGeometryMsgsVector3 o2) {
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsVector3 o1, PublisherGeometryMsgsVector3 o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsVector3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released, so the finalizer would find nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsVector3(swigCPtr);
        }
      }
      // Done whether or not anything was released, so later calls see a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// All three constructors pass true for ownership; this one also forwards the QOS handle and
  /// domain id.
  /// </summary>
  public PublisherGeometryMsgsVector3(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsVector3(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsVector3(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsVector3 msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsVector3_sendMessage(swigCPtr, GeometryMsgsVector3.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
