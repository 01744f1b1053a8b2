/*
 * Holds a native subscriber for quaternion messages behind a managed handle and calls it through
 * valtaLixSWIGPINVOKE. A constructor creates the native subscriber from a topic, with optional QOS
 * and domain id, and the wrapper owns the result. receiveMessage sends the caller's message handle
 * to the native receive and returns its bool. Equality and hashing follow the native pointer. The
 * finalizer and Dispose free the native object at most once and zero the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsQuaternion : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared just before release, so ownership is given up
  /// exactly once.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsQuaternion(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsQuaternion obj) {
    // Null yields a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Swaps in a new pointer without releasing the old native object or changing swigCMemOwn. The
    // existing ownership flag then applies to the new pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null || !(rhs is SubscriberGeometryMsgsQuaternion))
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsQuaternion).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsQuaternion o1, SubscriberGeometryMsgsQuaternion o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsQuaternion o1, SubscriberGeometryMsgsQuaternion o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsQuaternion() {
	  // Finalizer path. It runs only if Dispose was not called, because Dispose suppresses
	  // finalization.
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // isReferencedClass() selects the release method: unreference() when true, native delete
	    // when false.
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
          // Clearing ownership before the delete means a second pass through Dispose skips the
          // delete.
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsQuaternion(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsQuaternion(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternion__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsQuaternion(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternion__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsQuaternion(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsQuaternion__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsQuaternion outMsg) {
    // Passes outMsg by its native handle, so a null outMsg reaches the native side as a zero
    // pointer. A recorded native error is thrown before the bool is returned.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsQuaternion_receiveMessage(swigCPtr, GeometryMsgsQuaternion.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
