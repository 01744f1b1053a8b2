/*
 * Holds a native object created from a topic string, an optional QOS and an optional signed-byte
 * domain id, and forwards receiveMessage to it with a GeometryMsgsPoint32 handle. After each
 * native call the pending exception is checked, so a native failure is thrown here as a managed
 * exception. Equality and hashing go by native address. Dispose or the finalizer releases the
 * native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPoint32 : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper, so the wrapper cannot be collected
  /// while a native call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal releases the native object; it is set to false before the release so that
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPoint32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoint32 obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight into a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPoint32 obj = rhs as SubscriberGeometryMsgsPoint32;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPoint32 o1, SubscriberGeometryMsgsPoint32 o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPoint32 o1, SubscriberGeometryMsgsPoint32 o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoint32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Calling Dispose twice: the first call sees ownership true and a nonzero handle, so it
    // releases the object and zeroes the handle. The second call sees ownership false and only
    // zeroes the handle again.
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
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoint32(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPoint32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoint32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoint32(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoint32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoint32 outMsg) {
    // outMsg goes across as its native handle, so a null outMsg arrives as a zero handle. The
    // native boolean is returned only if no exception is pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoint32_receiveMessage(swigCPtr, GeometryMsgsPoint32.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
