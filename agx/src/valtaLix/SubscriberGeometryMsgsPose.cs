/*
 * Holds the address of a native object, created from a topic string with an optional QOS and
 * domain id, and forwards receiveMessage to it with a GeometryMsgsPose handle. Each native call is
 * followed by a check that rethrows a pending native exception. Wrappers compare and hash by
 * native address. Ownership decides whether Dispose or the finalizer releases the object, and
 * clearing that flag first makes the release happen once.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class SubscriberGeometryMsgsPose : agx.CSBase, IDisposable {
  /// <summary>
  /// Holds this wrapper's native address; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsPose(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsPose obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Consistent with Equals because both use only the native address. Two wrappers over one
    // object therefore land in the same hash bucket.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SubscriberGeometryMsgsPose obj = rhs as SubscriberGeometryMsgsPose;
    if ((object)obj != null)
      return swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /** Override op_eq to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator==(SubscriberGeometryMsgsPose o1, SubscriberGeometryMsgsPose o2) {
    // A null left operand compares equal only to null. Otherwise the result is Equals, which
    // compares native addresses.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /** Override op_ne to make sure that the content is compared and not that the smart pointers is different but points to the same object. */
  public static bool operator!=(SubscriberGeometryMsgsPose o1, SubscriberGeometryMsgsPose o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsPose() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the explicit release keeps the finalizer from running this
    // routine a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                // Ownership is cleared before unreference runs, so a repeated or concurrent call
                // that reaches this check later skips the release.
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
                valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsPose(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The three constructors differ only in which arguments reach native creation. All of them take
  /// ownership and check for a pending exception after creation.
  /// </summary>
  public SubscriberGeometryMsgsPose(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPose(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsPose(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsPose__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsPose outMsg) {
    // The return value comes from the native side unchanged, unless an exception is pending, in
    // which case it is thrown.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsPose_receiveMessage(swigCPtr, GeometryMsgsPose.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
