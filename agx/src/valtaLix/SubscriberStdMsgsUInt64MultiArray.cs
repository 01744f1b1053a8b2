/*
 * Holds a HandleRef to a native object tied to a topic and reads StdMsgsUInt64MultiArray messages
 * through valtaLixSWIGPINVOKE. Each topic constructor creates the native object and marks it
 * owned. Each native call is checked for a pending error, which is rethrown as an exception.
 * Disposal locks, releases an owned pointer by unreference or delete, and zeroes the handle.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class SubscriberStdMsgsUInt64MultiArray : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose releases the native object. It is reset first, so the release cannot
  /// run twice.
  /// </summary>
  protected bool swigCMemOwn;

  public SubscriberStdMsgsUInt64MultiArray(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsUInt64MultiArray obj) {
    // Returns a zero handle for null, so a missing wrapper reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the native address, consistent with Equals, so wrappers over the same pointer share a
    // hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsUInt64MultiArray other = rhs as SubscriberStdMsgsUInt64MultiArray;
    if (other != null) {
      return this.swigCPtr.Handle == other.swigCPtr.Handle;
    }
    return base.Equals(rhs);

  }

  public static bool operator==(SubscriberStdMsgsUInt64MultiArray o1, SubscriberStdMsgsUInt64MultiArray o2) {
    // The object casts avoid calling this operator recursively. Null equals only null.
    if ((object) o1 == null)
      return (object) o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(SubscriberStdMsgsUInt64MultiArray o1, SubscriberStdMsgsUInt64MultiArray o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsUInt64MultiArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Referenced classes call unreference, ignoring an access violation. Other owned, non-zero
      // pointers go to delete_SubscriberStdMsgsUInt64MultiArray.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else{
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsUInt64MultiArray(swigCPtr);
        }
      }
      // Zeroed even for non-owning wrappers, so later native calls receive a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The error check follows this(...), so a thrown native error comes after the pointer is stored
  /// and owned.
  /// </summary>
  public SubscriberStdMsgsUInt64MultiArray(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsUInt64MultiArray__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsUInt64MultiArray(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsUInt64MultiArray__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsUInt64MultiArray(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsUInt64MultiArray__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsUInt64MultiArray outMsg) {
    // The native bool is returned only once no pending error remains.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsUInt64MultiArray_receiveMessage(swigCPtr, StdMsgsUInt64MultiArray.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
