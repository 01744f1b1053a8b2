/*
 * Wraps a native joystick-message subscriber so C# code can read SensorMsgsJoy messages from a
 * topic. Native calls create, read from and release the object. After each of the create and read
 * calls, the code rethrows any native exception the call left pending. The ownership flag and the
 * handle are shared between the constructors and Dispose: the constructors set them, and Dispose
 * clears both under a lock.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsJoy : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsJoy(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a null-pointer handle for a null wrapper, which lets callers pass null through to
  /// native code.
  /// </summary>
  public static HandleRef getCPtr(SubscriberSensorMsgsJoy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsJoy rhsSubscriberSensorMsgsJoy = rhs as SubscriberSensorMsgsJoy;
    if (rhsSubscriberSensorMsgsJoy != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsJoy.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Compares identity of the native objects, not of the C# wrappers. Two distinct wrappers over
  /// one address are equal.
  /// </summary>
  public static bool operator ==(SubscriberSensorMsgsJoy o1, SubscriberSensorMsgsJoy o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsJoy o1, SubscriberSensorMsgsJoy o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsJoy() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now instead of waiting for the finalizer, which is then suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A failed ownership check, whether from a non-owning wrapper or an earlier release, skips the
  /// native release but still zeroes the handle.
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
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsJoy(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsJoy(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoy__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoy(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoy__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJoy(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJoy__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads into outMsg through its native address. The result is returned only when no native
  /// exception is pending.
  /// </summary>
  public bool receiveMessage(SensorMsgsJoy outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsJoy_receiveMessage(swigCPtr, SensorMsgsJoy.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
