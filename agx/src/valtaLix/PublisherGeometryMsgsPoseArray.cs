/*
 * Gives managed code a publisher object backed by a native instance, reached only through its
 * HandleRef. The constructors obtain the native address and take ownership of it. sendMessage
 * passes both this handle and the message handle to the native send. Disposal decides between the
 * base class's unreference() and a type-specific delete call, and leaves the handle at zero either
 * way. Hashing and equality follow the native address.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsPoseArray : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties this wrapper to the address, so the wrapper stays reachable while a P/Invoke
  /// call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPoseArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing publisher can be passed straight into a native
  /// call.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsPoseArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var that = rhs as PublisherGeometryMsgsPoseArray;
    return (that != null) ? (this.swigCPtr.Handle == that.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(PublisherGeometryMsgsPoseArray o1, PublisherGeometryMsgsPoseArray o2) {
    // The object casts select reference comparison, not this operator, so the null checks do not
    // recurse. null == null is true.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoseArray o1, PublisherGeometryMsgsPoseArray o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPoseArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When the base class reports a referenced class, release goes through unreference() instead
      // of the per-type delete call.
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoseArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsPoseArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoseArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoseArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoseArray msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoseArray_sendMessage(swigCPtr, GeometryMsgsPoseArray.getCPtr(msg));
    // Checked after the send returns, so a native failure surfaces as the exception thrown here.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
