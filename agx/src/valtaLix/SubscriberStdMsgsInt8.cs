/*
 * Wraps a native Int8 subscriber for managed callers. The topic constructors build the native
 * object and own it, and the pointer constructor adopts one with the stated ownership. Equality
 * and hashing follow the held pointer. Dispose releases an owned object once, through
 * unreference() or the delete entry point, and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SubscriberStdMsgsInt8 : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, where cMemoryOwn decides whether this wrapper later
  /// releases it.
  /// </summary>
  public SubscriberStdMsgsInt8(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SubscriberStdMsgsInt8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Matches Equals, because wrappers that share a native pointer produce the same hash.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SubscriberStdMsgsInt8 other = rhs as SubscriberStdMsgsInt8;
    if (other == null) return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(SubscriberStdMsgsInt8 o1, SubscriberStdMsgsInt8 o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsInt8 o1, SubscriberStdMsgsInt8 o2) {
    return !(o1 == o2);
  }

  ~SubscriberStdMsgsInt8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Chooses the release path: referenced classes go through unreference(), and all others
      // through delete_SubscriberStdMsgsInt8.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsInt8(swigCPtr);
        }
      }
      // Zeroed on every path, so methods used after Dispose pass a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// inDomainId is limited to -128..127 by its sbyte type. The shorter overloads reach separate
  /// native constructors, which supply any omitted settings.
  /// </summary>
  public SubscriberStdMsgsInt8(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt8(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsInt8(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsInt8__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsInt8 outMsg) {
    // outMsg is passed by its native pointer rather than returned, so the caller creates the
    // message object and keeps owning it.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsInt8_receiveMessage(swigCPtr, StdMsgsInt8.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
