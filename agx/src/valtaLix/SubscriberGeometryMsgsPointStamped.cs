/*
 * Wraps a native object built from a topic string, with an optional QOS and a signed-byte domain
 * id, and forwards receiveMessage to it with a GeometryMsgsPointStamped handle. Every native call
 * is followed by a pending-exception check that rethrows native failures. Two wrappers over one
 * native address count as equal and hash alike. Dispose and the finalizer share one release
 * routine, which releases the object only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPointStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPointStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPointStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash is taken from the native address, matching Equals. After Dispose the handle is zero,
  /// so all disposed instances of this type hash alike and compare equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPointStamped obj = rhs as SubscriberGeometryMsgsPointStamped;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPointStamped o1, SubscriberGeometryMsgsPointStamped o2) {
    // The casts to object keep this check from recursing into this operator. Two nulls give true,
    // and a null left side with a non-null right side gives false.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPointStamped o1, SubscriberGeometryMsgsPointStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPointStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Runs after the release so that the finalizer does not call Dispose(false) again on this
    // object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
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
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPointStamped(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native object is created before this body runs, with ownership set to true. If an
  /// exception is pending, the wrapper already holds the pointer and its ownership when the throw
  /// happens. The domain id is an sbyte, so only -128 to 127 can be passed.
  /// </summary>
  public SubscriberGeometryMsgsPointStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPointStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPointStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPointStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPointStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPointStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPointStamped outMsg) {
    // A recorded native exception takes precedence over the returned boolean.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPointStamped_receiveMessage(swigCPtr, GeometryMsgsPointStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
