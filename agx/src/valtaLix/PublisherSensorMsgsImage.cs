/*
 * Publishes image messages by wrapping a native publisher handle. The constructors build the
 * native publisher from a topic, with an optional QOS and domain id, and then rethrow any pending
 * native error. sendMessage passes each message's handle on, and Dispose releases the publisher
 * once under a lock.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsImage : agx.CSBase, IDisposable {
private HandleRef swigCPtr;
/// <summary>
/// Protected so subclasses can see whether this wrapper releases the native object.
/// </summary>
protected bool swigCMemOwn;
public PublisherSensorMsgsImage(IntPtr cPtr, bool cMemoryOwn) : base(false)
{
swigCMemOwn = cMemoryOwn;
swigCPtr = new HandleRef(this, cPtr);
}

public static HandleRef getCPtr(PublisherSensorMsgsImage obj) {
// Returns the stored handle itself, not a copy of the object, so callers reach the same native
// publisher.
return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

protected void ReconfigureSwigPointer(IntPtr cPtr) {
swigCPtr = new HandleRef(this, cPtr);
}
public override int GetHashCode() {
return swigCPtr.Handle.GetHashCode();
}
public override bool Equals(object rhs) {
if (rhs as PublisherSensorMsgsImage != null)
{
  // Handles, not managed identity, decide equality: new wrappers over pointer p built with true
  // and with false compare equal.
  return (swigCPtr.Handle == (rhs as PublisherSensorMsgsImage).swigCPtr.Handle);
}
else
{
  return base.Equals(rhs);
}
}
public static bool operator==(PublisherSensorMsgsImage o1, PublisherSensorMsgsImage o2)
{
  if ((object)o1 == null)
    return (object)o2 == null;
  return o1.Equals(o2);
}
public static bool operator!=(PublisherSensorMsgsImage o1, PublisherSensorMsgsImage o2)
{
  return !(o1 == o2);
}
~PublisherSensorMsgsImage() {
  Dispose(false);
}
public void Dispose() {
  Dispose(true);
  // The finalizer has nothing left to free after an explicit Dispose.
  GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
lock(this) {
    if (isReferencedClass()) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        try {
        // Release errors reported as access violations are ignored here.
        unreference();
   	} catch(AccessViolationException) {}
      }
    } else {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsImage(swigCPtr);
      }
    }
    // Resetting to zero makes later getCPtr calls pass a null pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
}

  public PublisherSensorMsgsImage(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImage__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Any queued native exception is thrown as soon as the native constructor returns.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsImage(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImage__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsImage(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsImage__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsImage msg) {
    // Nothing checks here whether the publisher was already disposed; a disposed wrapper passes a
    // zero handle.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsImage_sendMessage(swigCPtr, SensorMsgsImage.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
