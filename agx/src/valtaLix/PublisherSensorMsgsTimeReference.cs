/*
 * Holds and frees a native publisher for time-reference messages and sends messages through it.
 * Instances come either from an existing pointer, with ownership chosen by the caller, or from one
 * of three overloads that take a topic, an optional QOS and an optional domain id. After each
 * native call in the constructors and sendMessage, a pending native exception is rethrown.
 * Disposal resets the stored handle to zero whether or not anything was freed.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsTimeReference : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native publisher; it is false for wrappers built on
  /// borrowed pointers and is cleared after the first release.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherSensorMsgsTimeReference(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsTimeReference obj) {
    // Returning a zero handle for null lets callers pass a missing publisher straight through to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Any non-publisher argument, including null, falls through to base.Equals.
    if (rhs as PublisherSensorMsgsTimeReference != null)
      return swigCPtr.Handle.Equals((rhs as PublisherSensorMsgsTimeReference).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==( PublisherSensorMsgsTimeReference o1, PublisherSensorMsgsTimeReference o2) {
    // If both sides are null the result is true; if only o1 is null it is false; otherwise Equals
    // compares the native addresses.
    if((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=( PublisherSensorMsgsTimeReference o1, PublisherSensorMsgsTimeReference o2) {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsTimeReference() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects are released through unreference; all other objects are deleted
      // outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsTimeReference(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, so it only accepts values from -128 to 127.
  /// </summary>
  public PublisherSensorMsgsTimeReference(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTimeReference__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsTimeReference(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTimeReference__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The QOS and domain id are left out of this native call.
  /// </summary>
  public PublisherSensorMsgsTimeReference(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsTimeReference__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsTimeReference msg) {
    valtaLixSWIGPINVOKE.PublisherSensorMsgsTimeReference_sendMessage(swigCPtr, SensorMsgsTimeReference.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
