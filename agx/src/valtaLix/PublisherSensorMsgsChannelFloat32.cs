/*
 * Binds a managed object to a native publisher through a HandleRef. The three topic constructors
 * create the native side with ownership, and sendMessage forwards a SensorMsgsChannelFloat32 by
 * handle. Pending native errors are turned into managed exceptions after each call. Equality and
 * hashing follow the native address. Dispose, from user code or the finalizer, releases an owned
 * object once and then zeroes the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherSensorMsgsChannelFloat32 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers that must release the native object. It is cleared on the first owning
  /// Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherSensorMsgsChannelFloat32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef names this wrapper as the owner so it stays alive during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsChannelFloat32 obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Points the wrapper at another address without freeing the old one or touching ownership.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Derived from the address, so the value changes to the hash of zero once Dispose runs.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherSensorMsgsChannelFloat32 rhsCast = rhs as PublisherSensorMsgsChannelFloat32;
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherSensorMsgsChannelFloat32 o1, PublisherSensorMsgsChannelFloat32 o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherSensorMsgsChannelFloat32 o1, PublisherSensorMsgsChannelFloat32 o2) {
    // Negates ==, which already handles null on either side.
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsChannelFloat32() {
    // Dispose(bool) ignores its argument, so the finalizer releases the object just as an explicit
    // Dispose would.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released through unreference, and others are deleted
      // directly.
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsChannelFloat32(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherSensorMsgsChannelFloat32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsChannelFloat32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsChannelFloat32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsChannelFloat32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Topic-only overload. Any error left pending by the native constructor is thrown here.
  /// </summary>
  public PublisherSensorMsgsChannelFloat32(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsChannelFloat32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsChannelFloat32 msg) {
    // A null msg is passed as a zero handle. Native errors are rethrown afterwards.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsChannelFloat32_sendMessage(swigCPtr, SensorMsgsChannelFloat32.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
