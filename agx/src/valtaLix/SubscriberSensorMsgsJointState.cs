/*
 * Lets C# code subscribe to joint-state messages held in native memory. The wrapper stores the
 * native address and an ownership flag. The constructors fill both by chaining to the pointer
 * constructor with ownership set to true. receiveMessage copies data across through native code
 * into a SensorMsgsJointState. Equality, hashing and disposal all depend on the stored address,
 * which Dispose resets to zero once the native object has been released.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace valtaLix
{
public class SubscriberSensorMsgsJointState : CSBase, IDisposable {
  /// <summary>
  /// Native pointer wrapped so the GC keeps this object alive during each P/Invoke call that uses
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Sets the ownership flag before the handle. Both are read later by Dispose, which releases the
  /// native object only when the flag is true.
  /// </summary>
  public SubscriberSensorMsgsJointState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsJointState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers compare equal when they hold the same native address. Any other kind of object
  /// falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SubscriberSensorMsgsJointState rhsSubscriberSensorMsgsJointState = rhs as SubscriberSensorMsgsJointState;
    if (rhsSubscriberSensorMsgsJointState != null)
      return swigCPtr.Handle == rhsSubscriberSensorMsgsJointState.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsJointState o1, SubscriberSensorMsgsJointState o2)
  {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals((object) o2);
  }

  public static bool operator !=(SubscriberSensorMsgsJointState o1, SubscriberSensorMsgsJointState o2)
  {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsJointState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal. The branch chooses between dropping a reference with unreference
  /// and destroying the object with delete, depending on isReferencedClass.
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
        valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsJointState(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberSensorMsgsJointState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJointState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsJointState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJointState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a topic; QOS and domain id are left out of the native call.
  /// </summary>
  public SubscriberSensorMsgsJointState(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsJointState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned bool comes straight from native code. A pending native exception takes precedence
  /// over it.
  /// </summary>
  public bool receiveMessage(SensorMsgsJointState outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsJointState_receiveMessage(swigCPtr, SensorMsgsJointState.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
