/*
 * Holds a native PointCloud2 publisher through a HandleRef and releases it on Dispose or
 * finalization. The ownership flag and the zeroed handle together make release happen at most
 * once. Each native call is checked for a pending exception before control returns to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherSensorMsgsPointCloud2 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native release, so even if the release throws, a later Dispose will not try
  /// it again.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherSensorMsgsPointCloud2(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherSensorMsgsPointCloud2 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the address changes here; the old native object is neither released nor referenced again.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {  
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Wrappers for the same native object share a hash, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    PublisherSensorMsgsPointCloud2 obj = rhs as PublisherSensorMsgsPointCloud2;
    if (obj != null)
      return this.swigCPtr.Handle == obj.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator== (PublisherSensorMsgsPointCloud2 o1, PublisherSensorMsgsPointCloud2 o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    // Reference-null checks avoid recursion into the operator itself.
    return o1.Equals(o2);
  }
  
  public static bool operator!= (PublisherSensorMsgsPointCloud2 o1, PublisherSensorMsgsPointCloud2 o2)
  {
    return !(o1 == o2);
  }

  ~PublisherSensorMsgsPointCloud2() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Tells the garbage collector the native object is already handled, so the finalizer is
    // skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Decides between dropping a reference and deleting outright; both branches require
      // ownership and a non-zero handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Deletes the native publisher, which must not be used through any other wrapper
          // afterwards.
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherSensorMsgsPointCloud2(swigCPtr);
        }
      }
      // A zero handle marks the wrapper as disposed for any later call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The domain id is an sbyte and passes straight through to the native factory.
  /// </summary>
  public PublisherSensorMsgsPointCloud2(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud2__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherSensorMsgsPointCloud2(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud2__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The topic-only factory; its QOS and domain id are not set from managed code.
  /// </summary>
  public PublisherSensorMsgsPointCloud2(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherSensorMsgsPointCloud2__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(SensorMsgsPointCloud2 msg) {
    // Requires a live publisher; a null msg reaches native code as a zero pointer.
    valtaLixSWIGPINVOKE.PublisherSensorMsgsPointCloud2_sendMessage(swigCPtr, SensorMsgsPointCloud2.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
