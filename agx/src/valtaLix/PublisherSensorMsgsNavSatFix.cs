/*
 * Wraps a native NavSatFix publisher behind a handle. The constructors create it through
 * valtaLixSWIGPINVOKE and take ownership. sendMessage hands the publisher a message's native
 * pointer. Dispose, or the finalizer, releases the native object once and then zeroes the handle.
 * After every native call, a pending-exception check turns native errors into managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsNavSatFix : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the publisher, wrapped in a HandleRef so this wrapper stays alive while a
  /// native call is using the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing, so
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherSensorMsgsNavSatFix(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsNavSatFix obj) {
    // A null wrapper becomes a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsNavSatFix obj = rhs as PublisherSensorMsgsNavSatFix;
    // Two distinct wrappers around the same native address compare equal.
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsNavSatFix o1, PublisherSensorMsgsNavSatFix o2)
  {
    // Testing o1 for null first keeps o1.Equals from throwing; two nulls count as equal.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsNavSatFix o1, PublisherSensorMsgsNavSatFix o2)
  {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsNavSatFix() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer thread and an explicit Dispose from releasing the same object
    // at the same time.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsNavSatFix(swigCPtr);
        }
      }
      // Zeroed on every path, so later native calls receive a null pointer and the hash code
      // becomes that of zero.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherSensorMsgsNavSatFix(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatFix__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsNavSatFix(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatFix__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsNavSatFix(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsNavSatFix__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null msg is passed as a zero handle rather than rejected here.
  /// </summary>
  public void sendMessage(SensorMsgsNavSatFix msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsNavSatFix_sendMessage(swigCPtr, SensorMsgsNavSatFix.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
