/*
 * Keeps a native object, made from a topic string with an optional QOS and domain id, behind a
 * HandleRef, and forwards receiveMessage to it with a GeometryMsgsPolygon handle. Native errors
 * are recorded as pending and rethrown after each call. Identity is the native address, both for
 * equality and for the hash. The release routine behind Dispose and the finalizer chooses between
 * unreference and a type-specific delete, and acts only for an owning wrapper with a nonzero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPolygon : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPolygon(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the stored address is replaced. The ownership flag keeps its value, and the previous
  /// pointer is not released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPolygon obj = rhs as SubscriberGeometryMsgsPolygon;
    // Distinct managed wrappers over the same native address are equal. Any object that is not
    // this type goes to the base class's Equals.
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPolygon o1, SubscriberGeometryMsgsPolygon o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPolygon o1, SubscriberGeometryMsgsPolygon o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPolygon() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        // The base class decides which release path is used. Referenced classes go through
        // unreference and the others through the type-specific native delete. Both paths need
        // ownership and a nonzero handle.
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
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPolygon(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsPolygon(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygon__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPolygon(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygon__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Topic-only overload. Like the other two constructors it passes ownership true, so this wrapper
  /// releases the object it creates.
  /// </summary>
  public SubscriberGeometryMsgsPolygon(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPolygon__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPolygon outMsg) {
    // The native call gets both this subscriber's handle and the message's handle. The result is
    // thrown away if an exception is pending.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPolygon_receiveMessage(swigCPtr, GeometryMsgsPolygon.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
