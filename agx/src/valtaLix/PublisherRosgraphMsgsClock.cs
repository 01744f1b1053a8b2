/*
 * Wraps a native publisher object that is created by the topic constructors and fed
 * RosgraphMsgsClock messages through sendMessage. The HandleRef and the ownership flag together
 * decide what Dispose releases. Owned objects are unreferenced or deleted exactly once, and the
 * handle is always zeroed afterwards. Equality compares native addresses, so separate wrappers of
 * one object are equal.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class PublisherRosgraphMsgsClock : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument and cleared on the first owning Dispose, which prevents a
  /// double release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. The topic constructors below chain here with ownership
  /// true.
  /// </summary>
  public PublisherRosgraphMsgsClock(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PublisherRosgraphMsgsClock obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    PublisherRosgraphMsgsClock rhsCast = rhs as PublisherRosgraphMsgsClock;
    // A worked case: two disposed wrappers both hold a zero handle, so Equals returns true for
    // them.
    return (rhsCast != null) ? this.swigCPtr.Handle == rhsCast.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator==(PublisherRosgraphMsgsClock o1, PublisherRosgraphMsgsClock o2) {
    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(PublisherRosgraphMsgsClock o1, PublisherRosgraphMsgsClock o2) {
    // Defined through ==, so the null handling there applies here too.
    return !(o1 == o2);
  }

  ~PublisherRosgraphMsgsClock() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // The release path depends on isReferencedClass: unreference for reference-counted objects,
      // and delete for the rest.
      if (isReferencedClass()) {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Hide cleanup inconsistency
          }
        }
      } else {if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_PublisherRosgraphMsgsClock(swigCPtr);
        }
      }
      // Reset even when nothing was released, so a non-owning wrapper also stops pointing at the
      // native object.
      swigCPtr = new HandleRef(null, System.IntPtr.Zero);
    }
  }

  public PublisherRosgraphMsgsClock(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_PublisherRosgraphMsgsClock__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form but calls the native overload without a domain id.
  /// </summary>
  public PublisherRosgraphMsgsClock(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_PublisherRosgraphMsgsClock__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PublisherRosgraphMsgsClock(string topic) : this(valtaLixSWIGPINVOKE.new_PublisherRosgraphMsgsClock__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMessage(RosgraphMsgsClock msg) {
    // A null msg becomes a zero handle. Errors set during the native call are rethrown right after
    // it.
    valtaLixSWIGPINVOKE.PublisherRosgraphMsgsClock_sendMessage(swigCPtr, RosgraphMsgsClock.getCPtr(msg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
