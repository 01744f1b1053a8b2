/*
 * Wraps a native publisher for stamped transform messages: a HandleRef holds the native address,
 * and an ownership flag decides whether disposal releases it. Each topic-based constructor builds
 * the native object, passing QOS and domain id only when given, and owns the result. sendMessage
 * passes the message wrapper's native handle along, and equality, hashing and disposal all act on
 * the stored address.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTransformStamped : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the publisher; it is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsTransformStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also accepts null: a null wrapper gives a zero handle instead of a member access
  /// on null.
  /// </summary>
  public static HandleRef getCPtr(PublisherGeometryMsgsTransformStamped obj) {
   if(obj != (PublisherGeometryMsgsTransformStamped)null) {
    return obj.swigCPtr;
   }
   return new HandleRef(null, IntPtr.Zero);
 }

 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  /// <summary>
  /// Hash of the native address, matching Equals so wrappers over the same object hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherGeometryMsgsTransformStamped lhsCasted = rhs as PublisherGeometryMsgsTransformStamped;

    if (lhsCasted != (PublisherGeometryMsgsTransformStamped)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTransformStamped o1, PublisherGeometryMsgsTransformStamped o2) {
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTransformStamped o1, PublisherGeometryMsgsTransformStamped o2) {
    // Defined through == so the null rules stay the same for both operators.
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTransformStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Requires both ownership and a non-zero handle, so borrowed wrappers and already-disposed
        // ones release nothing.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is swallowed, so disposal still goes
            // on to clear the handle.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTransformStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsTransformStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransformStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTransformStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransformStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTransformStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransformStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTransformStamped msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTransformStamped_sendMessage(swigCPtr, GeometryMsgsTransformStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
