/*
 * Publishes joy messages through a native publisher this wrapper holds by handle. The constructors
 * create the publisher from a topic with an optional QOS and domain id. sendMessage forwards
 * message handles to it, and Dispose frees the publisher once.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsJoy : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// True only for publishers this wrapper created or was given ownership of.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsJoy(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsJoy obj) {
// A zero handle stands for a null wrapper.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
if (rhs as PublisherSensorMsgsJoy != null)
{
  // Equality follows native handles, not managed references.
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsJoy).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsJoy o1, PublisherSensorMsgsJoy o2)
{
  if ((object)o1 == null)
    return (object)o2 == null;
  // Falls back to Equals once o1 is known to be non-null.
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsJoy o1, PublisherSensorMsgsJoy o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsJoy() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  // The finalizer is suppressed because release already happened.
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
// The lock serializes release, so a finalizer cannot run it alongside Dispose.
lock(this) {
    if (isReferencedClass()) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        try {
        // An access violation from unreference is caught and dropped.
        unreference();
   	} catch(AccessViolationException) {}
      }
    } else {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsJoy(swigCPtr);
      }
    }
    // The handle is always zeroed at the end, whichever path ran.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsJoy(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoy__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A pending native exception is thrown as soon as construction returns.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoy(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoy__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJoy(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJoy__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsJoy msg) {
    // msg is converted to its native handle, with null becoming zero.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsJoy_sendMessage(swigCPtr, SensorMsgsJoy.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
