/*
 * Publishes GeometryMsgsPolygon messages through a native publisher referenced by a HandleRef.
 * Constructors build and own the publisher, and sendMessage forwards a message handle. Dispose or
 * the finalizer releases an owned publisher once under a lock before clearing the handle. Native
 * exceptions recorded during construction or sending are rethrown right after the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPolygon : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, where true means this wrapper releases the native object on disposal.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; with cMemoryOwn false, disposal only zeroes the handle.
  /// </summary>
  public PublisherGeometryMsgsPolygon(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    // Replaces the pointer but leaves ownership and the old native object untouched.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPolygon;
    // An object of a different type is compared by the base class Equals.
    if ((object)o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPolygon o1, PublisherGeometryMsgsPolygon o2) {
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPolygon o1, PublisherGeometryMsgsPolygon o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPolygon() {
    // Runs when the wrapper is collected without Dispose having been called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Chooses between releasing via unreference and via the native delete.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // Only an owned, non-zero pointer is deleted, and a repeat call finds ownership already
        // false.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPolygon(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// All three constructors take ownership of the new native publisher.
  /// </summary>
  public PublisherGeometryMsgsPolygon(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygon__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPolygon(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygon__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPolygon(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygon__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPolygon msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPolygon_sendMessage(swigCPtr, GeometryMsgsPolygon.getCPtr(msg));
    // Surfaces any native error from the send as a managed exception.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
