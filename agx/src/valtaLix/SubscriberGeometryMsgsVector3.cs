/*
 * Manages the lifetime of a native subscriber for GeometryMsgsVector3 messages. Its constructors
 * create the subscriber natively and take ownership. receiveMessage asks it to receive into a
 * message object supplied by the caller and reports the native bool result. Dispose or the
 * finalizer frees it once. Calls go through valtaLixSWIGPINVOKE, with pending native exceptions
 * rethrown after each.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsVector3 : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef ties the wrapper's lifetime to each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsVector3(IntPtr cPtr, bool cMemoryOwn)
      : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsVector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The new pointer inherits the current ownership flag, and the old pointer is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native pointers, so two wrappers over one native subscriber are equal; non-matching
  /// types use base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsVector3 rhsSubscriberGeometryMsgsVector3 =
        rhs as SubscriberGeometryMsgsVector3;
    return (rhsSubscriberGeometryMsgsVector3 == null)
           ? base.Equals(rhs)
           : swigCPtr.Handle ==
                 rhsSubscriberGeometryMsgsVector3.swigCPtr.Handle;
  }

  public static bool operator ==(
      SubscriberGeometryMsgsVector3 o1, SubscriberGeometryMsgsVector3 o2) {
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }

  public static bool operator !=(
      SubscriberGeometryMsgsVector3 o1, SubscriberGeometryMsgsVector3 o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsVector3() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      // Referenced classes are released with unreference(), and other classes with the native
      // delete.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException here is swallowed, letting disposal finish and zero the
            // handle.
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsVector3(swigCPtr);
        }
      }
      // Runs whether or not anything was released, so a non-owning wrapper also ends with a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsVector3(string topic, QOS qos, sbyte inDomainId)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3__SWIG_0(
                 topic, QOS.getCPtr(qos), inDomainId),
             true) {
    // Checked after this(...) has stored an owning pointer.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsVector3(string topic, QOS qos)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3__SWIG_1(
                 topic, QOS.getCPtr(qos)),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsVector3(string topic)
      : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsVector3__SWIG_2(
                 topic),
             true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native receive result, unless the call left an exception pending.
  /// </summary>
  public bool receiveMessage(GeometryMsgsVector3 outMsg) {
    bool ret =
        valtaLixSWIGPINVOKE.SubscriberGeometryMsgsVector3_receiveMessage(
            swigCPtr, GeometryMsgsVector3.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending)
      throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
