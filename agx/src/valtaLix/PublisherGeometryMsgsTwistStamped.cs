/*
 * Holds a native publisher of stamped twist messages behind a HandleRef, with a flag recording
 * whether the managed side owns it. Objects made through the topic constructors own their native
 * publisher; those made from a raw pointer own it only if told so. sendMessage forwards to the
 * native publisher, and equality follows the native address. Disposal, by call or finalizer,
 * releases the publisher once and zeroes the address.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTwistStamped : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsTwistStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper straight into native calls; null becomes a zero
  /// handle.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsTwistStamped obj) {
   if(obj != (PublisherGeometryMsgsTwistStamped)null) {
    return obj.swigCPtr;
   }
   return new HandleRef(null, IntPtr.Zero);
 }

 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  /// <summary>
  /// Equal wrappers share a native address, so they also share this hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsTwistStamped lhsCasted = rhs as PublisherGeometryMsgsTwistStamped;

    if (lhsCasted != (PublisherGeometryMsgsTwistStamped)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTwistStamped o1, PublisherGeometryMsgsTwistStamped o2) {
    // Casting to object avoids recursing into this operator; a null left side equals only a null
    // right side.
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTwistStamped o1, PublisherGeometryMsgsTwistStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTwistStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first means a later Dispose or the finalizer finds nothing to
          // release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTwistStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Full overload: topic, QOS handle and domain id go to the native constructor, and any pending
  /// native error is rethrown below.
  /// </summary>
  public PublisherGeometryMsgsTwistStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTwistStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTwistStamped_sendMessage(swigCPtr, GeometryMsgsTwistStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
