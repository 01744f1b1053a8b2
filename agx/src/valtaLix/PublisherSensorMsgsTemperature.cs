/*
 * Manages the lifetime of a native temperature-message publisher and forwards messages to it. Each
 * topic-taking constructor asks the native layer for a new publisher and keeps the returned
 * pointer as owned. sendMessage passes both pointers to the native send, and Dispose or the
 * finalizer frees the publisher once, through unreference when isReferencedClass() is true and
 * through delete_PublisherSensorMsgsTemperature otherwise.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsTemperature : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native call
  /// that uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherSensorMsgsTemperature(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsTemperature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new pointer without freeing the old one or changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash comes from the native address, which keeps it consistent with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as PublisherSensorMsgsTemperature != null)
      return swigCPtr.Handle.Equals((rhs as PublisherSensorMsgsTemperature).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherSensorMsgsTemperature o1, PublisherSensorMsgsTemperature o2) {
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherSensorMsgsTemperature o1, PublisherSensorMsgsTemperature o2) {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsTemperature() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls run one after another, so the ownership flag is
    // checked and cleared by one caller at a time.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before unreference so that a later call skips the release.
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsTemperature(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Passing true as cMemoryOwn makes this wrapper responsible for freeing the publisher the native
  /// call returns.
  /// </summary>
  public PublisherSensorMsgsTemperature(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTemperature__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsTemperature(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTemperature__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsTemperature(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTemperature__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The publisher's own handle goes first and the message's native handle second.
  /// </summary>
  public void sendMessage(SensorMsgsTemperature msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsTemperature_sendMessage(swigCPtr, SensorMsgsTemperature.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
