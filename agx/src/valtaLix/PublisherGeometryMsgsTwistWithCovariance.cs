/*
 * Managed wrapper over a native publisher of twist-with-covariance messages. The native address
 * lives in a HandleRef, and an ownership flag set at construction tells Dispose whether to release
 * it; the topic constructors always set it. Releasing uses unreference() for referenced classes
 * and the native delete call otherwise, then zeroes the address. sendMessage and the equality
 * members all work on that stored address.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTwistWithCovariance : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsTwistWithCovariance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsTwistWithCovariance obj) {
   if(obj != (PublisherGeometryMsgsTwistWithCovariance)null) {
    return obj.swigCPtr;
   }
   // Returned for null input, so native code receives a null pointer.
   return new HandleRef(null, IntPtr.Zero);
 }

 /// <summary>
 /// Points this wrapper at a different native object; a later Dispose releases whichever address is
 /// current if the flag is set.
 /// </summary>
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsTwistWithCovariance lhsCasted = rhs as PublisherGeometryMsgsTwistWithCovariance;

    if (lhsCasted != (PublisherGeometryMsgsTwistWithCovariance)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    // Reached when rhs is not this type or is null.
    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTwistWithCovariance o1, PublisherGeometryMsgsTwistWithCovariance o2) {
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTwistWithCovariance o1, PublisherGeometryMsgsTwistWithCovariance o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTwistWithCovariance() {
    Dispose(false);
  }

  public void Dispose() {
    // Explicit disposal passes true and the finalizer passes false; both follow the same release
    // path.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTwistWithCovariance(swigCPtr);
        }
      }
      // Zeroed in every branch, so a disposed wrapper hands a null pointer to any later native
      // call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsTwistWithCovariance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovariance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistWithCovariance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovariance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistWithCovariance(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovariance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTwistWithCovariance msg) {
    // The native send call may record an error, which is rethrown in managed code on the next
    // line.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTwistWithCovariance_sendMessage(swigCPtr, GeometryMsgsTwistWithCovariance.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
