/*
 * Holds a native publisher for GeometryMsgsPointStamped messages behind a HandleRef and an
 * ownership flag. A topic constructor creates and owns the native publisher, and sendMessage
 * passes the message's native handle to it. Disposal releases the publisher only while it is owned
 * and non-null, then zeroes the handle. Construction and sending are each followed by a check that
 * rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPointStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPointStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // Stores the pointer with this wrapper in the HandleRef, which keeps the wrapper alive during
    // native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPointStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Equal wrappers share a native address, so their hashes agree.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPointStamped;
    // Other types defer to the base class Equals.
    if ((object)o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPointStamped o1, PublisherGeometryMsgsPointStamped o2) {
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPointStamped o1, PublisherGeometryMsgsPointStamped o2) {
    // Defined through == so both operators agree.
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPointStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Owned, non-zero pointers of referenced classes are released via unreference.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException is caught and dropped, and disposal continues.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPointStamped(swigCPtr);
        }
      }
      // Runs in both branches, so the wrapper ends disposal with a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsPointStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPointStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the topic and the QOS object's handle, and takes ownership.
  /// </summary>
  public PublisherGeometryMsgsPointStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPointStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPointStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPointStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPointStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPointStamped_sendMessage(swigCPtr, GeometryMsgsPointStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
