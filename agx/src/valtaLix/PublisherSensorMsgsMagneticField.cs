/*
 * Lets managed code send SensorMsgsMagneticField messages through a native publisher. The topic
 * constructors create and own the native publisher, while the IntPtr constructor can adopt one
 * with or without ownership. sendMessage passes swigCPtr and the message handle to the native side
 * and rethrows any pending native error. Dispose and the finalizer share Dispose(bool), which
 * frees an owned object once and then zeroes swigCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsMagneticField : agx.CSBase, IDisposable {
  /// <summary>
  /// The ownership flag set here is what Dispose checks. With cMemoryOwn false, the native object
  /// outlives this wrapper.
  /// </summary>
  public PublisherSensorMsgsMagneticField(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass null and have it arrive at native code as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(PublisherSensorMsgsMagneticField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address, so two wrappers equal under Equals give the same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Example: two wrappers created from the same IntPtr are equal even though they are different
  /// managed objects.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    PublisherSensorMsgsMagneticField r = rhs as PublisherSensorMsgsMagneticField;
    if (r != null)
      return this.swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator == (PublisherSensorMsgsMagneticField o1, PublisherSensorMsgsMagneticField o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return true;
    if ((object)o1 == null || (object)o2 == null) return false;
    return o1.Equals(o2);
  }
  public static bool operator != (PublisherSensorMsgsMagneticField o1, PublisherSensorMsgsMagneticField o2) {
    if (System.Object.ReferenceEquals(o1, o2)) return false;
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsMagneticField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native object now and stops the finalizer from repeating the work later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The swigCMemOwn flag is cleared before the native release call. Even if that call throws, the
  /// object is then never released again by this wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Only reached when isReferencedClass is false, the wrapper owns the pointer and the
          // address is non-zero.
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsMagneticField(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public PublisherSensorMsgsMagneticField(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMagneticField__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form without a domain id, leaving that choice to the native
  /// overload.
  /// </summary>
  public PublisherSensorMsgsMagneticField(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMagneticField__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsMagneticField(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsMagneticField__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The publisher's own handle must still be non-zero for the native side to get a real object,
  /// which no longer holds once Dispose has run.
  /// </summary>
  public void sendMessage(SensorMsgsMagneticField msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsMagneticField_sendMessage(swigCPtr, SensorMsgsMagneticField.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
