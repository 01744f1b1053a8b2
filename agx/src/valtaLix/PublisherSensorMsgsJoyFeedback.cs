/*
 * Wraps a native publisher that sends SensorMsgsJoyFeedback messages through the
 * valtaLixSWIGPINVOKE entry points. A constructor creates the native publisher for a topic,
 * optionally with a QOS and a domain id, and sendMessage passes a message's native handle to it.
 * The native address lives in swigCPtr and ownership in swigCMemOwn. Equality and hashing follow
 * that address, and Dispose or the finalizer releases the native object at most once before
 * zeroing the address.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsJoyFeedback : agx.CSBase, IDisposable {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose later frees it, and the
  /// HandleRef keeps this wrapper reachable while a native call uses the pointer.
  /// </summary>
  public PublisherSensorMsgsJoyFeedback(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers may pass null and the native side receives a
  /// null pointer.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsJoyFeedback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects. After Dispose both hold zero, so two disposed wrappers compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsJoyFeedback r = rhs as PublisherSensorMsgsJoyFeedback;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator == (PublisherSensorMsgsJoyFeedback o1, PublisherSensorMsgsJoyFeedback o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  public static bool operator != (PublisherSensorMsgsJoyFeedback o1, PublisherSensorMsgsJoyFeedback o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsJoyFeedback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposal. Clearing swigCMemOwn before the release means a
  /// second call, for example Dispose followed by the finalizer, finds nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsJoyFeedback(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// The new native object is owned by this wrapper. Any error the native side recorded during
  /// construction is rethrown here as a managed exception.
  /// </summary>
  public PublisherSensorMsgsJoyFeedback(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedback__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoyFeedback(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedback__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoyFeedback(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedback__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null msg is sent as a zero handle. A pending native error is thrown only after the native
  /// call has returned.
  /// </summary>
  public void sendMessage(SensorMsgsJoyFeedback msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsJoyFeedback_sendMessage(swigCPtr, SensorMsgsJoyFeedback.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
