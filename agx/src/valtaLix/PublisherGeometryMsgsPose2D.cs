/*
 * Wraps a native publisher for one message type and forwards sendMessage calls to it through
 * P/Invoke. Each public constructor creates the native object and makes the wrapper its owner.
 * After every native call, a pending native error is rethrown as a managed exception. Dispose or
 * the finalizer releases the native object at most once and then zeroes the handle. Equality goes
 * by native address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsPose2D : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the constructor. Dispose clears it before releasing, so a repeated Dispose finds
  /// it false and releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPose2D(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsPose2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsPose2D;
    // Wrappers around the same native address compare equal whatever their ownership. Two disposed
    // wrappers both hold zero, so they compare equal too.
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsPose2D o1, PublisherGeometryMsgsPose2D o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPose2D o1, PublisherGeometryMsgsPose2D o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPose2D() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes an explicit Dispose against the finalizer on the same wrapper.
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPose2D(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The domain id is passed through as a signed byte, so it must lie between -128 and 127.
  /// </summary>
  public PublisherGeometryMsgsPose2D(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose2D__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPose2D(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose2D__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPose2D(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose2D__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPose2D msg) {
    // A null msg reaches the native call as a zero handle, because getCPtr maps null to
    // IntPtr.Zero.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPose2D_sendMessage(swigCPtr, GeometryMsgsPose2D.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
