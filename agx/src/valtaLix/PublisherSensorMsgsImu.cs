/*
 * Publishes IMU messages through a native publisher owned by this wrapper. It is created from a
 * topic with an optional QOS and domain id, receives message handles through sendMessage, and is
 * freed once by Dispose or the finalizer.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsImu : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// Cleared before release, so the native object is freed at most once.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsImu(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsImu obj) {
// A null object gives a handle with no wrapper and a zero pointer.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
if (rhs as PublisherSensorMsgsImu != null)
{
  // Compares raw native addresses of the two wrappers.
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsImu).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsImu o1, PublisherSensorMsgsImu o2)
{
  if ((object)o1 == null)
    return (object)o2 == null;
  // Delegates to Equals, so the result depends on the native handles.
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsImu o1, PublisherSensorMsgsImu o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsImu() {
  // Runs only if Dispose was never called, since Dispose suppresses finalization.
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
// The lock is on the wrapper itself, so concurrent Dispose calls run one at a time.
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
        // Non-referenced types free the native object with their own delete function.
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsImu(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsImu(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImu__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Queued native exceptions are rethrown to the caller.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsImu(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImu__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsImu(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImu__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsImu msg) {
    // A null msg reaches the native side as a zero handle.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsImu_sendMessage(swigCPtr, SensorMsgsImu.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
