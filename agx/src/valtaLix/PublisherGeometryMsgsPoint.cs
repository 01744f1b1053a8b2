/*
 * Manages a native publisher of GeometryMsgsPoint messages through a HandleRef and an ownership
 * flag. The topic constructors build the native object and own it, and sendMessage hands it a
 * message's native handle. Dispose, called directly or by the finalizer, releases the object at
 * most once, then zeroes the handle. Native errors are checked and rethrown after construction and
 * after sending.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPoint : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the pointer without releasing the old one or changing the ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, matching Equals, which compares addresses.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPoint;
    if ((object)o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPoint o1, PublisherGeometryMsgsPoint o2) {
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoint o1, PublisherGeometryMsgsPoint o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPoint() {
    // The finalizer path runs the same release logic as Dispose().
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass picks unreference over delete for the release.
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before releasing makes a second Dispose skip this branch.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoint(swigCPtr);
        }
      }
      // A zero handle after disposal turns later getCPtr results into null pointers.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsPoint(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoint(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only the topic, and ownership is still taken.
  /// </summary>
  public PublisherGeometryMsgsPoint(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoint msg) {
    // The pending exception is checked after the send, so native failures surface as managed
    // exceptions.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoint_sendMessage(swigCPtr, GeometryMsgsPoint.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
