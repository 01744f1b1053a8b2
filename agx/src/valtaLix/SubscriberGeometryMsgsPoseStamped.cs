/*
 * Wraps a native subscriber for pose-stamped messages in a managed handle and reaches the native
 * side only through valtaLixSWIGPINVOKE. Each of the three constructors asks the native layer to
 * create the subscriber from a topic, plus an optional QOS and domain id. The wrapper then takes
 * ownership of the returned pointer. receiveMessage passes the caller's message object to the
 * native side by handle and returns the native bool result. Hashing and equality follow the native
 * pointer. Dispose or the finalizer releases that pointer at most once and then zeroes it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsPoseStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer. Dispose resets it to zero, so any later call passes a zero handle to the
  /// native layer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPoseStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoseStamped obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight through to native
    // calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // A null or non-wrapper argument falls back to the base comparison. Two distinct wrappers
    // around the same native pointer compare equal.
    if (rhs == null || !(rhs is SubscriberGeometryMsgsPoseStamped))
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsPoseStamped).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsPoseStamped o1, SubscriberGeometryMsgsPoseStamped o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsPoseStamped o1, SubscriberGeometryMsgsPoseStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoseStamped() {
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // If isReferencedClass() is true, the native object is released through unreference();
	    // otherwise it is deleted outright. In both cases only an owning wrapper with a nonzero
	    // pointer releases anything.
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
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoseStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPoseStamped(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Errors from the native call are recorded during it and rethrown here, after the wrapper
    // already holds the new pointer.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseStamped(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseStamped(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoseStamped outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoseStamped_receiveMessage(swigCPtr, GeometryMsgsPoseStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
