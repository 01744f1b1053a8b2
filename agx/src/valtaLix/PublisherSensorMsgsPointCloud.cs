/*
 * Manages the lifetime of a native PointCloud publisher and sends messages through it. The
 * constructors build the native object and take ownership. sendMessage passes the handles of the
 * publisher and the message to a native call, then rethrows any pending native error. Dispose or
 * the finalizer releases the publisher exactly once under a lock.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsPointCloud : agx.CSBase, IDisposable {
  /// <summary>
  /// Passed to every native call as the target publisher; it is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the public constructors with cMemoryOwn true; other callers can wrap a pointer they
  /// keep owning by passing false.
  /// </summary>
  public PublisherSensorMsgsPointCloud(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsPointCloud obj) {
    // Lets native calls accept a null wrapper, which becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    // Equality means the same native address; any other kind of object is compared by the base
    // class.
    PublisherSensorMsgsPointCloud obj = rhs as PublisherSensorMsgsPointCloud;
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsPointCloud o1, PublisherSensorMsgsPointCloud o2)
  {
    // Falls through to Equals only when o1 is non-null.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsPointCloud o1, PublisherSensorMsgsPointCloud o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~PublisherSensorMsgsPointCloud() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent releases; the ownership flag checked inside decides whether any
    // release happens.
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
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsPointCloud(swigCPtr);
        }
      }
      // Reset even when nothing was owned, so a borrowed pointer is also forgotten after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each overload calls a different native factory; this one also passes the domain id.
  /// </summary>
  public PublisherSensorMsgsPointCloud(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but without a domain id.
  /// </summary>
  public PublisherSensorMsgsPointCloud(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsPointCloud(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsPointCloud msg) {
    // Errors raised inside the native send surface here as a managed exception.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsPointCloud_sendMessage(swigCPtr, SensorMsgsPointCloud.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
