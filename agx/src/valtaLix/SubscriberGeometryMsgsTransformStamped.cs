/*
 * Manages a native subscriber for stamped transform messages from C#, forwarding each call through
 * valtaLixSWIGPINVOKE. The three constructors give the native creator a topic, and optionally a
 * QOS and a domain id, then store the returned pointer as owned. receiveMessage passes the handle
 * of the caller's message to the native receive and returns the native bool. Equality and hashing
 * depend only on the native pointer. The locked Dispose path frees the native object once and
 * zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsTransformStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Native subscriber address. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsTransformStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // cMemoryOwn decides whether Dispose may later release the native object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsTransformStamped obj) {
    // Null gives a zero handle, so native calls can receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null || !(rhs is SubscriberGeometryMsgsTransformStamped))
      return base.Equals(rhs);
    // Compares the native pointers of both wrappers, so distinct wrappers over one native object
    // are equal.
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsTransformStamped).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsTransformStamped o1, SubscriberGeometryMsgsTransformStamped o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsTransformStamped o1, SubscriberGeometryMsgsTransformStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsTransformStamped() {
	  Dispose(false);
  }

  public void Dispose() {
	  // SuppressFinalize after the explicit release stops the finalizer from entering Dispose
	  // again.
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // isReferencedClass() chooses unreference() over the native delete. Only an owning wrapper
	    // with a nonzero pointer releases anything.
	    if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {}
        }
      } else {
        // mono C# bug work around. Calls the C++ destructor immediately
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before the delete, so a repeated Dispose does not delete the same pointer
          // twice.
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsTransformStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates the native subscriber with all three settings and takes ownership. The shorter
  /// overloads pass fewer settings to their own native creators.
  /// </summary>
  public SubscriberGeometryMsgsTransformStamped(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransformStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTransformStamped(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransformStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTransformStamped(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransformStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsTransformStamped outMsg) {
    // Passes outMsg by handle, so the native receive works on the caller's object. Any pending
    // native error is thrown before ret is returned.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsTransformStamped_receiveMessage(swigCPtr, GeometryMsgsTransformStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
