/*
 * Wraps a native subscriber for stamped quaternion messages, with creation, receiving and release
 * all forwarded through valtaLixSWIGPINVOKE. The constructors pass a topic, and optionally a QOS
 * and a domain id, to the native creator, then keep the returned pointer as its owner.
 * receiveMessage passes the caller's message handle to the native receive and returns the native
 * result. Equality and hashing go by native address. Dispose, under a lock on this object,
 * releases the native object once and leaves a zero handle behind.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsQuaternionStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address, used for equality, hashing and every native call. Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsQuaternionStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsQuaternionStamped obj) {
    // Lets native calls accept a null wrapper as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Equal wrappers share a native address, so hashing that address keeps GetHashCode consistent
    // with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null || !(rhs is SubscriberGeometryMsgsQuaternionStamped))
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsQuaternionStamped).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsQuaternionStamped o1, SubscriberGeometryMsgsQuaternionStamped o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsQuaternionStamped o1, SubscriberGeometryMsgsQuaternionStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsQuaternionStamped() {
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // The lock keeps the finalizer and an explicit Dispose from releasing the same pointer at
	    // once. Within it, isReferencedClass() picks unreference() or the native delete.
	    if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
          try {
            // An AccessViolationException from this call is ignored, so disposal goes on to zero
            // the handle.
            unreference();
          }
          catch(AccessViolationException) {}
        }
      } else {
        // mono C# bug work around. Calls the C++ destructor immediately
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsQuaternionStamped(swigCPtr);
        }
      }
      // Zeroing the handle on every path leaves the wrapper in a released state even when it never
      // owned the pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The wrapper is marked as owner of the new native subscriber. A native error is rethrown only
  /// after the pointer is stored.
  /// </summary>
  public SubscriberGeometryMsgsQuaternionStamped(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternionStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsQuaternionStamped(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternionStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsQuaternionStamped(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternionStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsQuaternionStamped outMsg) {
    // The native receive works on outMsg through its handle. Its bool is returned unless a pending
    // native error is thrown first.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsQuaternionStamped_receiveMessage(swigCPtr, GeometryMsgsQuaternionStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
