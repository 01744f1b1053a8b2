/*
 * Exposes a native publisher of stamped twist-with-covariance messages to managed code. It keeps
 * the native address and an ownership flag; any of the three topic constructors creates the
 * publisher and owns it, while the pointer constructor adopts an existing one. After construction,
 * sendMessage passes message handles to the publisher, and Dispose or the finalizer release it
 * once. Equality and hashing compare native addresses.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTwistWithCovarianceStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, so the wrapper stays alive during a native
  /// call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposal will release it.
  /// </summary>
  public PublisherGeometryMsgsTwistWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsTwistWithCovarianceStamped obj) {
   if(obj != (PublisherGeometryMsgsTwistWithCovarianceStamped)null) {
    return obj.swigCPtr;
   }
   return new HandleRef(null, IntPtr.Zero);
 }

 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // as yields null for other types, which sends the comparison to base.Equals.
    PublisherGeometryMsgsTwistWithCovarianceStamped lhsCasted = rhs as PublisherGeometryMsgsTwistWithCovarianceStamped;

    if (lhsCasted != (PublisherGeometryMsgsTwistWithCovarianceStamped)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTwistWithCovarianceStamped o1, PublisherGeometryMsgsTwistWithCovarianceStamped o2) {
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTwistWithCovarianceStamped o1, PublisherGeometryMsgsTwistWithCovarianceStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTwistWithCovarianceStamped() {
    Dispose(false);
  }

  /// <summary>
  /// Calling Dispose again finds the flag cleared and only re-zeroes the handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // With the flag false or the handle zero, only the handle reset below runs.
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTwistWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsTwistWithCovarianceStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovarianceStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // The native constructor's error, if any, is stored as pending; rethrowing here leaves the
    // wrapper already holding its handle.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistWithCovarianceStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovarianceStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTwistWithCovarianceStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTwistWithCovarianceStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTwistWithCovarianceStamped msg) {
    // Sends through the native publisher; a null msg is passed as a zero handle.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTwistWithCovarianceStamped_sendMessage(swigCPtr, GeometryMsgsTwistWithCovarianceStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
