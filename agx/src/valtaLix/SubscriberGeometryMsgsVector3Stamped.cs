/*
 * Disposable managed wrapper around a native subscriber for GeometryMsgsVector3Stamped messages.
 * Constructors create the native subscriber for a topic, with an optional QOS and domain id, and
 * own it. receiveMessage passes the subscriber and the caller's message object as native handles.
 * The release logic in Dispose runs at most once per owned pointer. After each native call, any
 * exception that valtaLixSWIGPINVOKE reports as pending is thrown.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsVector3Stamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper frees the native object; cMemoryOwn sets this at construction.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsVector3Stamped(IntPtr cPtr, bool cMemoryOwn)
      : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsVector3Stamped obj) {
    // A null argument becomes a zero handle, which lets callers pass null to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the native pointer, keeping hash codes consistent with pointer-based Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsVector3Stamped
        rhsSubscriberGeometryMsgsVector3Stamped =
            rhs as SubscriberGeometryMsgsVector3Stamped;
    return (rhsSubscriberGeometryMsgsVector3Stamped == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle ==
                 rhsSubscriberGeometryMsgsVector3Stamped.swigCPtr.Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsVector3Stamped o1,
      SubscriberGeometryMsgsVector3Stamped o2) {
    // Reference comparison through object avoids recursion; two null operands compare equal.
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsVector3Stamped o1,
      SubscriberGeometryMsgsVector3Stamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsVector3Stamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is suppressed because explicit disposal has already run the release logic.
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
          // Used when isReferencedClass() is false; ownership is dropped just before, so repeated
          // disposal does not delete again.
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsVector3Stamped(
              swigCPtr);
        }
      }
      // Once zeroed, the wrapper hashes like IntPtr.Zero and equals every other disposed wrapper
      // of this type.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The overloads vary only in arguments passed to the native constructor: topic, QOS and domain
  /// id; topic and QOS; or topic alone.
  /// </summary>
  public SubscriberGeometryMsgsVector3Stamped(
      string topic, QOS qos, sbyte inDomainId)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3Stamped__SWIG_0(
                topic, QOS.getCPtr(qos), inDomainId),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsVector3Stamped(string topic, QOS qos)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3Stamped__SWIG_1(
                topic, QOS.getCPtr(qos)),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsVector3Stamped(string topic)
      : this(
            valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3Stamped__SWIG_2(
                topic),
            true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is the native receive result, returned once no exception is pending.
  /// </summary>
  public bool receiveMessage(GeometryMsgsVector3Stamped outMsg) {
    bool ret =
        valtaLixSWIGPINVOKE.SubscriberGeometryMsgsVector3Stamped_receiveMessage(
            swigCPtr, GeometryMsgsVector3Stamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
