/*
 * Wraps a native LaserEcho subscriber behind a HandleRef so managed code can create it, poll it
 * and release it. Each topic constructor builds the native object, takes ownership of it and
 * rethrows any error the native call left pending. receiveMessage passes the caller's message
 * wrapper to the native subscriber. Dispose or the finalizer gives up ownership once. Equality and
 * hashing follow the native address rather than the managed instance.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsLaserEcho : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing, so
  /// a repeated call releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsLaserEcho(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsLaserEcho obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsLaserEcho t = rhs as SubscriberSensorMsgsLaserEcho;
    // Two distinct managed wrappers around one native address compare equal.
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsLaserEcho o1, SubscriberSensorMsgsLaserEcho o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsLaserEcho o1, SubscriberSensorMsgsLaserEcho o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsLaserEcho() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Reference-counted objects are released through unreference and others through the native
     // delete; either path runs only while this wrapper owns a nonzero handle.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsLaserEcho(swigCPtr);     }     } }
     // Zeroing the handle afterwards makes any later Dispose skip both release paths.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsLaserEcho(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserEcho__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The wrapper already owns the pointer when a native error is rethrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsLaserEcho(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserEcho__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsLaserEcho(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserEcho__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsLaserEcho outMsg) {
    // The native call receives outMsg's own handle, so it acts on the caller's message object.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsLaserEcho_receiveMessage(swigCPtr, SensorMsgsLaserEcho.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
