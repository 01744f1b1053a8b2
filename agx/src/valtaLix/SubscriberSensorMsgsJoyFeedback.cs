/*
 * Provides a C# handle to a native subscriber for joystick feedback messages. A constructor hands
 * the topic and optional QOS and domain id to a native factory, takes ownership, and checks for a
 * pending native exception. receiveMessage writes into a caller-owned SensorMsgsJoyFeedback and
 * returns the native bool. Dispose and the finalizer share one release path, which frees the
 * native object once and leaves the wrapper holding a zero handle.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsJoyFeedback : CSBase, IDisposable {
  /// <summary>
  /// The native address is stored as a HandleRef so the wrapper cannot be collected while native
  /// code is mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used both by the public constructors, with ownership true, and by code that wraps a pointer it
  /// got elsewhere, which may pass false.
  /// </summary>
  public SubscriberSensorMsgsJoyFeedback(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsJoyFeedback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality by native address matches GetHashCode, so wrappers behave consistently as dictionary
  /// keys while undisposed.
  /// </summary>
  public override bool Equals(object rhs) {
    SubscriberSensorMsgsJoyFeedback rhsSubscriberSensorMsgsJoyFeedback = rhs as SubscriberSensorMsgsJoyFeedback;
    if (rhsSubscriberSensorMsgsJoyFeedback != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsJoyFeedback.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsJoyFeedback o1, SubscriberSensorMsgsJoyFeedback o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsJoyFeedback o1, SubscriberSensorMsgsJoyFeedback o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsJoyFeedback() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before calling unreference or delete means a second Dispose finds the
  /// flag false and releases nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
        unreference();
        } catch (AccessViolationException) {
        }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsJoyFeedback(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The sbyte domain id is passed to native code unchanged. The QOS argument is reduced to its
  /// native handle through QOS.getCPtr.
  /// </summary>
  public SubscriberSensorMsgsJoyFeedback(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedback__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoyFeedback(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedback__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoyFeedback(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedback__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code fills outMsg. The wrapper only forwards both handles and rethrows a pending
  /// exception.
  /// </summary>
  public bool receiveMessage(SensorMsgsJoyFeedback outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsJoyFeedback_receiveMessage(swigCPtr, SensorMsgsJoyFeedback.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
