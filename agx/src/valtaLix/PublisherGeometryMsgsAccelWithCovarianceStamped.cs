/*
 * Provides a managed, disposable front for a native GeometryMsgsAccelWithCovarianceStamped
 * publisher. Creation runs through a native constructor overload picked by the supplied topic, QOS
 * and domain id. The resulting pointer is stored with ownership, and sendMessage and Dispose both
 * use it. Disposal takes a lock, releases the native object only if still owned and non-zero, then
 * clears the handle. Identity for equality and hashing is the native address.
 */
namespace valtaLix {
  
public class PublisherGeometryMsgsAccelWithCovarianceStamped : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change whether Dispose frees the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherGeometryMsgsAccelWithCovarianceStamped(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    // Ownership is taken from the caller as given. Passing true for a pointer held elsewhere would
    // let Dispose free it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherGeometryMsgsAccelWithCovarianceStamped obj) {
    // Null becomes a zero-pointer handle, so native callers never dereference a null wrapper here.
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
    PublisherGeometryMsgsAccelWithCovarianceStamped otherObject = rhs as PublisherGeometryMsgsAccelWithCovarianceStamped;
    if (otherObject != null) {
      // Equal when both wrappers point at the same native object, whether or not they are the same
      // managed instance.
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherGeometryMsgsAccelWithCovarianceStamped o1, PublisherGeometryMsgsAccelWithCovarianceStamped o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherGeometryMsgsAccelWithCovarianceStamped o1, PublisherGeometryMsgsAccelWithCovarianceStamped o2) {
    // Defined through == so the two operators cannot disagree.
    return !(o1 == o2);
  }

  ~PublisherGeometryMsgsAccelWithCovarianceStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      // Chooses unreference() for reference-counted objects and the delete call otherwise. Both
      // paths run only when owned and non-zero.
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
        // A borrowed or already released pointer fails this test and is left alone.
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherGeometryMsgsAccelWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The three overloads map to three separate native constructors. Any error they report is thrown
  /// after the wrapper already holds the pointer.
  /// </summary>
  public PublisherGeometryMsgsAccelWithCovarianceStamped(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovarianceStamped__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelWithCovarianceStamped(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovarianceStamped__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherGeometryMsgsAccelWithCovarianceStamped(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherGeometryMsgsAccelWithCovarianceStamped__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(GeometryMsgsAccelWithCovarianceStamped msg) {
    // Sends by pointer; a null msg becomes a zero pointer through getCPtr.
    valtaLixSWIGPINVOKE.PublisherGeometryMsgsAccelWithCovarianceStamped_sendMessage(swigCPtr, GeometryMsgsAccelWithCovarianceStamped.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
