/*
 * Holds a handle to a native MultiDOFJointState subscriber and forwards calls to the native layer.
 * The constructors create the native subscriber from a topic, optionally with a QOS and a domain
 * id. The wrapper takes ownership, and it checks for a pending native exception before returning.
 * receiveMessage lends the caller's message object to the native side by handle. Release goes
 * through unreference or native delete under a lock, once per owned handle. Equality follows the
 * native pointer.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsMultiDOFJointState : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the subscriber; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsMultiDOFJointState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsMultiDOFJointState obj) {
    // Returns a zero handle for null so callers can pass a missing wrapper to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsMultiDOFJointState t = rhs as SubscriberSensorMsgsMultiDOFJointState;
    // Same native address means equal, even for two different wrapper instances.
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsMultiDOFJointState o1, SubscriberSensorMsgsMultiDOFJointState o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsMultiDOFJointState o1, SubscriberSensorMsgsMultiDOFJointState o2) {
    // Defined through == so that null handling matches it.
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsMultiDOFJointState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // The lock keeps concurrent Dispose calls on one wrapper from both seeing ownership; clearing
     // the flag first keeps the release to one call.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsMultiDOFJointState(swigCPtr);     }     } }
     // After this, the wrapper no longer points at any native object.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  public SubscriberSensorMsgsMultiDOFJointState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiDOFJointState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Ownership has been taken before a native error is rethrown.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMultiDOFJointState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiDOFJointState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMultiDOFJointState(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMultiDOFJointState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsMultiDOFJointState outMsg) {
    // Hands outMsg's own handle to the native call, so it acts on the caller's message object; the
    // native boolean is returned as is.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsMultiDOFJointState_receiveMessage(swigCPtr, SensorMsgsMultiDOFJointState.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
