/*
 * Wraps a native publisher of UInt64 multi-array messages on a named topic, and forwards every
 * call through valtaLixSWIGPINVOKE with the stored handle. A publisher is built from a topic,
 * optionally with a QOS and a domain id, and sendMessage then hands each message's native pointer
 * across. After every native call, an exception recorded on the native side is rethrown here.
 * swigCMemOwn decides whether Dispose or the finalizer releases the native object, which happens
 * at most once before the handle is set to zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsUInt64MultiArray : agx.CSBase, IDisposable {
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Dispose clears this flag before the release, so a second Dispose or the later finalizer finds
  /// it false and releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherStdMsgsUInt64MultiArray(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsUInt64MultiArray obj) {
    // A null wrapper yields a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address: two wrappers built from the same pointer are equal even if
  /// only one of them owns it.
  /// </summary>
  public override bool Equals(object rhs) {
      PublisherStdMsgsUInt64MultiArray casted_rhs = rhs as PublisherStdMsgsUInt64MultiArray;
      if (casted_rhs != null)
          return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
      return base.Equals(rhs);
  }

  public static bool operator==(PublisherStdMsgsUInt64MultiArray o1, PublisherStdMsgsUInt64MultiArray o2) {
      // Casting to object compares references directly, so these null checks do not call this
      // operator again.
      if ((object)o1 == null) {
          return ((object)o2 == null);
      } else {
          return o1.Equals(o2);
      }
  }

  public static bool operator!=(PublisherStdMsgsUInt64MultiArray o1, PublisherStdMsgsUInt64MultiArray o2) {
      return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt64MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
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
                valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt64MultiArray(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The chained constructor runs first and marks the native object as owned; the pending check
  /// then rethrows any error the native constructor reported.
  /// </summary>
  public PublisherStdMsgsUInt64MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt64MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt64MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt64MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt64MultiArray msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt64MultiArray_sendMessage(swigCPtr, StdMsgsUInt64MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
