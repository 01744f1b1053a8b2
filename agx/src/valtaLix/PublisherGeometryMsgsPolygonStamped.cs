/*
 * Wraps a native publisher for GeometryMsgsPolygonStamped messages, storing its address in a
 * HandleRef alongside a flag saying whether this wrapper owns it. Creating one through a topic
 * constructor allocates and owns the publisher, and sendMessage passes a message's handle to it.
 * Dispose releases an owned publisher once and zeroes the handle. After construction and after
 * each send, a pending native exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPolygonStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPolygonStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPolygonStamped obj) {
    // Null maps to a zero handle, which native calls see as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Uses the address so that equal wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPolygonStamped;
    if ((object)o == null) return base.Equals(rhs);
    // Two wrappers are equal exactly when they hold the same native address.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPolygonStamped o1, PublisherGeometryMsgsPolygonStamped o2) {
    // A null left side is equal only to a null right side.
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPolygonStamped o1, PublisherGeometryMsgsPolygonStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPolygonStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Keeps the finalizer from disposing again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The base class decides whether the release goes through unreference.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped first so any later Dispose skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPolygonStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native constructor receives the topic, QOS handle and domain id as given.
  /// </summary>
  public PublisherGeometryMsgsPolygonStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygonStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPolygonStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygonStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPolygonStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPolygonStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPolygonStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPolygonStamped_sendMessage(swigCPtr, GeometryMsgsPolygonStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
