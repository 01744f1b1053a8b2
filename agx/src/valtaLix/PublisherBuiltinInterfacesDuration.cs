/*
 * Wraps a native publisher object behind a managed handle so .NET code can create it for a topic,
 * send BuiltinInterfacesDuration messages through it, and release it. The three topic constructors
 * get a native pointer and pass it to the (IntPtr, bool) constructor with ownership set.
 * sendMessage and Dispose then act on that stored handle. After each native call, any pending
 * native error is rethrown as a managed exception. Equality and hashing use the native pointer,
 * not the managed reference.
 */
namespace valtaLix {
  
public class PublisherBuiltinInterfacesDuration : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native object. It is cleared before the release, so a second
  /// Dispose only resets the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherBuiltinInterfacesDuration(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherBuiltinInterfacesDuration obj) {
    // A null wrapper maps to a zero pointer, so passing null hands the native side a null pointer.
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
    PublisherBuiltinInterfacesDuration otherObject = rhs as PublisherBuiltinInterfacesDuration;
    if (otherObject != null) {
      // Two distinct wrappers over the same native pointer are equal. After Dispose every handle
      // is zero, so any two disposed instances compare equal.
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherBuiltinInterfacesDuration o1, PublisherBuiltinInterfacesDuration o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherBuiltinInterfacesDuration o1, PublisherBuiltinInterfacesDuration o2) {
    return !(o1 == o2);
  }

  ~PublisherBuiltinInterfacesDuration() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Serializes concurrent Dispose calls so the ownership check and the release happen together.
    lock(this) {
      // If isReferencedClass() is true, the object is released through unreference(); otherwise it
      // is deleted directly. An AccessViolationException from unreference() is ignored, so the
      // handle is still reset below.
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
          valtaLixSWIGPINVOKE.delete_PublisherBuiltinInterfacesDuration(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherBuiltinInterfacesDuration(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesDuration__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    // Runs after the chained constructor has already stored the returned pointer with ownership
    // set to true.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherBuiltinInterfacesDuration(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesDuration__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherBuiltinInterfacesDuration(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesDuration__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(BuiltinInterfacesDuration msg) {
    valtaLixSWIGPINVOKE.PublisherBuiltinInterfacesDuration_sendMessage(swigCPtr, BuiltinInterfacesDuration.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
