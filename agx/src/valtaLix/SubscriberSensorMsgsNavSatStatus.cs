/*
 * Managed wrapper around a native NavSatStatus subscriber, held through a HandleRef and an
 * ownership flag. Constructing from a topic, with an optional QOS and domain id, creates the
 * native subscriber and claims ownership. After each native call, a pending native exception is
 * thrown before any result is returned. receiveMessage works on the caller's message by handle.
 * Dispose releases the native side once and then zeroes the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsNavSatStatus : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, release stays with other code.
  /// </summary>
  public SubscriberSensorMsgsNavSatStatus(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsNavSatStatus obj) {
    // Null yields a zero handle so native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    // Replaces the pointer only; the previous native object is neither released nor re-owned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the native address so equal wrappers hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsNavSatStatus t = rhs as SubscriberSensorMsgsNavSatStatus;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    // Objects of other types go to base class equality.
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsNavSatStatus o1, SubscriberSensorMsgsNavSatStatus o2) {
    // Checks a null left operand first so Equals is never called on null.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsNavSatStatus o1, SubscriberSensorMsgsNavSatStatus o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsNavSatStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Calls unreference for reference-counted objects and native delete for others, only while
     // ownership is held and the handle is nonzero.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsNavSatStatus(swigCPtr);     }     } }
     // With the handle zeroed, a second Dispose cannot release again.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsNavSatStatus(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatStatus__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsNavSatStatus(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatStatus__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsNavSatStatus(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatStatus__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsNavSatStatus outMsg) {
    // The native receive gets outMsg's own handle; its boolean result is returned unchanged.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsNavSatStatus_receiveMessage(swigCPtr, SensorMsgsNavSatStatus.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
