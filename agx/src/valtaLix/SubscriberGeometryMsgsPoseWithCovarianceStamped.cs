/*
 * Exposes a native subscriber for stamped pose-with-covariance messages as a disposable managed
 * object, with the native work done through valtaLixSWIGPINVOKE. Each constructor builds the
 * native subscriber from a topic and, optionally, a QOS and a domain id. It then stores the
 * pointer with ownership set. receiveMessage forwards the handle of the caller's message and
 * returns the native bool. Equality and hashing compare native pointers. Dispose and the finalizer
 * share one locked release path that frees the pointer once and clears it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsPoseWithCovarianceStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Pointer to the native subscriber, paired with this wrapper. It is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPoseWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // If cMemoryOwn is false, this wrapper never releases the native object.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoseWithCovarianceStamped obj) {
    // Null maps to a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null || !(rhs is SubscriberGeometryMsgsPoseWithCovarianceStamped))
      return base.Equals(rhs);
    // Compares native addresses, so two wrappers built from the same pointer are equal.
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsPoseWithCovarianceStamped).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsPoseWithCovarianceStamped o1, SubscriberGeometryMsgsPoseWithCovarianceStamped o2) {
    // Two nulls are equal, and a null left side against a non-null right side is unequal. Every
    // other case goes through Equals, which compares by native pointer.
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsPoseWithCovarianceStamped o1, SubscriberGeometryMsgsPoseWithCovarianceStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoseWithCovarianceStamped() {
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  // After an explicit Dispose, finalization is suppressed, so the locked release path does not
	  // run a second time from the finalizer.
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    if (isReferencedClass()) {
      // Only an owning wrapper with a nonzero pointer releases. The flag is cleared first, so a
      // repeated call skips the release.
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
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoseWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The three constructors differ only in how many settings they pass to the native creator:
  /// topic, QOS and domain id; topic and QOS; or topic alone.
  /// </summary>
  public SubscriberGeometryMsgsPoseWithCovarianceStamped(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovarianceStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseWithCovarianceStamped(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovarianceStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseWithCovarianceStamped(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseWithCovarianceStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoseWithCovarianceStamped outMsg) {
    // Returns the native bool result. If a native error is pending, it is thrown and ret is
    // discarded.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoseWithCovarianceStamped_receiveMessage(swigCPtr, GeometryMsgsPoseWithCovarianceStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
