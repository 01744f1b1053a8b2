/*
 * Holds a native subscriber for battery state messages and exposes construction, message reception
 * and disposal. Each public constructor passes a topic, and optionally a QOS and a domain id, to a
 * native factory and owns what it returns. After each native call, a recorded native exception is
 * rethrown. receiveMessage writes the received data into a message the caller provides. Dispose,
 * or else the finalizer, releases the native side once under a lock.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsBatteryState : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When this flag is false, the wrapper only borrows the pointer, and disposal leaves the native
  /// object alone.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// For example, passing false for cMemoryOwn wraps an existing pointer that some other owner will
  /// free.
  /// </summary>
  public SubscriberSensorMsgsBatteryState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsBatteryState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsBatteryState p = rhs as SubscriberSensorMsgsBatteryState;
    // For an argument of another type or null, the check falls back to the base Equals.
    if (p == null)
      return base.Equals(rhs);
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberSensorMsgsBatteryState o1, SubscriberSensorMsgsBatteryState o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsBatteryState o1, SubscriberSensorMsgsBatteryState o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsBatteryState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is not needed, so it is suppressed here.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared first, so a repeated Dispose skips the release.
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsBatteryState(swigCPtr);
        }
      }
      // After disposal the handle is zero, and equality and hashing then use that zero value.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsBatteryState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsBatteryState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsBatteryState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsBatteryState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsBatteryState(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsBatteryState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsBatteryState outMsg) {
    // Returns false or true as the native subscriber reports it. A null message becomes a zero
    // pointer.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsBatteryState_receiveMessage(swigCPtr, SensorMsgsBatteryState.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
