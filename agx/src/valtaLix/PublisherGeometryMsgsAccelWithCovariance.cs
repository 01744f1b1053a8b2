/*
 * Wraps a native GeometryMsgsAccelWithCovariance publisher so it can be created, used to send
 * messages, and released from managed code. Each topic constructor obtains an owned native
 * pointer. sendMessage passes the message pointer alongside it. Dispose releases the pointer once
 * through unreference() or a direct delete, then leaves a zero handle. Every native call is
 * followed by a check that rethrows a pending native error.
 */
namespace valtaLix {
  
public class PublisherGeometryMsgsAccelWithCovariance : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers created by the topic constructors or with cMemoryOwn true; Dispose sets
  /// it false.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsAccelWithCovariance(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherGeometryMsgsAccelWithCovariance obj) {
    // Used wherever a publisher is passed to native code; null yields a zero pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // The hash comes from the pointer, matching Equals, so wrappers over one native object share a
    // dictionary slot.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    PublisherGeometryMsgsAccelWithCovariance otherObject = rhs as PublisherGeometryMsgsAccelWithCovariance;
    if (otherObject != null) {
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherGeometryMsgsAccelWithCovariance o1, PublisherGeometryMsgsAccelWithCovariance o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    // Delegates to Equals once o1 is known to be non-null. Two nulls are equal; null against a
    // live wrapper is not.
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsAccelWithCovariance o1, PublisherGeometryMsgsAccelWithCovariance o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsAccelWithCovariance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Without this call, the finalizer would run Dispose(false) later, find ownership already
    // cleared, and only reset the handle.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      // isReferencedClass() decides between releasing a reference and deleting outright. Either
      // way, swigCMemOwn is cleared before the call.
      if (isReferencedClass()){
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsAccelWithCovariance(swigCPtr);
        }
      }
      // Reset outside both branches, so even a non-owning wrapper ends with a zero pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The sbyte domain id allows -128 through 127.
  /// </summary>
  public PublisherGeometryMsgsAccelWithCovariance(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovariance__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelWithCovariance(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovariance__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelWithCovariance(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovariance__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsAccelWithCovariance msg) {
    // A null message passes a zero pointer; after Dispose this publisher's own pointer is zero
    // too.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsAccelWithCovariance_sendMessage(swigCPtr, GeometryMsgsAccelWithCovariance.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
