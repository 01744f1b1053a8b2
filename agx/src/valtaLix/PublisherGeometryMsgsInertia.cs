/*
 * Holds a native publisher of GeometryMsgsInertia messages behind a HandleRef so managed code can
 * create, use and release it. The topic constructors create the native object and mark it owned.
 * sendMessage forwards messages by pointer. Dispose frees the object once, then zeroes the handle.
 * After each native call, a stored native error is converted into a thrown exception.
 */
namespace valtaLix {
  
public class PublisherGeometryMsgsInertia : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Guards the release: set only for owned pointers, and cleared the moment release starts.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsInertia(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    // This constructor is also what the topic constructors chain to, always with cMemoryOwn true.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherGeometryMsgsInertia obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    // Replaces the pointer only. The previous native object is neither freed nor unreferenced
    // here.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    PublisherGeometryMsgsInertia otherObject = rhs as PublisherGeometryMsgsInertia;
    if (otherObject != null) {
      // Pointer equality means a wrapper and a borrowed copy over the same object compare equal.
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherGeometryMsgsInertia o1, PublisherGeometryMsgsInertia o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsInertia o1, PublisherGeometryMsgsInertia o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsInertia() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Keeps two simultaneous Dispose calls from freeing the same pointer twice.
    lock(this) {
      if (isReferencedClass()){
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // The AccessViolationException handler is empty, so disposal still reaches the handle
            // reset.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsInertia(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is a signed byte, so values run from -128 to 127.
  /// </summary>
  public PublisherGeometryMsgsInertia(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertia__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsInertia(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertia__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsInertia(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsInertia__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsInertia msg) {
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsInertia_sendMessage(swigCPtr, GeometryMsgsInertia.getCPtr(msg));
    // Rethrows any error the native send left pending, after the call has returned.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
