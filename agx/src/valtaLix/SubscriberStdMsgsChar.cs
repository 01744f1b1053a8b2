/*
 * Holds a native subscriber for char messages behind a handle and forwards construction and
 * message receipt to valtaLixSWIGPINVOKE. After each native call, a pending native error is
 * rethrown as a .NET exception. Equality is by native address. Disposal releases the native object
 * only if this wrapper owns it.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsChar : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef around the native address, which keeps the wrapper alive during native calls.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; cMemoryOwn decides whether Dispose will release it.
  /// </summary>
  public SubscriberStdMsgsChar(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so null passes through to the native call.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsChar obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsCasted = rhs as SubscriberStdMsgsChar;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberStdMsgsChar o1, SubscriberStdMsgsChar o2) {
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsChar o1, SubscriberStdMsgsChar o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SubscriberStdMsgsChar() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Referenced classes are released through unreference, and an access violation raised
            // there is ignored.
            unreference();
          }
          catch (AccessViolationException) { /* Ignore in this context */
          }
      }
    } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsChar(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The ownership flag is set to true by the chained constructor, and a native construction error
  /// is thrown from this body.
  /// </summary>
  public SubscriberStdMsgsChar(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsChar__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsChar(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsChar__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsChar(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsChar__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsChar outMsg) {
    // Returns the native subscriber's bool for outMsg's handle, or throws a pending native error
    // instead.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsChar_receiveMessage(swigCPtr, StdMsgsChar.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
