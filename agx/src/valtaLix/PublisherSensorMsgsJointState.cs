/*
 * Publishes joint-state messages through a native publisher held by handle. A topic constructor,
 * optionally given a QOS and a domain id, creates it and takes ownership. sendMessage forwards
 * each message's native handle, and pending native errors are rethrown after every call. Dispose
 * releases the publisher exactly once, whether through unreference or the native delete.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsJointState : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// When false, neither Dispose nor the finalizer touches the native object.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsJointState(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
// Ownership is recorded before the handle is stored.
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsJointState obj) {
// Lets other wrappers pass this publisher to native calls, with null becoming a zero pointer.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
// The new pointer inherits the current ownership flag unchanged.
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
if (rhs as PublisherSensorMsgsJointState != null)
{
  // Two wrappers holding the same native pointer are equal.
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsJointState).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsJointState o1, PublisherSensorMsgsJointState o2)
{
  // Compares by reference to avoid recursion, then relies on Equals for non-null operands.
  if ((object)o1 == null)
    return (object)o2 == null;
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsJointState o1, PublisherSensorMsgsJointState o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsJointState() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
lock(this) {
    // isReferencedClass picks the release path: unreference for referenced classes, the delete
    // function otherwise.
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
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsJointState(swigCPtr);
      }
    }
    // Afterwards the wrapper holds a zero handle and no ownership.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsJointState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJointState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Errors from the native constructor come out here as managed exceptions.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJointState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJointState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsJointState(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsJointState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsJointState msg) {
    // Each call sends one message; its handle comes from getCPtr.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsJointState_sendMessage(swigCPtr, SensorMsgsJointState.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
