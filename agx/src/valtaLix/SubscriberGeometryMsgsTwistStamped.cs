/*
 * Managed, disposable handle on a native subscriber for GeometryMsgsTwistStamped messages. The
 * three public constructors create the native subscriber and take ownership of it. receiveMessage
 * hands it the native handle of a message object from the caller. The Dispose path frees it. Any
 * exception left pending by a call through valtaLixSWIGPINVOKE is rethrown right after that call.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsTwistStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from cMemoryOwn; Dispose releases the native object only while this is true and the handle
  /// is non-zero.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsTwistStamped(IntPtr cPtr, bool cMemoryOwn)
      : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsTwistStamped obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native pointer, so hashing agrees with Equals, which compares that same pointer.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsTwistStamped rhsSubscriberGeometryMsgsTwistStamped =
        rhs as SubscriberGeometryMsgsTwistStamped;
    return (rhsSubscriberGeometryMsgsTwistStamped == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle ==
                 rhsSubscriberGeometryMsgsTwistStamped.swigCPtr.Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsTwistStamped o1,
      SubscriberGeometryMsgsTwistStamped o2) {
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsTwistStamped o1,
      SubscriberGeometryMsgsTwistStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsTwistStamped() {
    Dispose(false);
  }

  /// <summary>
  /// Disposes explicitly, then suppresses the finalizer, whose Dispose(false) would find nothing
  /// left to release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Taken when isReferencedClass() is false: the object goes to the native delete entry
          // point for this type.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsTwistStamped(swigCPtr);
        }
      }
      // Zeroed in either branch; afterwards the hash is that of IntPtr.Zero, and disposed wrappers
      // compare equal to one another.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The three overloads differ only in what reaches the native constructor: topic, QOS and domain
  /// id; topic and QOS; or topic alone.
  /// </summary>
  public SubscriberGeometryMsgsTwistStamped(
      string topic, QOS qos, sbyte inDomainId)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwistStamped__SWIG_0(
                topic, QOS.getCPtr(qos), inDomainId),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwistStamped(string topic, QOS qos)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwistStamped__SWIG_1(
                topic, QOS.getCPtr(qos)),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwistStamped(string topic)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwistStamped__SWIG_2(
                topic),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message object is passed by its native handle; the bool is the native receive result,
  /// returned after the pending-exception check.
  /// </summary>
  public bool receiveMessage(GeometryMsgsTwistStamped outMsg) {
    bool ret =
        valtaLixSWIGPINVOKE.SubscriberGeometryMsgsTwistStamped_receiveMessage(
            swigCPtr, GeometryMsgsTwistStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
