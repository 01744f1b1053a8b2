/*
 * Wraps a native publisher for SensorMsgsJoyFeedbackArray messages. The three public constructors
 * differ only in how many of topic, QOS and domain id they pass to the native factory, and each
 * takes ownership of the result. sendMessage forwards a message handle together with swigCPtr.
 * Cleanup goes through Dispose(bool), which frees the native object only while swigCMemOwn is set
 * and then leaves swigCPtr at zero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsJoyFeedbackArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Wraps a pointer obtained elsewhere. Pass cMemoryOwn as false when something else frees that
  /// object, so this wrapper never deletes it.
  /// </summary>
  public PublisherSensorMsgsJoyFeedbackArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsJoyFeedbackArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash comes from the native address, matching Equals. It changes once Dispose or
  /// ReconfigureSwigPointer replaces swigCPtr, so a wrapper stored in a hashed collection is found
  /// again only while its address stays the same.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsJoyFeedbackArray r = rhs as PublisherSensorMsgsJoyFeedbackArray;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// ReferenceEquals covers the same instance and the both-null case. The object casts keep the
  /// null checks from calling this operator again.
  /// </summary>
  public static bool operator == (PublisherSensorMsgsJoyFeedbackArray o1, PublisherSensorMsgsJoyFeedbackArray o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  public static bool operator != (PublisherSensorMsgsJoyFeedbackArray o1, PublisherSensorMsgsJoyFeedbackArray o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsJoyFeedbackArray() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize follows the release so the finalizer does not run Dispose(false) a second
  /// time on an already released object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Objects for which isReferencedClass returns true are released through unreference, with an
      // access violation from that call caught and ignored. All others are deleted through the
      // native delete entry point.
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
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsJoyFeedbackArray(swigCPtr);
        }
      }
      // The address is zeroed even when this wrapper did not own it, so later getCPtr calls hand
      // out a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public PublisherSensorMsgsJoyFeedbackArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedbackArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoyFeedbackArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedbackArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoyFeedbackArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoyFeedbackArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null msg reaches the native call as a zero handle. A native failure is rethrown after the
  /// call returns.
  /// </summary>
  public void sendMessage(SensorMsgsJoyFeedbackArray msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsJoyFeedbackArray_sendMessage(swigCPtr, SensorMsgsJoyFeedbackArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
