/*
 * Wraps one native publisher object behind a HandleRef and forwards creation, sending and release
 * to valtaLixSWIGPINVOKE. Each topic constructor creates the native object and marks it as owned.
 * sendMessage passes the native handle of a GeometryMsgsVector3Stamped and rethrows any pending
 * native error. Equality follows the native address, and Dispose releases the object at most once
 * before zeroing the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsVector3Stamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must release the native object. It is cleared before the release, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsVector3Stamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsVector3Stamped obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsVector3Stamped rhsCast = rhs as PublisherGeometryMsgsVector3Stamped;
    // Two distinct wrappers over the same address compare equal. Any other type falls back to
    // base.Equals.
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsVector3Stamped o1, PublisherGeometryMsgsVector3Stamped o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsVector3Stamped o1, PublisherGeometryMsgsVector3Stamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsVector3Stamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared first, so a repeated Dispose cannot reach unreference a second time, even if
          // this call fails.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsVector3Stamped(swigCPtr);
        }
      }
      // Zeroed whether or not this wrapper owned the object, so later getCPtr calls return
      // IntPtr.Zero.
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsVector3Stamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3Stamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Native errors are held as pending rather than thrown across the boundary. This turns them
    // into a managed exception once the wrapper exists.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsVector3Stamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3Stamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsVector3Stamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsVector3Stamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsVector3Stamped msg) {
    // A null msg is passed on as a zero handle by GeometryMsgsWrench-style getCPtr, and any error
    // raised natively is rethrown on the next line.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsVector3Stamped_sendMessage(swigCPtr, GeometryMsgsVector3Stamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
