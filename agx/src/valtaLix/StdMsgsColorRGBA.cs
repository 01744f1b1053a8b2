/*
 * Wraps a native RGBA colour record behind a managed object that holds only its address, so r, g,
 * b and a read and write the native floats directly instead of a managed copy. Each accessor calls
 * into valtaLixSWIGPINVOKE, then rethrows any exception the native side left pending. swigCMemOwn
 * decides whether Dispose, reached explicitly or through the finalizer, releases the native
 * record. Equality and hashing follow the native address rather than the managed reference.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class StdMsgsColorRGBA : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns; Dispose resets it to a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native record; it is cleared before release, so
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn true this wrapper frees the record on Dispose; with false it is a view whose
  /// Dispose only zeroes the handle.
  /// </summary>
  public StdMsgsColorRGBA(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StdMsgsColorRGBA obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address without freeing the previous record or changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers around the same native address compare equal; after Dispose both hold zero, so
  /// any two disposed wrappers are equal too.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs as StdMsgsColorRGBA != null) {
      return swigCPtr.Handle.Equals((rhs as StdMsgsColorRGBA).swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator == (StdMsgsColorRGBA o1, StdMsgsColorRGBA o2) {
    // Testing o1 first avoids calling Equals on a null reference; two nulls count as equal.
    if (object.ReferenceEquals(o1,null)) return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (StdMsgsColorRGBA o1, StdMsgsColorRGBA o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~StdMsgsColorRGBA() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises an explicit Dispose against the finalizer so the ownership check and
    // release happen once.
    lock(this) {
      if (this.isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch(AccessViolationException) {}
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_StdMsgsColorRGBA(swigCPtr);
        }
      }
      // Runs whether or not anything was released, so later accessor calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);


    }
  }

  public float r { set {
        valtaLixSWIGPINVOKE.StdMsgsColorRGBA_r_set(swigCPtr, value);
        // Native errors are queued rather than thrown across the call boundary, so the check has
        // to follow every call.
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        float ret = valtaLixSWIGPINVOKE.StdMsgsColorRGBA_r_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  public float g { set {
        valtaLixSWIGPINVOKE.StdMsgsColorRGBA_g_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        float ret = valtaLixSWIGPINVOKE.StdMsgsColorRGBA_g_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  public float b { set {
        valtaLixSWIGPINVOKE.StdMsgsColorRGBA_b_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        float ret = valtaLixSWIGPINVOKE.StdMsgsColorRGBA_b_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  public float a { set {
        valtaLixSWIGPINVOKE.StdMsgsColorRGBA_a_set(swigCPtr, value);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      } get {
        float ret = valtaLixSWIGPINVOKE.StdMsgsColorRGBA_a_get(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership; a pending allocation error is thrown only
  /// after the chained constructor has stored the pointer.
  /// </summary>
  public StdMsgsColorRGBA() : this(valtaLixSWIGPINVOKE.new_StdMsgsColorRGBA(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
