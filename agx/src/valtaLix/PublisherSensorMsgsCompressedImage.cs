/*
 * Publishes compressed-image messages through a native publisher object that this class holds by
 * handle. Each of the three string constructors creates the native publisher from a topic and,
 * optionally, a QOS and a domain id. sendMessage hands the publisher each message's native handle,
 * and Dispose or the finalizer releases the publisher once. Errors raised on the native side are
 * queued there and rethrown as managed exceptions right after each call.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsCompressedImage : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// True only when this wrapper must release the native object; Dispose clears it before releasing,
/// so a second Dispose or a later finalizer run does nothing.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsCompressedImage(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsCompressedImage obj) {
// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
// managed NullReferenceException.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
// Equality goes by native address, so two wrappers made over the same IntPtr compare equal even if
// only one of them owns it.
if (rhs as PublisherSensorMsgsCompressedImage != null)
{
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsCompressedImage).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsCompressedImage o1, PublisherSensorMsgsCompressedImage o2)
{
  // The cast to object keeps this null test from calling the operator again.
  if ((object)o1 == null)
    return (object)o2 == null;
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsCompressedImage o1, PublisherSensorMsgsCompressedImage o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsCompressedImage() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
// Clearing the flag and resetting the handle under the lock keeps Dispose and the finalizer from
// both releasing the object.
lock(this) {
    if (isReferencedClass()) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        try {
        // An access violation here is swallowed, so the handle is still reset below.
        unreference();
   	} catch(AccessViolationException) {}
      }
    } else {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsCompressedImage(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsCompressedImage(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCompressedImage__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The check must follow the native call, because a failure on the native side would not
    // surface otherwise.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsCompressedImage(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCompressedImage__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsCompressedImage(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsCompressedImage__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsCompressedImage msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsCompressedImage_sendMessage(swigCPtr, SensorMsgsCompressedImage.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
