/*
 * Lets managed code publish GeometryMsgsPoint32 messages through a native publisher whose address
 * is held in a HandleRef. Constructors create the publisher and mark it owned, and sendMessage
 * forwards the message handle. Dispose releases an owned native object at most once and clears the
 * handle. A native exception pending after construction or sending is rethrown in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherGeometryMsgsPoint32 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal must release the native object, and the flag is cleared once that happens.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsPoint32(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(PublisherGeometryMsgsPoint32 obj) {
    // Null gives a zero handle rather than a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var o = rhs as PublisherGeometryMsgsPoint32;
    if ((object)o == null) return base.Equals(rhs);
    // Compares native addresses, not wrapper references.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(PublisherGeometryMsgsPoint32 o1, PublisherGeometryMsgsPoint32 o2) {
    // Casting to object keeps the null test from calling this operator again.
    if((object)o1 == null)                                          return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(PublisherGeometryMsgsPoint32 o1, PublisherGeometryMsgsPoint32 o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsPoint32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from calling Dispose a second time.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so concurrent Dispose calls cannot release one pointer twice.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        // Non-referenced classes are freed with the native delete call, only when owned and
        // non-null.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsPoint32(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The sbyte domain id goes unchanged to the native constructor along with the QOS handle.
  /// </summary>
  public PublisherGeometryMsgsPoint32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoint32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsPoint32(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsPoint32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsPoint32 msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsPoint32_sendMessage(swigCPtr, GeometryMsgsPoint32.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
