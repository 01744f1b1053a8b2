/*
 * Wraps a native subscriber for float32 channel messages and keeps the native pointer together
 * with an ownership flag. The three public constructors differ only in whether a QOS and a domain
 * id are passed along with the topic. Each of them owns the native object it creates. After every
 * native call, a pending native exception is checked and rethrown. receiveMessage reads into a
 * caller-supplied message, and Dispose frees the native subscriber once before zeroing the
 * pointer.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsChannelFloat32 : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsChannelFloat32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsChannelFloat32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Changes which native object the wrapper points to but keeps the current ownership flag.
/// </summary>
protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsChannelFloat32 p = rhs as SubscriberSensorMsgsChannelFloat32;
    if (p == null)
      return base.Equals(rhs);
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberSensorMsgsChannelFloat32 o1, SubscriberSensorMsgsChannelFloat32 o2) {
    // Casting to object compares the references directly instead of calling this operator again.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsChannelFloat32 o1, SubscriberSensorMsgsChannelFloat32 o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsChannelFloat32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the object is disposed explicitly, the finalizer would have nothing to release, so it
    // is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the release, so nested or repeated disposal does nothing.
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsChannelFloat32(swigCPtr);
        }
      }
      // The handle is zeroed in every case, so getCPtr on a disposed wrapper returns a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsChannelFloat32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsChannelFloat32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A failure inside the native constructor shows up as a pending exception and is thrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsChannelFloat32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsChannelFloat32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsChannelFloat32(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsChannelFloat32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsChannelFloat32 outMsg) {
    // The result is the native return value. A null outMsg is passed as a zero pointer.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsChannelFloat32_receiveMessage(swigCPtr, SensorMsgsChannelFloat32.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
