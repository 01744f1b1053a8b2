/*
 * Keeps a native object, created from a topic string with an optional QOS and signed-byte domain
 * id, and passes receiveMessage through to it with a GeometryMsgsPose2D handle. Native failures
 * recorded as pending are thrown after each call. Equality and hashing use the native address. One
 * release routine serves Dispose and the finalizer; it locks the instance, releases the object
 * only when owned, and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPose2D : agx.CSBase, IDisposable {
  /// <summary>
  /// The stored HandleRef keeps this wrapper alive for the length of any native call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPose2D(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPose2D obj) {
    // Returns the wrapper's stored HandleRef, or a zero handle for a null wrapper, for use as a
    // native call argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPose2D obj = rhs as SubscriberGeometryMsgsPose2D;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPose2D o1, SubscriberGeometryMsgsPose2D o2) {
    // Two nulls are equal, and a null left side with a non-null right side is not. Non-null left
    // sides defer to Equals.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPose2D o1, SubscriberGeometryMsgsPose2D o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPose2D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls, so only one of them can see
    // ownership true and release the object.
    lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    unreference();
                }
                catch (AccessViolationException) {
                }
            }
        }
        else {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                // Clearing ownership before the delete means a second Dispose skips it, even
                // though the handle is only zeroed afterwards.
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPose2D(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, limiting it to -128 to 127. Creation happens before this body, and a
  /// pending exception is thrown with the pointer already stored and owned.
  /// </summary>
  public SubscriberGeometryMsgsPose2D(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose2D__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPose2D(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose2D__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPose2D(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose2D__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPose2D outMsg) {
    // This subscriber's handle and outMsg's handle both go to the native call. Its boolean
    // survives only if no exception is pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPose2D_receiveMessage(swigCPtr, GeometryMsgsPose2D.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
