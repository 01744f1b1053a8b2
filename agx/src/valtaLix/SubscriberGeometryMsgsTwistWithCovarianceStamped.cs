/*
 * Holds and releases a native subscriber for GeometryMsgsTwistWithCovarianceStamped messages.
 * Construction calls one of three native factory functions, depending on whether a QOS and a
 * domain id are given, and the wrapper owns what is returned. receiveMessage passes the subscriber
 * and a caller-supplied message by native handle and returns the native bool. Dispose and the
 * finalizer share one locked release routine. Every crossing into valtaLixSWIGPINVOKE is followed
 * by a pending-exception check.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsTwistWithCovarianceStamped
    : agx.CSBase,
      IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose may free the native object; a wrapper built with cMemoryOwn false
  /// never releases it.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsTwistWithCovarianceStamped(
      IntPtr cPtr, bool cMemoryOwn)
      : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(
      SubscriberGeometryMsgsTwistWithCovarianceStamped obj) {
    // Passing null yields a zero handle rather than a NullReferenceException.
    return (obj == null) ?
           new HandleRef(null, IntPtr.Zero) :
           obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Derived from the native pointer, matching Equals, so equal wrappers hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsTwistWithCovarianceStamped
        rhsSubscriberGeometryMsgsTwistWithCovarianceStamped =
            rhs as SubscriberGeometryMsgsTwistWithCovarianceStamped;
    return (rhsSubscriberGeometryMsgsTwistWithCovarianceStamped == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle ==
                 rhsSubscriberGeometryMsgsTwistWithCovarianceStamped.swigCPtr
                     .Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsTwistWithCovarianceStamped o1,
      SubscriberGeometryMsgsTwistWithCovarianceStamped o2) {
    // The object casts keep the null comparison from calling this operator again; null equals only
    // null.
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsTwistWithCovarianceStamped o1,
      SubscriberGeometryMsgsTwistWithCovarianceStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsTwistWithCovarianceStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without SuppressFinalize, the finalizer would later run Dispose(false), which would find the
    // ownership flag already cleared.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose with any concurrent Dispose on the same wrapper.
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
          // Non-referenced objects are freed by the native delete function; ownership was cleared
          // just above, so this runs at most once.
          valtaLixSWIGPINVOKE
              .delete_SubscriberGeometryMsgsTwistWithCovarianceStamped(
                  swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The largest overload forwards topic, QOS handle and domain id; the other two forward topic
  /// with QOS, or topic alone.
  /// </summary>
  public SubscriberGeometryMsgsTwistWithCovarianceStamped(
      string topic, QOS qos, sbyte inDomainId)
      : this(
            valtaLixSWIGPINVOKE
                .new_SubscriberGeometryMsgsTwistWithCovarianceStamped__SWIG_0(
                    topic, QOS.getCPtr(qos), inDomainId),
            true) {
    // Rethrows an exception that the native constructor recorded instead of returning failure.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwistWithCovarianceStamped(
      string topic, QOS qos)
      : this(
            valtaLixSWIGPINVOKE
                .new_SubscriberGeometryMsgsTwistWithCovarianceStamped__SWIG_1(
                    topic, QOS.getCPtr(qos)),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwistWithCovarianceStamped(string topic)
      : this(
            valtaLixSWIGPINVOKE
                .new_SubscriberGeometryMsgsTwistWithCovarianceStamped__SWIG_2(
                    topic),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// outMsg travels by its native handle; the method returns the native receive result unless an
  /// exception is pending.
  /// </summary>
  public bool receiveMessage(GeometryMsgsTwistWithCovarianceStamped outMsg) {
    bool ret =
        valtaLixSWIGPINVOKE
            .SubscriberGeometryMsgsTwistWithCovarianceStamped_receiveMessage(
                swigCPtr, GeometryMsgsTwistWithCovarianceStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
