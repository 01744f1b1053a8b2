/*
 * Exposes a native publisher for GeometryMsgsAccelStamped messages to managed code. The pointer
 * comes from one of three native constructor overloads chosen by how many of topic, QOS and domain
 * id are given, and it is owned from the start. Messages go out through sendMessage by pointer.
 * Dispose, called directly or from the finalizer, releases the object at most once under a lock.
 * Two wrappers are equal when they hold the same pointer.
 */
namespace valtaLix {
  
public class PublisherGeometryMsgsAccelStamped : agx.CSBase, System.IDisposable
{
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives it has returned.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsAccelStamped(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherGeometryMsgsAccelStamped obj) {
    // Null is accepted and turned into a zero-pointer handle, not dereferenced.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    PublisherGeometryMsgsAccelStamped otherObject = rhs as PublisherGeometryMsgsAccelStamped;
    if (otherObject != null) {
      // Compares native addresses: wrapping one pointer twice gives two equal objects.
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherGeometryMsgsAccelStamped o1, PublisherGeometryMsgsAccelStamped o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsAccelStamped o1, PublisherGeometryMsgsAccelStamped o2) {
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsAccelStamped() {
    // The release logic does not read disposing, so a finalizer run frees the native object the
    // same way an explicit Dispose does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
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
          // Ownership is dropped first, so a repeated Dispose skips this delete.
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsAccelStamped(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The chosen native overload depends on the arguments given. The pending-exception check runs
  /// only after the pointer is already stored as owned.
  /// </summary>
  public PublisherGeometryMsgsAccelStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsAccelStamped msg) {
    // Passes both handles to the native send. If the native side records an error, the next line
    // rethrows it.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsAccelStamped_sendMessage(swigCPtr, GeometryMsgsAccelStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
