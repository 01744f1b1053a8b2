/*
 * Publishes messages of one type by forwarding them to a native publisher held by address. The
 * public constructors create and own that publisher. The IntPtr constructor wraps an existing
 * address with caller-chosen ownership. After each native call, a pending native error is
 * rethrown. Dispose or the finalizer frees the native publisher once under a lock and then sets
 * the address to zero, which later calls and comparisons see.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsQuaternion : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) is fixed for every wrapper built this way. Only cMemoryOwn varies.
  /// </summary>
  public PublisherGeometryMsgsQuaternion(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsQuaternion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsQuaternion;
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsQuaternion o1, PublisherGeometryMsgsQuaternion o2) {
    // Example: if o1 and o2 both wrap one address, Equals returns true. If o1 is null and o2 is
    // not, the result is false.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsQuaternion o1, PublisherGeometryMsgsQuaternion o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsQuaternion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents the finalizer from calling Dispose(false) again after this explicit release.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Under the lock, the ownership check and the flag reset happen together, so only one caller
      // frees the object.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
          unreference();
        } catch (AccessViolationException) {
          swigCPtr = new HandleRef(null, IntPtr.Zero);
          return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only when this wrapper owns a non-zero address and the base class does not
          // report a referenced class.
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsQuaternion(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsQuaternion(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternion__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsQuaternion(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternion__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsQuaternion(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsQuaternion__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsQuaternion msg) {
    // The message is passed by handle. Its wrapper keeps its own ownership and is not disposed
    // here.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsQuaternion_sendMessage(swigCPtr, GeometryMsgsQuaternion.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
