/*
 * Holds a native publisher object through a HandleRef and routes its lifetime and sends through
 * valtaLixSWIGPINVOKE. The topic constructors create and own the native object, and sendMessage
 * hands it a GeometryMsgsWrench by handle. Hashing and equality use the native address. Dispose,
 * called directly or from the finalizer, releases the object once and then clears the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsWrench : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsWrench(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    // Ownership comes from the caller. With false, Dispose only zeroes the handle and leaves the
    // native object alone.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsWrench obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address without releasing the old object or changing the ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsWrench rhsCast = rhs as PublisherGeometryMsgsWrench;
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsWrench o1, PublisherGeometryMsgsWrench o2) {
    // ReferenceEquals avoids re-entering this operator. Two nulls are equal, and a null against a
    // live wrapper is not.
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsWrench o1, PublisherGeometryMsgsWrench o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsWrench() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes an explicit Dispose with the finalizer thread.
    lock(this) {
      // When isReferencedClass reports true, the object is released through unreference. Otherwise
      // it is deleted directly.
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsWrench(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsWrench(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrench__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsWrench(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrench__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsWrench(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsWrench__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsWrench msg) {
    // A null msg reaches the native call as a zero handle. A pending native error is rethrown on
    // the next line.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsWrench_sendMessage(swigCPtr, GeometryMsgsWrench.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
