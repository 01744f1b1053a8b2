/*
 * Wraps a native subscriber for byte multi-array messages, built from a topic plus an optional QOS
 * and domain id. Calls go through valtaLixSWIGPINVOKE, and each one is followed by a check that
 * throws any pending native error. The wrapper compares by native address. It releases the native
 * object during disposal only while its ownership flag is set.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsByteMultiArray : agx.CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; only when it is true does disposal release the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsByteMultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsByteMultiArray obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address but leaves swigCMemOwn unchanged, so the old ownership flag now applies
  /// to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Equal when both wrappers hold the same native address, even if they are different .NET
    // objects.
    var rhsCasted = rhs as SubscriberStdMsgsByteMultiArray;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsByteMultiArray o1, SubscriberStdMsgsByteMultiArray o2) {
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsByteMultiArray o1, SubscriberStdMsgsByteMultiArray o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsByteMultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents a second, finalizer-driven Dispose, since the release has already run.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Worked case of two Dispose calls: the first sees true and a non-zero handle, so it
          // clears the flag and releases; the second sees false and only re-zeroes the handle.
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
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsByteMultiArray(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The wrapper is created as owner before this body runs, and any native error recorded during
  /// construction is thrown here.
  /// </summary>
  public SubscriberStdMsgsByteMultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByteMultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsByteMultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByteMultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsByteMultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsByteMultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsByteMultiArray outMsg) {
    // Sends outMsg's handle along with this subscriber's handle and returns the native result as
    // is.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsByteMultiArray_receiveMessage(swigCPtr, StdMsgsByteMultiArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
