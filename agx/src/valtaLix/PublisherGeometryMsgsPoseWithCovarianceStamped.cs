/*
 * Lets managed code publish one message type through a native publisher object. The wrapper stores
 * the native address and an ownership flag. Constructors fill both from a native factory call.
 * sendMessage passes the address together with the message's own handle. Release runs under a
 * lock, happens at most once, and picks unreference() or the type's delete call depending on the
 * base class's isReferencedClass(). Comparisons use the address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsPoseWithCovarianceStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Zero once disposed; native calls made after that receive a zero address.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPoseWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored HandleRef itself, so the caller gets the same address this wrapper uses,
  /// with no ownership transfer.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsPoseWithCovarianceStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsPoseWithCovarianceStamped;
    // An argument of any other type, or null, is left to the base class's Equals.
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsPoseWithCovarianceStamped o1, PublisherGeometryMsgsPoseWithCovarianceStamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoseWithCovarianceStamped o1, PublisherGeometryMsgsPoseWithCovarianceStamped o2) {
    // Defined as the negation of ==, so its null handling matches: null != null is false.
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPoseWithCovarianceStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference(), so a Dispose racing in after the lock is released sees
          // nothing left to release.
          swigCMemOwn = false;
          try {
          unreference();
        } catch (AccessViolationException) {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
          return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoseWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The QOS argument is passed by its native handle, not by value.
  /// </summary>
  public PublisherGeometryMsgsPoseWithCovarianceStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovarianceStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseWithCovarianceStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovarianceStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseWithCovarianceStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovarianceStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoseWithCovarianceStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoseWithCovarianceStamped_sendMessage(swigCPtr, GeometryMsgsPoseWithCovarianceStamped.getCPtr(msg));
    // Raised after the native send has returned, carrying the error the native side recorded.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
