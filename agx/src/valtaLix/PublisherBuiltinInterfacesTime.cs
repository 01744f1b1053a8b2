/*
 * Lets managed code publish BuiltinInterfacesTime messages through a native publisher that it
 * reaches only by pointer. Each constructor takes a topic, and optionally a QOS and a domain id,
 * and hands the resulting pointer to the (IntPtr, bool) constructor as owned. Disposing releases
 * that object once, either by unreference() or by direct deletion depending on
 * isReferencedClass(). Native errors surface as exceptions after each call.
 */
namespace valtaLix {
  
public class PublisherBuiltinInterfacesTime : agx.CSBase, System.IDisposable
{
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must free the native object. It is false for borrowed pointers
  /// passed in with cMemoryOwn false.
  /// </summary>
  protected bool swigCMemOwn;

  public PublisherBuiltinInterfacesTime(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(PublisherBuiltinInterfacesTime obj) {
    // Returns the stored handle, or a zero-pointer handle for null, for use as a native call
    // argument.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // Hashes the pointer so that hashing agrees with Equals: wrappers over the same native object
    // give the same hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    PublisherBuiltinInterfacesTime otherObject = rhs as PublisherBuiltinInterfacesTime;
    if (otherObject != null) {
      return this.swigCPtr.Handle == otherObject.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }
 
  public static bool operator==(PublisherBuiltinInterfacesTime o1, PublisherBuiltinInterfacesTime o2) {
    // The object cast avoids calling this operator recursively. With o1 and o2 both null the
    // result is true. With only o2 null, Equals falls through to base.Equals(null) and gives
    // false.
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherBuiltinInterfacesTime o1, PublisherBuiltinInterfacesTime o2) {
    return !(o1 == o2);
  }

  ~PublisherBuiltinInterfacesTime() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running Dispose again after an explicit release.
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
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherBuiltinInterfacesTime(swigCPtr);
        }
      }
      // The handle is reset even when this wrapper never owned the native object, so later calls
      // pass a zero pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is an sbyte, which limits it to -128 through 127.
  /// </summary>
  public PublisherBuiltinInterfacesTime(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesTime__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherBuiltinInterfacesTime(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesTime__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherBuiltinInterfacesTime(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherBuiltinInterfacesTime__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(BuiltinInterfacesTime msg) {
    valtaLixSWIGPINVOKE.PublisherBuiltinInterfacesTime_sendMessage(swigCPtr, BuiltinInterfacesTime.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
