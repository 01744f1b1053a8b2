/*
 * Wraps a native subscriber for GeometryMsgsTwist messages in a disposable managed class. A
 * constructor creates the native object for a topic and owns it. receiveMessage passes it the
 * handle of a message object the caller supplies. Dispose or the finalizer releases it. Each
 * native call is followed by a check that rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsTwist : agx.CSBase, IDisposable {
  /// <summary>
  /// Holding this wrapper in the HandleRef keeps it reachable while a native call that was given
  /// the handle runs.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsTwist(IntPtr cPtr, bool cMemoryOwn) : base(
      false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsTwist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native pointer; any other object falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsTwist rhsSubscriberGeometryMsgsTwist =
        rhs as SubscriberGeometryMsgsTwist;
    return (rhsSubscriberGeometryMsgsTwist == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle == rhsSubscriberGeometryMsgsTwist.swigCPtr.Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsTwist o1, SubscriberGeometryMsgsTwist o2) {
    // Casting to object compares references, so the null test does not re-enter this operator; two
    // nulls are equal.
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsTwist o1, SubscriberGeometryMsgsTwist o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsTwist() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release and under the lock, so a second Dispose or the
          // finalizer skips it.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and dropped, so Dispose
            // returns normally.
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsTwist(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsTwist(string topic, QOS qos, sbyte inDomainId)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwist__SWIG_0(
                 topic, QOS.getCPtr(qos), inDomainId),
             true) {
    // This check runs only after this(...) has stored the returned pointer with ownership set.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwist(string topic, QOS qos)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwist__SWIG_1(
                 topic, QOS.getCPtr(qos)),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTwist(string topic)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTwist__SWIG_2(topic),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native call's result unchanged, unless that call left an exception pending, which
  /// is thrown instead.
  /// </summary>
  public bool receiveMessage(GeometryMsgsTwist outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsTwist_receiveMessage(
        swigCPtr, GeometryMsgsTwist.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
