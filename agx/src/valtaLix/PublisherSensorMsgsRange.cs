/*
 * Binds a native Range publisher's lifetime to a managed object. A constructor creates and owns
 * the native publisher, sendMessage forwards messages, and Dispose releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsRange : agx.CSBase, IDisposable {
  /// <summary>
  /// Decides whether Dispose releases the native object; the public constructors set it to true.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The address is stored as given; a zero cPtr yields a wrapper that Dispose skips.
  /// </summary>
  public PublisherSensorMsgsRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the stored pointer without touching ownership, so whatever swigCMemOwn says applies to
  /// the new address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Based on the address, which becomes zero after Dispose.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsRange obj = rhs as PublisherSensorMsgsRange;
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsRange o1, PublisherSensorMsgsRange o2)
  {
    // Two null references compare equal here without calling Equals.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsRange o1, PublisherSensorMsgsRange o2)
  {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsRange() {
    Dispose(false);
  }

  /// <summary>
  /// After releasing, finalization is suppressed so the release path runs only once.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Skipped when the wrapper borrows its pointer or was already disposed.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        // Same guard as the other branch: ownership and a non-zero handle.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsRange(swigCPtr);
        }
      }
      // Clearing the handle makes later calls pass a null pointer instead of a freed address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherSensorMsgsRange(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRange__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null qos is sent as a zero handle.
  /// </summary>
  public PublisherSensorMsgsRange(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRange__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsRange(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsRange__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsRange msg) {
    // Native send errors are rethrown after the call.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsRange_sendMessage(swigCPtr, SensorMsgsRange.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
