/*
 * Sends illuminance messages through a native publisher that this class owns by handle. A topic
 * constructor, optionally given a QOS and a domain id, creates the publisher, and sendMessage
 * forwards each message's native handle to it. Dispose or the finalizer releases it, and any
 * exception left pending by a native call is rethrown right after that call.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsIlluminance : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
protected bool swigCMemOwn;
public PublisherSensorMsgsIlluminance(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
// Ownership is fixed here: true for objects this wrapper created, false for borrowed ones.
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsIlluminance obj) {
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
// The hash comes from the native address, consistent with Equals, so wrappers over one pointer
// land in the same hash bucket.
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
if (rhs as PublisherSensorMsgsIlluminance != null)
{
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsIlluminance).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsIlluminance o1, PublisherSensorMsgsIlluminance o2)
{
  // Two null operands compare equal; a null left operand and a non-null right operand compare
  // unequal.
  if ((object)o1 == null)
    return (object)o2 == null;
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsIlluminance o1, PublisherSensorMsgsIlluminance o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsIlluminance() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
// Both branches release the native object only while the handle is non-zero and still owned, so
// repeated calls are harmless.
lock(this) {
    if (isReferencedClass()) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        try {
        unreference();
   	} catch(AccessViolationException) {}
      }
    } else {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsIlluminance(swigCPtr);
      }
    }
    // The handle is zeroed even when nothing was owned, so a disposed wrapper's getCPtr returns
    // IntPtr.Zero.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsIlluminance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsIlluminance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The queued native exception is thrown here instead of being returned.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsIlluminance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsIlluminance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsIlluminance(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsIlluminance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsIlluminance msg) {
    // The message is passed by its native handle.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsIlluminance_sendMessage(swigCPtr, SensorMsgsIlluminance.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
