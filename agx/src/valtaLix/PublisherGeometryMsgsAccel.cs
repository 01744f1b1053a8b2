/*
 * Gives managed code a disposable handle to a native publisher of GeometryMsgsAccel messages. A
 * topic constructor creates the native object and the wrapper takes ownership of it. sendMessage
 * forwards a message's pointer together with this publisher's pointer. Dispose frees the native
 * object only while ownership is held, then zeroes the handle. Equality is by pointer.
 */
namespace valtaLix {
  
public class PublisherGeometryMsgsAccel : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsAccel(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    // With cMemoryOwn false the wrapper only borrows the pointer, and Dispose leaves the native
    // object alive.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherGeometryMsgsAccel obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    // Swaps the pointer without releasing the old one or changing swigCMemOwn, so ownership then
    // applies to the new pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    PublisherGeometryMsgsAccel otherObject = rhs as PublisherGeometryMsgsAccel;
    if (otherObject != null) {
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      // An argument of any other type, or null, falls back to base.Equals.
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherGeometryMsgsAccel o1, PublisherGeometryMsgsAccel o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsAccel o1, PublisherGeometryMsgsAccel o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsAccel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Locking on this instance keeps two threads from both seeing swigCMemOwn true and freeing the
    // pointer twice.
    lock(this) {
      if (isReferencedClass()){
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Reference-counted objects are let go through unreference() rather than deleted, and
            // access violations raised there are swallowed.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Frees the native object for classes that are not reference-counted.
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsAccel(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherGeometryMsgsAccel(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccel__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccel(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccel__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccel(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccel__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsAccel msg) {
    // A null msg becomes a zero pointer through getCPtr, and any error the native call reports is
    // thrown on the next line.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsAccel_sendMessage(swigCPtr, GeometryMsgsAccel.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
