/*
 * Wraps a native publisher that sends transform messages on a topic, keeping its address in a
 * HandleRef and a flag for whether this wrapper must release it. Constructors create the native
 * object and take ownership, sendMessage hands a message's native handle to it, and equality and
 * hashing follow the native address. Dispose releases the native object at most once, then zeroes
 * the handle.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class PublisherGeometryMsgsTransform : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native object; it is cleared before releasing, so a
  /// second Dispose or the finalizer skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsTransform(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherGeometryMsgsTransform obj) {
   if(obj != (PublisherGeometryMsgsTransform)null) {
    return obj.swigCPtr;
   }
   // A null wrapper yields a zero handle, which native calls receive as a null pointer.
   return new HandleRef(null, IntPtr.Zero);
 }

 protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
 }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Distinct wrappers around the same native address compare equal.
  /// </summary>
  public override bool Equals(object rhs) {
    PublisherGeometryMsgsTransform lhsCasted = rhs as PublisherGeometryMsgsTransform;

    if (lhsCasted != (PublisherGeometryMsgsTransform)null)
        return swigCPtr.Handle == lhsCasted.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(PublisherGeometryMsgsTransform o1, PublisherGeometryMsgsTransform o2) {
    // The object casts keep this operator from calling itself; two nulls are equal.
    if ((object)o1 == null)
        return (object)o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsTransform o1, PublisherGeometryMsgsTransform o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsTransform() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects are released with unreference(); all others are deleted through the
      // native delete call.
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
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsTransform(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsTransform(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransform__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // A native constructor error is recorded as pending and rethrown here, after the handle has
    // already been assigned.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTransform(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransform__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsTransform(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsTransform__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsTransform msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsTransform_sendMessage(swigCPtr, GeometryMsgsTransform.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
