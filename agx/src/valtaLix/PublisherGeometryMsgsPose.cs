/*
 * Manages a native publisher of GeometryMsgsPose messages via a HandleRef and an ownership flag.
 * Topic constructors create the publisher and claim ownership, and sendMessage forwards a
 * message's native handle. Dispose releases an owned publisher at most once, then clears the
 * handle. Construction and sending are each followed by a pending-exception check that rethrows in
 * managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPose : agx.CSBase, IDisposable {
  /// <summary>
  /// Holds the native publisher address, which is zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPose(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPose obj) {
    // Null returns a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPose;
    if ((object)o == null) return base.Equals(rhs);
    // Wrappers are compared by native address, not by reference.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPose o1, PublisherGeometryMsgsPose o2) {
    if((object)o1 == null)                                          return (object)o2 == null;
    // The object cast bypasses this operator to avoid recursion.
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPose o1, PublisherGeometryMsgsPose o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPose() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips finalization, since disposal has already run.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks so that only one thread releases the pointer.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // This is the release path for referenced classes, and an access violation here is
            // swallowed.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPose(swigCPtr);
        }
      }
      // Zeroed whether or not anything was released.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsPose(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the topic and QOS handle and owns the result.
  /// </summary>
  public PublisherGeometryMsgsPose(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPose(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPose__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPose msg) {
    // Passes this publisher's and the message's native handles.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPose_sendMessage(swigCPtr, GeometryMsgsPose.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
