/*
 * Wraps a native publisher of one message kind behind a managed object that owns its native
 * counterpart. Constructing through the topic overloads allocates the native publisher.
 * sendMessage passes the message handle to it. Each native call is followed by a pending-error
 * check that throws in managed code. Disposal, explicit or through the finalizer, releases the
 * native object once under a lock, using unreference() or delete, and resets the handle to zero.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsQuaternionStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// A new HandleRef replaces this field whenever the address changes or is cleared. The field is
  /// never mutated in place.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsQuaternionStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers and native calls obtain this publisher's address. A null argument yields
  /// IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsQuaternionStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsQuaternionStamped;
    // Equality by address means a non-owning wrapper made from the same pointer equals the owning
    // one.
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsQuaternionStamped o1, PublisherGeometryMsgsQuaternionStamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsQuaternionStamped o1, PublisherGeometryMsgsQuaternionStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsQuaternionStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Both conditions must hold: an unowned or already-zeroed wrapper skips release and only
        // resets its handle.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
          unreference();
        } catch (AccessViolationException) {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
          // Leaves the lock early with the same zero handle the normal path sets below.
          return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsQuaternionStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// With the domain id, the native constructor receives all three values. The shorter overloads
  /// omit the trailing ones.
  /// </summary>
  public PublisherGeometryMsgsQuaternionStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternionStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsQuaternionStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternionStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsQuaternionStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternionStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsQuaternionStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsQuaternionStamped_sendMessage(swigCPtr, GeometryMsgsQuaternionStamped.getCPtr(msg));
    // Placed after the send so an error recorded natively is not lost silently.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
