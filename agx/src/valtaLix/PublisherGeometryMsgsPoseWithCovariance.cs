/*
 * Wraps a native publisher, keeping its address in a HandleRef and a flag saying whether this
 * wrapper must free it. Construction goes through a native factory call, then a check for a
 * pending native error. sendMessage forwards a message handle the same way. Dispose and the
 * finalizer share one locked release routine that clears the ownership flag first. That routine
 * then unreferences or deletes the native object and finally zeroes the address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsPoseWithCovariance : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPoseWithCovariance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsPoseWithCovariance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsPoseWithCovariance;
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsPoseWithCovariance o1, PublisherGeometryMsgsPoseWithCovariance o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoseWithCovariance o1, PublisherGeometryMsgsPoseWithCovariance o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was not called, because Dispose() suppresses finalization after
  /// releasing.
  /// </summary>
  ~PublisherGeometryMsgsPoseWithCovariance() {
    Dispose(false);
  }

  public void Dispose() {
    // Release happens before finalization is suppressed, so if it throws, the finalizer stays
    // registered. The finalizer then finds swigCMemOwn already false.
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
        // The flag is cleared before the delete call, so even if that call fails, a later Dispose
        // will not attempt it again.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoseWithCovariance(swigCPtr);
        }
      }
      // Reached on both release paths and when nothing was owned, leaving getCPtr to return a zero
      // handle afterwards.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each overload checks for a pending native error only after the wrapper has been built around
  /// the returned address with ownership set.
  /// </summary>
  public PublisherGeometryMsgsPoseWithCovariance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovariance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseWithCovariance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovariance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseWithCovariance(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseWithCovariance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoseWithCovariance msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoseWithCovariance_sendMessage(swigCPtr, GeometryMsgsPoseWithCovariance.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
