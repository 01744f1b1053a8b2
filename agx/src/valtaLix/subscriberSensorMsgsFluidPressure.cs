/*
 * Wraps a native subscriber for fluid pressure messages, pairing its pointer with a flag that says
 * whether the wrapper owns it. Each public constructor creates the native subscriber from a topic,
 * an optional QOS and an optional domain id, and owns the result. A native exception left pending
 * by a call is rethrown right after that call. receiveMessage copies a message into a
 * caller-supplied object. Disposal, whether explicit or from the finalizer, releases the native
 * side once.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsFluidPressure : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// If this flag is false, the wrapper borrows the pointer and disposal never frees it.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsFluidPressure(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsFluidPressure obj) {
    // A null wrapper becomes a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsFluidPressure p = rhs as SubscriberSensorMsgsFluidPressure;
    if (p == null)
      return base.Equals(rhs);
    // Equality depends only on the native address, not on ownership.
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberSensorMsgsFluidPressure o1, SubscriberSensorMsgsFluidPressure o2) {
    // The casts to object avoid re-entering this operator.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsFluidPressure o1, SubscriberSensorMsgsFluidPressure o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsFluidPressure() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and Dispose from releasing the pointer at the same time.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped first, so a second Dispose skips the release.
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsFluidPressure(swigCPtr);
        }
      }
      // The handle is cleared last, after any release.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsFluidPressure(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsFluidPressure__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsFluidPressure(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsFluidPressure__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsFluidPressure(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsFluidPressure__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsFluidPressure outMsg) {
    // A true or false result comes directly from the native subscriber, and a null outMsg becomes
    // a zero pointer.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsFluidPressure_receiveMessage(swigCPtr, SensorMsgsFluidPressure.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
