/*
 * Exposes a native subscriber for transform messages through a managed wrapper that calls into
 * valtaLixSWIGPINVOKE. Construction passes a topic, and optionally a QOS and a domain id, to the
 * native creator and takes ownership of the result. receiveMessage forwards the caller's message
 * handle and returns the native bool. Two wrappers with the same native pointer are equal and hash
 * alike. Dispose or finalization releases the pointer once and zeroes it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberGeometryMsgsTransform : agx.CSBase, IDisposable {
  /// <summary>
  /// Ownership of the native object. If false, disposal only clears the handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsTransform(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsTransform obj) {
    // A null wrapper becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Null and other types use the base comparison. Wrappers are compared by native address, not
    // by managed identity.
    if (rhs == null || !(rhs is SubscriberGeometryMsgsTransform))
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals((rhs as SubscriberGeometryMsgsTransform).swigCPtr.Handle);
  }

  public static bool operator==(SubscriberGeometryMsgsTransform o1, SubscriberGeometryMsgsTransform o2) {
    return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  public static bool operator!=(SubscriberGeometryMsgsTransform o1, SubscriberGeometryMsgsTransform o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsTransform() {
	  // Reached only when Dispose was never called, since Dispose suppresses finalization.
	  Dispose(false);
  }

  public void Dispose() {
	  Dispose(true);
	  GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
	    // With ownership and a nonzero pointer, the object is released through unreference() if
	    // isReferencedClass() is true, or deleted otherwise. The flag is cleared first, so the
	    // release happens at most once.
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
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsTransform(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsTransform(String topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransform__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors raised during creation are rethrown here, after the wrapper has stored the
    // pointer with ownership.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTransform(String topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransform__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsTransform(String topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsTransform__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsTransform outMsg) {
    // outMsg travels as its native handle, so the native side acts on the caller's object. A
    // pending error replaces the bool result with an exception.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsTransform_receiveMessage(swigCPtr, GeometryMsgsTransform.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
