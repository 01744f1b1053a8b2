/*
 * Wraps a native publisher for fluid-pressure messages by handle. The topic constructors create
 * it, with an optional QOS and domain id. sendMessage forwards each message's native handle, and
 * Dispose releases the publisher once, whether through unreference or the native delete.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsFluidPressure : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// Decides whether Dispose releases the native object at all; wrappers built with false leave it to
/// its other owner.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsFluidPressure(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsFluidPressure obj) {
// getCPtr(null) yields a handle holding IntPtr.Zero.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

/// <summary>
/// Swaps the native pointer but keeps swigCMemOwn as it was, so the new pointer is released under
/// the old ownership.
/// </summary>
protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
// The as-cast fails for other types and for null, which then fall back to reference equality in
// the base.
if (rhs as PublisherSensorMsgsFluidPressure != null)
{
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsFluidPressure).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsFluidPressure o1, PublisherSensorMsgsFluidPressure o2)
{
  if ((object)o1 == null)
    return (object)o2 == null;
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsFluidPressure o1, PublisherSensorMsgsFluidPressure o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsFluidPressure() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  // Dispose(true) has already released the native side, so the finalizer is skipped.
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
lock(this) {
    // When isReferencedClass reports true, the object is released through unreference rather than
    // the type's delete function.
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
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsFluidPressure(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsFluidPressure(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsFluidPressure__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native failure during construction is rethrown here, after the wrapper has already taken
    // ownership of the returned pointer.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsFluidPressure(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsFluidPressure__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsFluidPressure(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsFluidPressure__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsFluidPressure msg) {
    // A null msg is passed on as a zero handle by getCPtr.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsFluidPressure_sendMessage(swigCPtr, SensorMsgsFluidPressure.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
