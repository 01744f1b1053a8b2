/*
 * Wraps a native object created from a topic string, an optional QOS and an optional domain id,
 * and forwards receiveMessage to it with a GeometryMsgsPoseArray handle. A pending native
 * exception is checked and rethrown after each native call. Identity is the native address, both
 * for equality and for hashing. Release goes through one locked routine that acts only when this
 * wrapper owns a nonzero pointer, and it leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPoseArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object, as set by the public constructors.
  /// Disposal sets it to false.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPoseArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPoseArray obj) {
    // Null maps to a zero handle, and any other wrapper yields its current handle, which is zero
    // once it has been disposed.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, so a wrapper's hash changes once Dispose zeroes its handle.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPoseArray obj = rhs as SubscriberGeometryMsgsPoseArray;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPoseArray o1, SubscriberGeometryMsgsPoseArray o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPoseArray o1, SubscriberGeometryMsgsPoseArray o2) {
    // Defined through == so that the two operators always agree, including the null cases.
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPoseArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock ensures that only one caller can pass the ownership check and release the object.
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
                // Ownership is dropped before the native delete, and the handle is zeroed after it
                // on every path.
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPoseArray(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPoseArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes qos as its native handle and leaves the domain id out. Ownership is true, as in the
  /// other overloads.
  /// </summary>
  public SubscriberGeometryMsgsPoseArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPoseArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPoseArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPoseArray outMsg) {
    // outMsg is passed by its native handle. A pending native exception is thrown instead of
    // returning the boolean.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPoseArray_receiveMessage(swigCPtr, GeometryMsgsPoseArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
