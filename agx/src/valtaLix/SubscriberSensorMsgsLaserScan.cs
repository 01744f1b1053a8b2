/*
 * Managed handle for a native LaserScan subscriber that is opened by topic, optionally with a QOS
 * and a domain id. The constructors create the native object, and the wrapper owns it.
 * receiveMessage forwards the caller's message handle, and the native boolean comes back
 * unchanged. Disposal picks unreference or native delete and runs at most once per owned handle.
 * Wrappers are equal exactly when they hold the same native address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsLaserScan : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsLaserScan(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsLaserScan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    // Only replaces the handle; the ownership flag stays as it was and the old native object is
    // not released.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so the hash agrees with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsLaserScan t = rhs as SubscriberSensorMsgsLaserScan;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsLaserScan o1, SubscriberSensorMsgsLaserScan o2) {
    // A null left side is equal only to null, which avoids calling Equals on a null reference.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsLaserScan o1, SubscriberSensorMsgsLaserScan o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsLaserScan() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native object, so the finalizer would have nothing
    // left to do.
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Ownership is cleared before release, so a failure inside unreference cannot cause a second
     // release; an AccessViolationException from unreference is caught here.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsLaserScan(swigCPtr);     }     } }
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsLaserScan(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserScan__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors are raised only after the constructor chain has run and taken ownership.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsLaserScan(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserScan__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsLaserScan(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsLaserScan__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsLaserScan outMsg) {
    // Passes outMsg by its native handle; the result is returned only if no native exception is
    // pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsLaserScan_receiveMessage(swigCPtr, SensorMsgsLaserScan.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
