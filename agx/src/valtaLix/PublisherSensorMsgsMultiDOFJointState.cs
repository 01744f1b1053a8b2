/*
 * Bridges managed code to a native publisher of SensorMsgsMultiDOFJointState messages. A wrapper
 * is either adopted from a raw pointer or created from a topic, which makes it the owner.
 * sendMessage forwards messages by native handle. The pair swigCPtr and swigCMemOwn is the only
 * state. Equality, hashing and disposal read it, and disposal leaves the pointer zero so repeated
 * calls do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsMultiDOFJointState : agx.CSBase, IDisposable {
  /// <summary>
  /// base(false) goes to agx.CSBase. This wrapper sets its own ownership flag and pointer right
  /// after.
  /// </summary>
  public PublisherSensorMsgsMultiDOFJointState(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass this object to native calls. A null reference becomes a zero
  /// handle.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsMultiDOFJointState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new address while keeping the ownership flag. The old native object is not released
  /// by this call.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address: wrappers sharing one address are equal, and two disposed
  /// wrappers, both at zero, are also equal.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsMultiDOFJointState r = rhs as PublisherSensorMsgsMultiDOFJointState;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator == (PublisherSensorMsgsMultiDOFJointState o1, PublisherSensorMsgsMultiDOFJointState o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  /// <summary>
  /// Reuses == so both operators agree. ReferenceEquals makes the same instance, including both
  /// null, unequal to nothing.
  /// </summary>
  public static bool operator != (PublisherSensorMsgsMultiDOFJointState o1, PublisherSensorMsgsMultiDOFJointState o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  /// <summary>
  /// Reached only if Dispose() was skipped. It releases an owned native object during garbage
  /// collection.
  /// </summary>
  ~PublisherSensorMsgsMultiDOFJointState() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Two release paths exist: unreference when isReferencedClass is true, with access violations
  /// caught and ignored, and the native delete otherwise. Both paths require ownership and a
  /// non-zero address.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsMultiDOFJointState(swigCPtr);
        }
      }
      // Zeroed after either path, so getCPtr then reports a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  /// <summary>
  /// Each constructor wraps the new pointer with ownership set, then throws any exception the
  /// native side left pending.
  /// </summary>
  public PublisherSensorMsgsMultiDOFJointState(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiDOFJointState__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsMultiDOFJointState(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiDOFJointState__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsMultiDOFJointState(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMultiDOFJointState__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message is passed by handle only. A null msg becomes a zero pointer.
  /// </summary>
  public void sendMessage(SensorMsgsMultiDOFJointState msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsMultiDOFJointState_sendMessage(swigCPtr, SensorMsgsMultiDOFJointState.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
