/*
 * Wraps a native trigger object behind a handle. The public constructors create the native object
 * and own it. Every method forwards to a native call through that handle, then rethrows any
 * exception the native side left pending. Dispose or the finalizer releases the native object at
 * most once, and the handle is zero afterwards.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RealTimeTrigger : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object. Dispose zeroes it, and later calls pass that zero handle
  /// to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. It is cleared before the release, so a
  /// second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public RealTimeTrigger(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RealTimeTrigger obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
    // managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address, so two wrappers over the same native object are equal, which
  /// matches GetHashCode.
  /// </summary>
  public override bool Equals(object rhs) {
    RealTimeTrigger p = rhs as RealTimeTrigger;
    if (p != null) {
      return swigCPtr.Handle == p.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// A null left operand is equal only to null. Otherwise the comparison goes through Equals, so
  /// wrappers are compared by native address.
  /// </summary>
  public static bool operator ==(RealTimeTrigger o1, RealTimeTrigger o2) {
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(RealTimeTrigger o1, RealTimeTrigger o2) {
    return !(o1 == o2);
  }

  ~RealTimeTrigger() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that Dispose and the finalizer cannot release twice. It releases only when this
  /// wrapper owns a nonzero handle. Reference-counted objects go through unreference and others are
  /// deleted natively.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RealTimeTrigger(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Passes true for ownership, so Dispose will delete the object created here.
  /// </summary>
  public RealTimeTrigger(double frequency) : this(agxSWIGPINVOKE.new_RealTimeTrigger__SWIG_0(frequency), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RealTimeTrigger() : this(agxSWIGPINVOKE.new_RealTimeTrigger__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrequency(double frequency) {
    agxSWIGPINVOKE.RealTimeTrigger_setFrequency(swigCPtr, frequency);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFrequency() {
    double ret = agxSWIGPINVOKE.RealTimeTrigger_getFrequency(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    agxSWIGPINVOKE.RealTimeTrigger_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool update() {
    bool ret = agxSWIGPINVOKE.RealTimeTrigger_update(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
