/*
 * Keeps a HandleRef to a native publisher object and forwards its creation, SensorMsgsBatteryState
 * sends and release to valtaLixSWIGPINVOKE. Each topic constructor checks for a pending native
 * error before returning. Dispose runs under a lock, releases an owned object once through
 * unreference or delete, and leaves a zero handle behind. Hashing and equality use that native
 * address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsBatteryState : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only while it is true and the handle is nonzero does Dispose free anything.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherSensorMsgsBatteryState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsBatteryState obj) {
    // Returns the stored HandleRef as is, or a zero handle for null.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Does not free the previous object. Ownership stays whatever it was.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherSensorMsgsBatteryState rhsCast = rhs as PublisherSensorMsgsBatteryState;
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherSensorMsgsBatteryState o1, PublisherSensorMsgsBatteryState o2) {
    // Checking o1 by reference first avoids a NullReferenceException when o1 is null.
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherSensorMsgsBatteryState o1, PublisherSensorMsgsBatteryState o2) {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsBatteryState() {
    // Dispose(bool) takes the same path whether or not it was called from here.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before unreference, so a second Dispose skips this branch.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsBatteryState(swigCPtr);
        }
      }
      // From here on, getCPtr yields IntPtr.Zero and the hash becomes that of zero.
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// A null qos is sent as a zero handle. Native failures are reported as a pending exception, then
  /// thrown below.
  /// </summary>
  public PublisherSensorMsgsBatteryState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsBatteryState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsBatteryState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsBatteryState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsBatteryState(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsBatteryState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsBatteryState msg) {
    // The message travels by native handle. A null msg yields a zero pointer.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsBatteryState_sendMessage(swigCPtr, SensorMsgsBatteryState.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
