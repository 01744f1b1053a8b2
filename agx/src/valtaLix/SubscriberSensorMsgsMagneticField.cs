/*
 * Exposes a native MagneticField subscriber to managed code through a HandleRef and an ownership
 * flag. One of three constructors creates the subscriber from a topic, with an optional QOS and
 * domain id, and takes ownership. receiveMessage asks the native side to work on the caller's
 * message object. The native object is released once, by Dispose or the finalizer, and then the
 * handle is zeroed. Comparison and hashing use the native pointer.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SubscriberSensorMsgsMagneticField : agx.CSBase, System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, Dispose will never release it.
  /// </summary>
  public SubscriberSensorMsgsMagneticField(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberSensorMsgsMagneticField obj) {
    // Null becomes a zero handle, which native calls see as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberSensorMsgsMagneticField t = rhs as SubscriberSensorMsgsMagneticField;
    if (t != null)
      return swigCPtr.Handle == t.swigCPtr.Handle;
    // An argument that is not this type falls back to base class equality.
    return base.Equals((object) rhs);
  }

  public static bool operator==(SubscriberSensorMsgsMagneticField o1, SubscriberSensorMsgsMagneticField o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals((object) o2);
  }

  public static bool operator!=(SubscriberSensorMsgsMagneticField o1, SubscriberSensorMsgsMagneticField o2) {
    return !(o1 == o2);
  }

  ~SubscriberSensorMsgsMagneticField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }
  protected virtual void Dispose(bool disposing) {
     // Reference-counted objects are released through unreference, others through native delete; a
     // false ownership flag or a zero handle skips both.
     lock(this) { if(isReferencedClass()) { if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {   swigCMemOwn = false;   try { unreference();  } catch(AccessViolationException) {  };            }}}else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {             {      swigCMemOwn = false;      valtaLixSWIGPINVOKE.delete_SubscriberSensorMsgsMagneticField(swigCPtr);     }     } }
     // Zeroing the handle here ensures a repeated Dispose does nothing.
     swigCPtr = new HandleRef(null, IntPtr.Zero);
   }

  /// <summary>
  /// inDomainId is an sbyte, so only values from -128 to 127 can be passed.
  /// </summary>
  public SubscriberSensorMsgsMagneticField(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMagneticField__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMagneticField(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMagneticField__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberSensorMsgsMagneticField(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberSensorMsgsMagneticField__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(SensorMsgsMagneticField outMsg) {
    // The native call gets outMsg's handle directly, so it works on the caller's message object.
    bool ret = valtaLixSWIGPINVOKE.SubscriberSensorMsgsMagneticField_receiveMessage(swigCPtr, SensorMsgsMagneticField.getCPtr(outMsg));
    // A native error set during the call is thrown here instead of returning the boolean.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
