/*
 * Managed handle for a native publisher of twist messages. It stores the native address and an
 * ownership flag; the topic constructors create and own the native object, sendMessage forwards a
 * message's native handle, and Dispose or the finalizer release the native object once before
 * zeroing the address. Comparison and hashing use the native address, not managed identity.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTwist : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; wrappers built with false never free the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsTwist(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsTwist obj) {
   if(obj != (PublisherGeometryMsgsTwist)null) {
    return obj.swigCPtr;
   }
   return new HandleRef(null, IntPtr.Zero);
 }

 /// <summary>
 /// Swaps the native address but leaves the ownership flag as it was.
 /// </summary>
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Falls back to base.Equals when rhs is null or another type.
  /// </summary>
  public override bool Equals(object rhs) {
    PublisherGeometryMsgsTwist lhsCasted = rhs as PublisherGeometryMsgsTwist;

    if (lhsCasted != (PublisherGeometryMsgsTwist)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTwist o1, PublisherGeometryMsgsTwist o2) {
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTwist o1, PublisherGeometryMsgsTwist o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTwist() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is no longer needed once the native object has been released here.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls on this wrapper, so only one of them sees the
    // ownership flag set.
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTwist(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsTwist(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwist__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwist(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwist__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwist(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwist__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTwist msg) {
    // The publisher's own handle and the message's handle are passed as a pair; a null msg becomes
    // a zero handle via getCPtr.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTwist_sendMessage(swigCPtr, GeometryMsgsTwist.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
