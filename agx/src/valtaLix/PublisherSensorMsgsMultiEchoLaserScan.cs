/*
 * Drives a native publisher for SensorMsgsMultiEchoLaserScan messages from managed code. A topic
 * constructor makes the native publisher and owns it, and sendMessage pushes messages to it by
 * native handle. The wrapper compares and hashes by native address. Disposal frees the native
 * publisher only when owned, guarded by a lock, and leaves swigCPtr at zero whether or not
 * anything was freed.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsMultiEchoLaserScan : agx.CSBase, IDisposable {
  /// <summary>
  /// Pointer-adopting constructor. When cMemoryOwn is true, this wrapper becomes responsible for
  /// freeing the native object in Dispose.
  /// </summary>
  public PublisherSensorMsgsMultiEchoLaserScan(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle as is, or a zero handle for a null wrapper.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsMultiEchoLaserScan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Consistent with Equals because both use swigCPtr.Handle. After Dispose every wrapper of this
  /// type hashes the zero address.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsMultiEchoLaserScan r = rhs as PublisherSensorMsgsMultiEchoLaserScan;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object force reference null checks, so this operator is not called recursively.
  /// </summary>
  public static bool operator == (PublisherSensorMsgsMultiEchoLaserScan o1, PublisherSensorMsgsMultiEchoLaserScan o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  public static bool operator != (PublisherSensorMsgsMultiEchoLaserScan o1, PublisherSensorMsgsMultiEchoLaserScan o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsMultiEchoLaserScan() {
    Dispose(false);
  }

  /// <summary>
  /// Order matters: the release happens first, then finalization is suppressed, so the finalizer
  /// never repeats it.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: Dispose() on an owned wrapper takes the release path once. A later finalizer or
  /// second Dispose sees swigCMemOwn false and a zero address, so it only rewrites the zero handle.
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
          // Deletes through the native entry point, used for classes where isReferencedClass is
          // false.
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsMultiEchoLaserScan(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// inDomainId is a signed byte passed straight to the native factory, next to the topic and the
  /// QOS handle.
  /// </summary>
  public PublisherSensorMsgsMultiEchoLaserScan(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiEchoLaserScan__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsMultiEchoLaserScan(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiEchoLaserScan__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Topic-only form. The native overload decides the remaining settings.
  /// </summary>
  public PublisherSensorMsgsMultiEchoLaserScan(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiEchoLaserScan__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends through this wrapper's handle and throws any pending native exception once the call
  /// returns.
  /// </summary>
  public void sendMessage(SensorMsgsMultiEchoLaserScan msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsMultiEchoLaserScan_sendMessage(swigCPtr, SensorMsgsMultiEchoLaserScan.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
