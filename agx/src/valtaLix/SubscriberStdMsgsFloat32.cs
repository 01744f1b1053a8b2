/*
 * Wraps a native subscriber for StdMsgsFloat32 messages so C# code can create it by topic name,
 * poll it and release it. Every native call passes swigCPtr through valtaLixSWIGPINVOKE, and each
 * public call then checks the pending-exception slot so that a native error is thrown as a managed
 * exception. Dispose, either explicit or from the finalizer, releases the native side once and
 * then sets the handle to IntPtr.Zero.
 */
namespace valtaLix {

using System;

public class SubscriberStdMsgsFloat32 : agx.CSBase, IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the length of each P/Invoke call that receives
  /// it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. It is cleared before the release so
  /// that a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer. Pass false for cMemoryOwn when something else frees the
  /// object.
  /// </summary>
  public SubscriberStdMsgsFloat32(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SubscriberStdMsgsFloat32 obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight to native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address: two wrappers around the same pointer compare equal and,
  /// through GetHashCode, hash alike. A null or foreign rhs falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs as SubscriberStdMsgsFloat32 == null)
      return base.Equals(rhs);

    return (swigCPtr.Handle == (rhs as SubscriberStdMsgsFloat32).swigCPtr.Handle);
  }

  public static bool operator ==(SubscriberStdMsgsFloat32 o1, SubscriberStdMsgsFloat32 o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    if ((object)o2 == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator !=(SubscriberStdMsgsFloat32 o1, SubscriberStdMsgsFloat32 o2) {
    if ((object)o1 == null)
      return (object)o2 != null;
    if ((object)o2 == null)
      return true;
    return !o1.Equals(o2);
  }

  ~SubscriberStdMsgsFloat32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both releasing the same object.
    lock(this) {
        // For referenced classes this code drops a reference through unreference. For the others
        // it deletes the native object directly.
        if (isReferencedClass()) {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                  unreference();
              } catch (global::System.AccessViolationException) {
              }
            }
          }
        } else {
          if (swigCMemOwn) {
            if (swigCPtr.Handle != global::System.IntPtr.Zero) {
              swigCMemOwn = false;
              valtaLixSWIGPINVOKE.delete_SubscriberStdMsgsFloat32(swigCPtr);
            }
          }
        }
        // The handle is zeroed in every branch, including when this wrapper never owned the
        // pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
  }

  /// <summary>
  /// The wrapper is built with ownership set to true and the pending-exception check runs
  /// afterwards, so a failed native construction throws from this constructor.
  /// </summary>
  public SubscriberStdMsgsFloat32(string topic, QOS qos, sbyte inDomainId) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsFloat32__SWIG_0(topic, QOS.getCPtr(qos), inDomainId), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsFloat32(string topic, QOS qos) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsFloat32__SWIG_1(topic, QOS.getCPtr(qos)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubscriberStdMsgsFloat32(string topic) : this(valtaLixSWIGPINVOKE.new_SubscriberStdMsgsFloat32__SWIG_2(topic), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool receiveMessage(StdMsgsFloat32 outMsg) {
    // Fills outMsg in place through its native pointer, and the bool is returned unchanged. A null
    // outMsg is sent as a zero handle.
    bool ret = valtaLixSWIGPINVOKE.SubscriberStdMsgsFloat32_receiveMessage(swigCPtr, StdMsgsFloat32.getCPtr(outMsg));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
