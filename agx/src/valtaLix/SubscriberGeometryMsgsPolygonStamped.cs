/*
 * Wraps a native object created from a topic string, an optional QOS and an optional domain id,
 * and passes receiveMessage through to it with a GeometryMsgsPolygonStamped handle. A pending
 * native exception is checked after every call and thrown here. Equality and hashing go by native
 * address. Release happens in one locked routine, reached either from Dispose, which then
 * suppresses finalization, or from the finalizer, and it runs only while this wrapper owns the
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPolygonStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false the wrapper never releases it, though
  /// Dispose still zeroes its handle.
  /// </summary>
  public SubscriberGeometryMsgsPolygonStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPolygonStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPolygonStamped obj = rhs as SubscriberGeometryMsgsPolygonStamped;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPolygonStamped o1, SubscriberGeometryMsgsPolygonStamped o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPolygonStamped o1, SubscriberGeometryMsgsPolygonStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPolygonStamped() {
    // Reaches the release only if Dispose was never called, because Dispose suppresses
    // finalization once it has finished.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    // An access violation thrown by unreference is caught, so the handle is still
                    // cleared below and the exception does not escape Dispose or the finalizer.
                    unreference();
                }
                catch (AccessViolationException) {
                }
            }
        }
        else {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPolygonStamped(swigCPtr);
            }
        }
        // Zeroed on every path, owned or not, so any later native call through this wrapper
        // receives a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPolygonStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygonStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPolygonStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygonStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPolygonStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygonStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPolygonStamped outMsg) {
    // The message's native handle is passed next to this wrapper's handle. The boolean is returned
    // only when no native exception is pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPolygonStamped_receiveMessage(swigCPtr, GeometryMsgsPolygonStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
