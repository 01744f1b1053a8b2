/*
 * Owns a native NavSatStatus publisher and forwards messages to it. The constructors choose one of
 * three native factories, depending on whether a QOS and a domain id are given. Disposal either
 * calls unreference or calls the native delete, depending on isReferencedClass. After disposal the
 * handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsNavSatStatus : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and Dispose never releases it.
  /// </summary>
  public PublisherSensorMsgsNavSatStatus(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsNavSatStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address without releasing the old object and without changing swigCMemOwn, so
  /// ownership carries over to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash comes from the native address, so it changes once Dispose zeroes the handle; a
    // wrapper stored in a hash-based collection cannot be found there afterwards.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsNavSatStatus obj = rhs as PublisherSensorMsgsNavSatStatus;
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsNavSatStatus o1, PublisherSensorMsgsNavSatStatus o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsNavSatStatus o1, PublisherSensorMsgsNavSatStatus o2)
  {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsNavSatStatus() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the release keeps the finalizer from running Dispose a second
    // time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass selects the release path: unreference() for such classes, and the native
      // delete for all others.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation from unreference is caught, so disposal still goes on to zero
            // the handle.
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Runs only once per owned pointer, because swigCMemOwn was cleared just before.
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsNavSatStatus(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, so only -128 to 127 can be passed; a null qos reaches the native
  /// factory as a zero handle.
  /// </summary>
  public PublisherSensorMsgsNavSatStatus(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatStatus__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The native factory has already returned and ownership has been taken when this check throws.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsNavSatStatus(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatStatus__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsNavSatStatus(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatStatus__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsNavSatStatus msg) {
    // After Dispose, swigCPtr is zero, so this call hands the native side a null publisher
    // pointer.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsNavSatStatus_sendMessage(swigCPtr, SensorMsgsNavSatStatus.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
