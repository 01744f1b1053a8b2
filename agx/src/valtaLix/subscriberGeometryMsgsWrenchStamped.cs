/*
 * Wraps a native subscriber for wrench-stamped geometry messages in a managed object that holds
 * its pointer. Each public constructor creates the native subscriber from a topic, and optionally
 * a QOS and a domain id, and marks the wrapper as its owner. After each native call, a pending
 * native exception is rethrown. receiveMessage fills a message object supplied by the caller.
 * Dispose or the finalizer releases the native object under a lock and then clears the pointer.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberGeometryMsgsWrenchStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native object. It is set to false before the release, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberGeometryMsgsWrenchStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberGeometryMsgsWrenchStamped obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberGeometryMsgsWrenchStamped p = rhs as SubscriberGeometryMsgsWrenchStamped;
    if (p == null)
      return base.Equals(rhs);
    // Two wrappers over the same native pointer compare equal, even if only one of them owns it.
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberGeometryMsgsWrenchStamped o1, SubscriberGeometryMsgsWrenchStamped o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberGeometryMsgsWrenchStamped o1, SubscriberGeometryMsgsWrenchStamped o2) {
    return !(o1 == o2);
  }

  ~SubscriberGeometryMsgsWrenchStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from releasing the same pointer twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            
            unreference();
          }
          catch (System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberGeometryMsgsWrenchStamped(swigCPtr);
        }
      }
      // The handle is cleared even when this wrapper never owned the pointer, so later calls pass
      // a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberGeometryMsgsWrenchStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrenchStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsWrenchStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrenchStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberGeometryMsgsWrenchStamped(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberGeometryMsgsWrenchStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(GeometryMsgsWrenchStamped outMsg) {
    // A null outMsg is passed as a zero pointer. The returned flag comes straight from the native
    // call.
    bool ret = valtaLixSWIGPINVOKE.SubscriberGeometryMsgsWrenchStamped_receiveMessage(swigCPtr, GeometryMsgsWrenchStamped.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
