/*
 * Lets managed code publish SensorMsgsLaserEcho messages through a native publisher reached via
 * valtaLixSWIGPINVOKE. Construction either adopts an existing pointer or asks the native side to
 * create a publisher for a topic. After that, sendMessage may be called repeatedly. State is the
 * native address plus an ownership flag, identity is that address, and release happens once
 * through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsLaserEcho : agx.CSBase, IDisposable {
  public PublisherSensorMsgsLaserEcho(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsLaserEcho obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address without freeing or unreferencing the previous native object, and
  /// swigCMemOwn keeps its old value.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsLaserEcho r = rhs as PublisherSensorMsgsLaserEcho;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator == (PublisherSensorMsgsLaserEcho o1, PublisherSensorMsgsLaserEcho o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  /// <summary>
  /// The same instance gives false at once. Otherwise the result is the negation of ==, so a null
  /// and a non-null wrapper are unequal.
  /// </summary>
  public static bool operator != (PublisherSensorMsgsLaserEcho o1, PublisherSensorMsgsLaserEcho o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose suppresses finalization.
  /// </summary>
  ~PublisherSensorMsgsLaserEcho() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Example: a wrapper built by a topic constructor owns its pointer, so the first Dispose frees
  /// it and clears the flag. A wrapper built with cMemoryOwn false only has its address zeroed.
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
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsLaserEcho(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// Chains to the pointer constructor with ownership true, then checks for an exception the native
  /// constructor left pending.
  /// </summary>
  public PublisherSensorMsgsLaserEcho(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserEcho__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsLaserEcho(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserEcho__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsLaserEcho(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsLaserEcho__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses this wrapper's current address, which is zero after Dispose.
  /// </summary>
  public void sendMessage(SensorMsgsLaserEcho msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsLaserEcho_sendMessage(swigCPtr, SensorMsgsLaserEcho.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
