/*
 * Gives C# code a publisher that sends StdMsgsString messages through native code reached via
 * valtaLixSWIGPINVOKE. The object holds only a HandleRef to the native publisher and a flag saying
 * whether it owns it. Construction and sendMessage both call native code first and then check
 * SWIGPendingException, so native errors arrive as ordinary C# exceptions. Disposal releases owned
 * native memory once and leaves the handle zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsString : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the duration of each P/Invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing pointer without allocating. With cMemoryOwn false, freeing is left to
  /// whoever created the pointer.
  /// </summary>
  public PublisherStdMsgsString(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsString obj) {
    if(obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without freeing the old one or changing ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsString o = rhs as PublisherStdMsgsString;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsString o1, PublisherStdMsgsString o2) {
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsString o1, PublisherStdMsgsString o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The release work is already done, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // A SWIG C++ exception must have occurred when deleting this item
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsString(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsString(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsString__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsString(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsString__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsString(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsString__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsString msg) {
    // Both handles go to native code. A null msg is passed as a zero pointer.
    valtaLixSWIGPINVOKE.PublisherStdMsgsString_sendMessage(swigCPtr, StdMsgsString.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
