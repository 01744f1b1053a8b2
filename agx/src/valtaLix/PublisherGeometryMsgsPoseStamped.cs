/*
 * Holds the address of a native publisher and sends messages of one kind through it. A public
 * constructor creates the native side and marks this wrapper as its owner. The raw-pointer
 * constructor can instead adopt an address without owning it. Every native call is followed by a
 * check that turns a pending native error into a thrown exception. Disposal releases only what is
 * owned and resets the address to zero.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsPoseStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will release the native object. Pass false for an address
  /// owned elsewhere.
  /// </summary>
  public PublisherGeometryMsgsPoseStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsPoseStamped obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the address without touching swigCMemOwn and without releasing whatever the old address
  /// pointed to.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so wrappers sharing an address land in the same
  /// bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsPoseStamped;
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsPoseStamped o1, PublisherGeometryMsgsPoseStamped o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoseStamped o1, PublisherGeometryMsgsPoseStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPoseStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoseStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The three overloads give the native constructor the topic, plus optionally the QOS handle and
  /// the domain id. Each builds an owning wrapper.
  /// </summary>
  public PublisherGeometryMsgsPoseStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoseStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoseStamped_sendMessage(swigCPtr, GeometryMsgsPoseStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
