/*
 * Wraps a native publisher of GeometryMsgsInertiaStamped messages, keeping its address in a
 * HandleRef plus a flag for whether this wrapper must release it. Constructors create the
 * publisher and take ownership, sendMessage passes a message's handle to it, and Dispose releases
 * it if owned. After construction and after each send, any pending native exception is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsInertiaStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsInertiaStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsInertiaStamped obj) {
    // A null wrapper yields a zero handle, so native calls get a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsInertiaStamped;
    if ((object)o == null) return base.Equals(rhs);
    // Equality is by native address, so two wrappers around one pointer are equal.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsInertiaStamped o1, PublisherGeometryMsgsInertiaStamped o2) {
    // The object casts skip this operator, and null equals only null.
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsInertiaStamped o1, PublisherGeometryMsgsInertiaStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsInertiaStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization stops the finalizer from running Dispose again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops concurrent releases, and ownership is cleared first so a repeat call skips
    // the release.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException here is ignored, so the handle is still cleared below.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsInertiaStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each overload passes true, so Dispose releases the new native publisher.
  /// </summary>
  public PublisherGeometryMsgsInertiaStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertiaStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Rethrows an error the native constructor recorded.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsInertiaStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertiaStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsInertiaStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertiaStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsInertiaStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsInertiaStamped_sendMessage(swigCPtr, GeometryMsgsInertiaStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
