/*
 * Wraps a native publisher of UInt8 messages. The constructors create it for a topic, with an
 * optional QOS and a signed-byte domain id, and sendMessage forwards a message pointer to it.
 * Every call goes through valtaLixSWIGPINVOKE using swigCPtr, then rethrows any exception the
 * native code left pending. Release follows the swigCMemOwn flag and is done once, in Dispose or
 * in the finalizer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class PublisherStdMsgsUInt8 : agx.CSBase, IDisposable {
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the wrapper never releases it, and
  /// that is left to whoever created it.
  /// </summary>
  public PublisherStdMsgsUInt8(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(PublisherStdMsgsUInt8 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address without touching swigCMemOwn, so the ownership choice made at
  /// construction carries over to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, so wrappers around one object fall in the same
  /// bucket of a hash set or dictionary.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      PublisherStdMsgsUInt8 casted_rhs = rhs as PublisherStdMsgsUInt8;
      if (casted_rhs != null)
          return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
      return base.Equals(rhs);
  }

  public static bool operator==(PublisherStdMsgsUInt8 o1, PublisherStdMsgsUInt8 o2) {
      if ((object)o1 == null) {
          return ((object)o2 == null);
      } else {
          return o1.Equals(o2);
      }
  }

  public static bool operator!=(PublisherStdMsgsUInt8 o1, PublisherStdMsgsUInt8 o2) {
      return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A referenced class is released by unreference and any other class through
  /// delete_PublisherStdMsgsUInt8; both paths end by writing a zero handle inside the lock.
  /// </summary>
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
                valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt8(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, so only values from -128 to 127 can be passed.
  /// </summary>
  public PublisherStdMsgsUInt8(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt8(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt8(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt8__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt8 msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt8_sendMessage(swigCPtr, StdMsgsUInt8.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
