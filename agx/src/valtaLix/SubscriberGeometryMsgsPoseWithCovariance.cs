/*
 * Gives managed code a handle on a native subscriber for pose-with-covariance messages, with every
 * operation forwarded through valtaLixSWIGPINVOKE. The constructors create the native subscriber
 * from a topic, optionally with a QOS and a domain id, and mark the wrapper as its owner.
 * receiveMessage passes the handle of a caller-supplied message to the native receive call and
 * returns the native bool. Equality and hashing use the native address. Disposal releases the
 * native object once, either by unreference() or by deletion, and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsPoseWithCovariance : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. When false, Dispose leaves the native object alone and only zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPoseWithCovariance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoseWithCovariance obj) {
    // Returns a zero handle for null instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, which keeps this consistent with Equals: wrappers sharing a
    // pointer get the same hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null || !(rhs is SubscriberGeometryMsgsPoseWithCovariance))
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsPoseWithCovariance).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsPoseWithCovariance o1, SubscriberGeometryMsgsPoseWithCovariance o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsPoseWithCovariance o1, SubscriberGeometryMsgsPoseWithCovariance o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoseWithCovariance() {
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // The choice between unreference() and the native delete depends on isReferencedClass(),
	    // and both paths run only for an owning wrapper with a nonzero pointer.
	    if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
          try {
            // If unreference() throws an AccessViolationException, it is swallowed, so the handle
            // is still zeroed below.
            unreference();
          }
          catch(AccessViolationException) {}
        }
      } else {
        // mono C# bug work around. Calls the C++ destructor immediately
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoseWithCovariance(swigCPtr);
        }
      }
      // Runs whether or not anything was released. A second Dispose then fails the ownership and
      // nonzero checks and does nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPoseWithCovariance(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovariance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseWithCovariance(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovariance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseWithCovariance(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovariance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoseWithCovariance outMsg) {
    // outMsg is passed only as its native handle, so the native call works on the caller's
    // existing object. A pending native error is thrown before ret is returned.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoseWithCovariance_receiveMessage(swigCPtr, GeometryMsgsPoseWithCovariance.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
