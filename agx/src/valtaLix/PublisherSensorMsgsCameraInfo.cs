/*
 * Represents one native publisher through a HandleRef. It is built from a topic with an optional
 * QOS and domain id, and it sends SensorMsgsCameraInfo messages by handle. Each native call is
 * followed by a check that rethrows an error left pending by the native side. Dispose releases an
 * owned object once, guarded by a lock, and zeroes the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsCameraInfo : agx.CSBase, IDisposable {
  /// <summary>
  /// Held as HandleRef so this wrapper stays reachable while a native call uses the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherSensorMsgsCameraInfo(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // Ownership is taken from the caller as given. The topic constructors always pass true.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsCameraInfo obj) {
    // Lets callers pass a null publisher without dereferencing it.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherSensorMsgsCameraInfo rhsCast = rhs as PublisherSensorMsgsCameraInfo;
    // Equality is by native address, so the same object wrapped twice compares equal.
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherSensorMsgsCameraInfo o1, PublisherSensorMsgsCameraInfo o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherSensorMsgsCameraInfo o1, PublisherSensorMsgsCameraInfo o2) {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsCameraInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from repeating the release already done.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two threads from both seeing ownership as true and releasing twice.
    lock(this) {
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before delete, so no later Dispose repeats the delete.
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsCameraInfo(swigCPtr);
        }
      }
      // Applied even for non-owning wrappers, which never free the object.
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherSensorMsgsCameraInfo(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCameraInfo__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the native overload without a domain id.
  /// </summary>
  public PublisherSensorMsgsCameraInfo(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCameraInfo__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsCameraInfo(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCameraInfo__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsCameraInfo msg) {
    // Any error raised inside the native send is rethrown on the next line.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsCameraInfo_sendMessage(swigCPtr, SensorMsgsCameraInfo.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
