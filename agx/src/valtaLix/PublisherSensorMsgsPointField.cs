/*
 * Exposes a native PointField publisher to managed code. Construction, sending and release each go
 * through valtaLixSWIGPINVOKE with the stored handle. Any native error is rethrown right after the
 * call that raised it. Ownership is tracked so that the native object is released once, by
 * whichever of Dispose and the finalizer runs first.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsPointField : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef pairs the address with this wrapper so the wrapper is not collected during an
  /// interop call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) is passed for every instance; ownership is tracked here in swigCMemOwn.
  /// </summary>
  public PublisherSensorMsgsPointField(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also works for a null wrapper, returning a zero handle in that case.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsPointField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Uses as so that a non-wrapper rhs falls to base.Equals instead of throwing.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsPointField obj = rhs as PublisherSensorMsgsPointField;
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  /// <summary>
  /// A null o1 equals only a null o2.
  /// </summary>
  public static bool operator== (PublisherSensorMsgsPointField o1, PublisherSensorMsgsPointField o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsPointField o1, PublisherSensorMsgsPointField o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path: releases the native object if Dispose was never called.
  /// </summary>
  ~PublisherSensorMsgsPointField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Body is identical for both callers; the lock and the ownership flag guard against a double
  /// release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Reached only for classes that isReferencedClass reports false for.
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsPointField(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates the native publisher for topic with the given QOS and domain id and owns it.
  /// </summary>
  public PublisherSensorMsgsPointField(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointField__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsPointField(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointField__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsPointField(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointField__SWIG_2(topic), true) {
    // The native factory sees only the topic string.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsPointField msg) {
    // Looks up msg's native pointer and sends it through this publisher.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsPointField_sendMessage(swigCPtr, SensorMsgsPointField.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
