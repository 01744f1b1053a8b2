/*
 * Provides a disposable C# handle to a native publisher for StdMsgsUInt32MultiArray messages.
 * Constructors obtain the native object from valtaLixSWIGPINVOKE and adopt it as owned.
 * sendMessage forwards each message's own native pointer alongside this one. After every native
 * call, a pending SWIG exception is retrieved and thrown. Ownership is tracked by swigCMemOwn,
 * which lets Dispose(bool) release the native side at most once, whether it is reached by
 * Dispose() or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
public class PublisherStdMsgsUInt32MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers around pointers they did not create; Dispose then only zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;
  
  public PublisherStdMsgsUInt32MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherStdMsgsUInt32MultiArray obj) {
    if(obj == null) return new HandleRef(null, IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// The new pointer is adopted without changing swigCMemOwn, so the wrapper's existing ownership
  /// flag then applies to it.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { 
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherStdMsgsUInt32MultiArray o = rhs as PublisherStdMsgsUInt32MultiArray;
    if(o == null) return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(PublisherStdMsgsUInt32MultiArray o1, PublisherStdMsgsUInt32MultiArray o2) {
    if(Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    // Delegates to Equals, so the result depends on native addresses, not on which wrapper objects
    // are compared.
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherStdMsgsUInt32MultiArray o1, PublisherStdMsgsUInt32MultiArray o2) {
    return !(o1 == o2);
  }

  ~PublisherStdMsgsUInt32MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // A SWIG C++ exception must have occurred when deleting this item
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only for owned, nonzero pointers of types that are not reference-counted.
          valtaLixSWIGPINVOKE.delete_PublisherStdMsgsUInt32MultiArray(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public PublisherStdMsgsUInt32MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without a domain id, a separate native factory is called.
  /// </summary>
  public PublisherStdMsgsUInt32MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherStdMsgsUInt32MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherStdMsgsUInt32MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(StdMsgsUInt32MultiArray msg) {
    valtaLixSWIGPINVOKE.PublisherStdMsgsUInt32MultiArray_sendMessage(swigCPtr, StdMsgsUInt32MultiArray.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
