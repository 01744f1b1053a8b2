/*
 * Wraps a native NavSatFix subscriber so managed code can open a topic and pull messages into its
 * own message objects. The constructors call the native factory for one of three argument sets and
 * take ownership of the result. receiveMessage passes the message's handle through, then returns
 * the native boolean. Disposal releases the native object at most once. Equality and hashing are
 * based on the native pointer.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsNavSatFix : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native subscriber address, reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must release the native object; cleared before release so it happens once.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsNavSatFix(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsNavSatFix obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsNavSatFix t = rhs as SubscriberSensorMsgsNavSatFix;
    // Matching native addresses make two wrappers equal.
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsNavSatFix o1, SubscriberSensorMsgsNavSatFix o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsNavSatFix o1, SubscriberSensorMsgsNavSatFix o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsNavSatFix() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Uses unreference for reference-counted objects and native delete otherwise; nothing is
     // released unless this wrapper owns a nonzero handle.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsNavSatFix(swigCPtr);     }     } }
     // Clearing the handle makes repeated Dispose calls harmless.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsNavSatFix(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatFix__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Rethrows any error the native constructor left pending; ownership is already set.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsNavSatFix(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatFix__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsNavSatFix(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsNavSatFix__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsNavSatFix outMsg) {
    // outMsg travels as its native handle, so the native call acts on the caller's message object.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsNavSatFix_receiveMessage(swigCPtr, SensorMsgsNavSatFix.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
