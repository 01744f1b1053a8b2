/*
 * Manages the lifetime of a native subscriber for camera info messages and forwards reads to it.
 * The public constructors pass a topic, with an optional QOS and an optional domain id, to a
 * native factory, and the wrapper owns the result. After each native call, any pending native
 * exception is thrown. receiveMessage fills a message object that the caller owns. Disposal
 * releases the native object once under a lock and then zeroes the pointer.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsCameraInfo : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. Only an owning wrapper releases the native object when it is disposed.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsCameraInfo(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsCameraInfo obj) {
    // Given null, this returns a zero handle, so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsCameraInfo p = rhs as SubscriberSensorMsgsCameraInfo;
    if (p == null)
      return base.Equals(rhs);
    // Wrappers are equal when they hold the same native address.
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberSensorMsgsCameraInfo o1, SubscriberSensorMsgsCameraInfo o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsCameraInfo o1, SubscriberSensorMsgsCameraInfo o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsCameraInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // This lock serializes disposal between the finalizer thread and user code.
    lock(this) {
      // A referenced class gives up its reference through unreference. Any other class uses the
      // delete call for this type.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsCameraInfo(swigCPtr);
        }
      }
      // The pointer is always reset, owned or not, so the wrapper no longer points at the released
      // object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsCameraInfo(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCameraInfo__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsCameraInfo(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCameraInfo__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsCameraInfo(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsCameraInfo__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsCameraInfo outMsg) {
    // The caller keeps ownership of outMsg. Only its pointer is passed to the native side.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsCameraInfo_receiveMessage(swigCPtr, SensorMsgsCameraInfo.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
