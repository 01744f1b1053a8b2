/*
 * Manages a native IMU subscriber through a HandleRef. The constructors create the native object
 * and take ownership of it, and receiveMessage fills an output message through native code,
 * returning whatever bool that code reports. After each native call, a pending native exception is
 * rethrown in C#. Equality and hashing follow the native address. Dispose, called directly or from
 * the finalizer, releases the object once and leaves a zero handle.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsImu : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsImu(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer instead of
  /// throwing here.
  /// </summary>
  public static HandleRef getCPtr(SubscriberSensorMsgsImu obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address but leaves the ownership flag unchanged. The previous pointer is
  /// not released by this call.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsImu rhsSubscriberSensorMsgsImu = rhs as SubscriberSensorMsgsImu;
    if (rhsSubscriberSensorMsgsImu != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsImu.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsImu o1, SubscriberSensorMsgsImu o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsImu o1, SubscriberSensorMsgsImu o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsImu() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases only when the wrapper owns the object and the handle is non-zero. For example, a
  /// wrapper built with (ptr, false) skips both branches and only zeroes the handle.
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
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsImu(swigCPtr);
        }
      }
      // Zeroing the handle after a release means any later call passes a null pointer instead of a
      // freed address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsImu(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImu__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsImu(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImu__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsImu(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsImu__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code writes into outMsg. A null outMsg is passed as a zero handle, and the exception
  /// check runs before the result is returned.
  /// </summary>
  public bool receiveMessage(SensorMsgsImu outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsImu_receiveMessage(swigCPtr, SensorMsgsImu.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
