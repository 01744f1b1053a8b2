/*
 * Holds the native result of a closest-points query: a point on each of two objects plus two
 * scalar parameters, t1 and t2, read and written through properties that each call into native
 * code. Equality and hashing follow the native handle, so separate proxies for one native object
 * compare equal. Cleanup is explicit or by finalizer, and an owned object is either unreferenced
 * or deleted natively depending on isReferencedClass.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class ClosestPointsSolution : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must release the native object; it is cleared before any release so
  /// cleanup happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ClosestPointsSolution(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ClosestPointsSolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing the handle keeps the hash code consistent with Equals, which also compares handles.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    ClosestPointsSolution p = rhs as ClosestPointsSolution;
    // Comparing with something that is not a ClosestPointsSolution falls back to the base
    // comparison.
    if (p == null)
      return base.Equals(rhs);
    // Disposed proxies all have a zero handle, so any two of them compare equal.
    return (swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(ClosestPointsSolution o1, ClosestPointsSolution o2) {
    // Two nulls are equal and a null never equals a live proxy, so Equals is never called on a
    // null left-hand side.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(ClosestPointsSolution o1, ClosestPointsSolution o2) {
    return !(o1 == o2);
  }

  ~ClosestPointsSolution() {
    // The finalizer passes false; the release logic is the same for both paths, since
    // Dispose(bool) ignores the flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so cleanup does not run again on
    // collection.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { 
            this.unreference();
          }
          catch (System.AccessViolationException) {
            // Catch access violation exception that can be invoked when an ordinary new (not shared_ptr) object is deleted
          }

        }
      } else {        
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Objects that are not reference counted are deleted outright through the native
          // destructor.
          agxCollideSWIGPINVOKE.delete_ClosestPointsSolution(swigCPtr);
        }
      }
      // Zeroing the handle keeps later Dispose calls from releasing anything, since both branches
      // test the handle first.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public agx.Vec3 pointOn1 {
    set {
      agxCollideSWIGPINVOKE.ClosestPointsSolution_pointOn1_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return agxCollideSWIGPINVOKE.ClosestPointsSolution_pointOn1_get(swigCPtr);
    } 
  }

  public agx.Vec3 pointOn2 {
    set {
      agxCollideSWIGPINVOKE.ClosestPointsSolution_pointOn2_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return agxCollideSWIGPINVOKE.ClosestPointsSolution_pointOn2_get(swigCPtr);
    } 
  }

  public double t1 {
    set {
      agxCollideSWIGPINVOKE.ClosestPointsSolution_t1_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ClosestPointsSolution_t1_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double t2 {
    set {
      agxCollideSWIGPINVOKE.ClosestPointsSolution_t2_set(swigCPtr, value);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxCollideSWIGPINVOKE.ClosestPointsSolution_t2_get(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The default constructor owns the native object it creates, so disposing this proxy releases
  /// it.
  /// </summary>
  public ClosestPointsSolution() : this(agxCollideSWIGPINVOKE.new_ClosestPointsSolution(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
