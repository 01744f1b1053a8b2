/*
 * Wraps a native illuminance subscriber behind a HandleRef so C# code can create it, poll it and
 * release it. Each public constructor gets a new native object from a factory call, takes
 * ownership of it, and then rethrows any exception the native call left pending. receiveMessage
 * passes this object's address and the output message's address to native code and returns the
 * native result. Dispose releases the native object at most once, by unreference or by delete, and
 * then zeroes the handle.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsIlluminance : CSBase, IDisposable {
  /// <summary>
  /// Native address of the subscriber. Wrapping it in a HandleRef keeps this wrapper reachable for
  /// the whole of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native object. It is cleared before the release so that a
  /// repeated Dispose skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false, Dispose only zeroes the handle and
  /// leaves the native object alone.
  /// </summary>
  public SubscriberSensorMsgsIlluminance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsIlluminance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsIlluminance rhsSubscriberSensorMsgsIlluminance = rhs as SubscriberSensorMsgsIlluminance;
    if (rhsSubscriberSensorMsgsIlluminance != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsIlluminance.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsIlluminance o1, SubscriberSensorMsgsIlluminance o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsIlluminance o1, SubscriberSensorMsgsIlluminance o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsIlluminance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock so that the finalizer and an explicit Dispose cannot release the object at
  /// the same time. Reference-counted classes drop a reference through unreference; other classes
  /// are deleted outright.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
        unreference();
        } catch (AccessViolationException) {
        }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsIlluminance(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native factory runs inside the chained this(...) call, so the wrapper already owns the
  /// result by the time the pending-exception check throws.
  /// </summary>
  public SubscriberSensorMsgsIlluminance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsIlluminance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsIlluminance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsIlluminance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsIlluminance(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsIlluminance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsIlluminance outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsIlluminance_receiveMessage(swigCPtr, SensorMsgsIlluminance.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
