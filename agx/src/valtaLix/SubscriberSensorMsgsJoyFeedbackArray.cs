/*
 * Manages a native subscriber that delivers joystick feedback arrays into
 * SensorMsgsJoyFeedbackArray objects. Construction and reading go through native entry points, and
 * each is followed by a check that turns a pending native error into a C# exception. The native
 * object stays alive until Dispose or the finalizer releases it, by reference drop or by delete.
 * After that, the handle is zero and equality treats all disposed wrappers alike.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsJoyFeedbackArray : CSBase, IDisposable {
  /// <summary>
  /// Address of the native subscriber. Every native call from this class passes it, so it must be
  /// non-zero for a live object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag checked by Dispose. The public constructors always set it to true.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsJoyFeedbackArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it handles a null argument: null maps to a zero handle instead of a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SubscriberSensorMsgsJoyFeedbackArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash of the native address. Wrappers around the same native subscriber collide on purpose,
  /// which keeps the hash consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsJoyFeedbackArray rhsSubscriberSensorMsgsJoyFeedbackArray = rhs as SubscriberSensorMsgsJoyFeedbackArray;
    if (rhsSubscriberSensorMsgsJoyFeedbackArray != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsJoyFeedbackArray.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsJoyFeedbackArray o1, SubscriberSensorMsgsJoyFeedbackArray o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsJoyFeedbackArray o1, SubscriberSensorMsgsJoyFeedbackArray o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsJoyFeedbackArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// For example, an owned wrapper of a non-reference-counted class reaches delete once. A second
  /// call sees swigCMemOwn false and only resets the handle.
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
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsJoyFeedbackArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the pointer constructor with ownership true, so disposing this wrapper releases the
  /// new native subscriber.
  /// </summary>
  public SubscriberSensorMsgsJoyFeedbackArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedbackArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoyFeedbackArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedbackArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoyFeedbackArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoyFeedbackArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// outMsg must be a live wrapper for native code to write into. A null outMsg is sent as a zero
  /// handle.
  /// </summary>
  public bool receiveMessage(SensorMsgsJoyFeedbackArray outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsJoyFeedbackArray_receiveMessage(swigCPtr, SensorMsgsJoyFeedbackArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
