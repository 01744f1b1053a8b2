/*
 * Gives managed code a HandleRef-based wrapper around a native MultiEchoLaserScan subscriber. A
 * topic constructor, optionally taking a QOS and a domain id, creates and owns the native object.
 * receiveMessage works on a caller-supplied message through its handle. Dispose, or the finalizer
 * if Dispose is never called, releases the native side once and zeroes the handle. Two wrappers
 * are equal when they share a native address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsMultiEchoLaserScan : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a raw pointer; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public SubscriberSensorMsgsMultiEchoLaserScan(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsMultiEchoLaserScan obj) {
    // Null maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    // Swaps the pointer without releasing the old object or changing ownership.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hash comes from the native address, matching Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsMultiEchoLaserScan t = rhs as SubscriberSensorMsgsMultiEchoLaserScan;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsMultiEchoLaserScan o1, SubscriberSensorMsgsMultiEchoLaserScan o2) {
    // Handles a null left side here, because Equals cannot be called on null.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsMultiEchoLaserScan o1, SubscriberSensorMsgsMultiEchoLaserScan o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsMultiEchoLaserScan() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Reference-counted objects use unreference, and an AccessViolationException from it is
     // caught; other objects use native delete. Both paths run only while ownership is held and
     // the handle is nonzero.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsMultiEchoLaserScan(swigCPtr);     }     } }
     // Zeroing the handle means any later Dispose call releases nothing.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsMultiEchoLaserScan(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiEchoLaserScan__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native failure surfaces here, after ownership is already recorded.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMultiEchoLaserScan(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiEchoLaserScan__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMultiEchoLaserScan(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiEchoLaserScan__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsMultiEchoLaserScan outMsg) {
    // The native call receives outMsg's handle, so it works on the caller's object.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsMultiEchoLaserScan_receiveMessage(swigCPtr, SensorMsgsMultiEchoLaserScan.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
