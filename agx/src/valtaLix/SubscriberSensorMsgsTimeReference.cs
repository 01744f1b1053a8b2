/*
 * Wraps one native subscriber for time-reference messages behind a handle, created from a topic
 * with an optional QOS and domain id. Every native call is followed by a SWIGPendingException
 * check, so a native error is thrown right after that call. Equality and hashing use the native
 * address. Dispose or the finalizer releases the native object once, and only when this wrapper
 * owns it.
 */
namespace valtaLix {

using System;

public class SubscriberSensorMsgsTimeReference : agx.CSBase, IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable while a native call is still using the
  /// address.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for releasing the native object itself.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberSensorMsgsTimeReference(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(SubscriberSensorMsgsTimeReference obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two different wrappers around the same native address compare equal, which matches
  /// GetHashCode; any other type falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    var rhsCasted = rhs as SubscriberSensorMsgsTimeReference;
    return (rhsCasted != null) 
      ? swigCPtr.Handle == rhsCasted.swigCPtr.Handle
      : base.Equals(rhs);
  }

  public static bool operator ==(SubscriberSensorMsgsTimeReference o1, SubscriberSensorMsgsTimeReference o2) {
    if (o1 is null)
      return o2 is null;

    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberSensorMsgsTimeReference o1, SubscriberSensorMsgsTimeReference o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsTimeReference() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes an explicit Dispose against the finalizer on the same wrapper.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before the release, so a later call (for example the finalizer after Dispose)
          // finds false and skips the release.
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
          valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsTimeReference(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The new native subscriber is owned (true), so Dispose will release it.
  /// </summary>
  public SubscriberSensorMsgsTimeReference(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsTimeReference__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsTimeReference(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsTimeReference__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsTimeReference(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsTimeReference__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsTimeReference outMsg) {
    // Passes outMsg's handle to the native subscriber and returns the native bool unchanged,
    // unless a pending native error is thrown first.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsTimeReference_receiveMessage(swigCPtr, SensorMsgsTimeReference.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
