/*
 * Wraps a native publisher that sends UInt8 multi-array messages on a topic. It is either created
 * here from a topic, QOS and domain id, which makes it owned, or adopted from an existing pointer
 * with the caller choosing ownership. sendMessage and the constructors call into
 * valtaLixSWIGPINVOKE, then turn any native error left pending into a managed exception. Dispose
 * and the finalizer share one release path, guarded by a lock and by swigCMemOwn.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsUInt8MultiArray : agx.CSBase, IDisposable {
  /// <summary>
  /// Holds a zero handle after disposal, so later calls hand native code a null pointer.
  /// </summary>
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherStdMsgsUInt8MultiArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsUInt8MultiArray obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      PublisherStdMsgsUInt8MultiArray casted_rhs = rhs as PublisherStdMsgsUInt8MultiArray;
      // Only a wrapper of this type or a subclass is compared by address; anything else falls back
      // to base.Equals.
      if (casted_rhs != null)
          return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
      return base.Equals(rhs);
  }

  public static bool operator==(PublisherStdMsgsUInt8MultiArray o1, PublisherStdMsgsUInt8MultiArray o2) {
      // Two nulls are equal and a null left side equals only null; otherwise Equals decides.
      if ((object)o1 == null) {
          return ((object)o2 == null);
      } else {
          return o1.Equals(o2);
      }
  }

  public static bool operator!=(PublisherStdMsgsUInt8MultiArray o1, PublisherStdMsgsUInt8MultiArray o2) {
      return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt8MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after Dispose(true) returns, so if the release throws, the
    // finalizer still runs later.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                 // Exception here indicates that we already unreferenced
                 // so we do not need to call unreference
                 unreference();
                }
                catch(AccessViolationException) { }
            }
        } else
        {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt8MultiArray(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public PublisherStdMsgsUInt8MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no domain id; whatever default the native constructor uses is not chosen here.
  /// </summary>
  public PublisherStdMsgsUInt8MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt8MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// msg is passed by pointer and remains owned by its wrapper; a null msg becomes a null pointer.
  /// </summary>
  public void sendMessage(StdMsgsUInt8MultiArray msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt8MultiArray_sendMessage(swigCPtr, StdMsgsUInt8MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
