/*
 * Wraps a native reference holder for one EventListener, with get, release, swap, assignment and
 * validity queries. Each operation forwards the held handle to a native call and rethrows any
 * exception the native side left pending. Equality and hashing follow the listener the holder
 * points to, not the holder itself. The holder is released on dispose or finalization only when
 * this wrapper owns it.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class EventListenerRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// Handle to the native holder; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native holder; cleared before release so it happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native holder; the Assign methods use this without ownership.
  /// </summary>
  public EventListenerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(EventListenerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr )
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Goes through get(), so each hash costs a native call, and every holder whose get() returns
  /// null hashes as a zero pointer.
  /// </summary>
  public override int GetHashCode() {
    return EventListener.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Equality compares the native addresses of the listeners the handles point to.
  /// </summary>
  public override bool Equals(object rhs) {
    EventListenerRef other = rhs as EventListenerRef;
    if (other == null)
      return base.Equals(rhs);
    // Two holders whose get() returns null both yield a zero pointer here and so compare equal.
    return EventListener.getCPtr(get()).Handle == EventListener.getCPtr(other.get()).Handle;
  }

  public static bool operator ==(EventListenerRef o1, EventListenerRef o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(EventListenerRef o1, EventListenerRef o2) {
    return !(o1 == o2);
  }

  ~EventListenerRef() {
    Dispose(false);}

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release pattern as the vector wrapper: unreference or native delete only when owned and
  /// non-zero, then the handle is zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
              unreference();
          } 
          catch( System.AccessViolationException )
          {
              // Ignoring
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_EventListenerRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native holder owned by this wrapper.
  /// </summary>
  public EventListenerRef() : this(agxSDKSWIGPINVOKE.new_EventListenerRef__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new owned holder is built from ptr's native pointer, zero when ptr is null.
  /// </summary>
  public EventListenerRef(EventListener ptr) : this(agxSDKSWIGPINVOKE.new_EventListenerRef__SWIG_1(EventListener.getCPtr(ptr)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned holder from rp's native holder.
  /// </summary>
  public EventListenerRef(EventListenerRef rp) : this(agxSDKSWIGPINVOKE.new_EventListenerRef__SWIG_2(EventListenerRef.getCPtr(rp)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native object, so disposing it never releases anything.
  /// </summary>
  public EventListenerRef Assign(EventListenerRef rp) {
    EventListenerRef ret = new EventListenerRef(agxSDKSWIGPINVOKE.EventListenerRef_Assign__SWIG_0(swigCPtr, EventListenerRef.getCPtr(rp)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventListenerRef Assign(EventListener ptr) {
    EventListenerRef ret = new EventListenerRef(agxSDKSWIGPINVOKE.EventListenerRef_Assign__SWIG_1(swigCPtr, EventListener.getCPtr(ptr)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(EventListenerRef rp) {
      bool ret = agxSDKSWIGPINVOKE.EventListenerRef_LessThan(swigCPtr, EventListenerRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new non-owning EventListener wrapper, or returns null for a zero pointer.
  /// </summary>
  public EventListener get() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerRef_get(swigCPtr);
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
      bool ret = agxSDKSWIGPINVOKE.EventListenerRef_Not(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
      bool ret = agxSDKSWIGPINVOKE.EventListenerRef_isValid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like get, the result does not own its native listener.
  /// </summary>
  public EventListener release() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerRef_release(swigCPtr);
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSDKSWIGPINVOKE.EventListenerRef_forceClear(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges contents natively; the managed handles of both wrappers stay unchanged.
  /// </summary>
  public void swap(EventListenerRef rp) {
    agxSDKSWIGPINVOKE.EventListenerRef_swap(swigCPtr, EventListenerRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
