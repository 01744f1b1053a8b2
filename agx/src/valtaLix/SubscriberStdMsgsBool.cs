/*
 * Wraps a native subscriber for boolean messages and forwards each call through
 * valtaLixSWIGPINVOKE, throwing any pending native error afterwards. The wrapper holds a native
 * address and an ownership flag. Equality uses that address, and disposal releases the native
 * object only when the flag is set, then zeroes the address.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsBool : agx.CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without creating anything; with cMemoryOwn false, Dispose only
  /// zeroes the handle and leaves the native object alone.
  /// </summary>
  public SubscriberStdMsgsBool(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null can be passed straight to the native layer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsBool obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsCasted = rhs as SubscriberStdMsgsBool;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsBool o1, SubscriberStdMsgsBool o2) {
    // Tested first so that a null left operand never calls Equals; null == null gives true.
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsBool o1, SubscriberStdMsgsBool o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsBool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The finalizer is skipped because the native object has already been dealt with.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass chooses how to release: unreference for referenced classes,
      // delete_SubscriberStdMsgsBool otherwise.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) { /* Ignore in this context */
          }
      }
    } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsBool(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  public SubscriberStdMsgsBool(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsBool__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form, but no domain id is passed to the native side.
  /// </summary>
  public SubscriberStdMsgsBool(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsBool__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsBool(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsBool__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsBool outMsg) {
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsBool_receiveMessage(swigCPtr, StdMsgsBool.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
