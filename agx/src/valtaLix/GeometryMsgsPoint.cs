/*
 * Wraps a native point with three double coordinates in a managed object that keeps the native
 * address in swigCPtr and a flag, swigCMemOwn, saying whether this wrapper must release it. An
 * instance either allocates a new native point (parameterless constructor, owned) or adopts an
 * existing address with an ownership flag chosen by the caller. Equality and hashing follow the
 * native address, not the wrapper instance. Each coordinate read or write calls into the native
 * library and then rethrows any exception the native side left pending.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPoint : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes or unreferences the native object; pass false
  /// for addresses owned elsewhere.
  /// </summary>
  public GeometryMsgsPoint(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so callers can hand null straight to a native call
  /// without checking.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the address: the previous native object is not released and swigCMemOwn keeps
  /// its value.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsPoint rhsObj = rhs as GeometryMsgsPoint;
    if (rhsObj == null) {
      return base.Equals(rhs);
    }
    // Two distinct wrappers around the same native address compare equal.
    return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
  }

  public static bool operator == (GeometryMsgsPoint o1, GeometryMsgsPoint o2) {
    // The null left side is handled here because calling Equals on it would throw.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (GeometryMsgsPoint o1, GeometryMsgsPoint o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPoint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the release, so a second call from Dispose or the finalizer
  /// skips it; the handle is zeroed last on every path. Reference-counted objects are unreferenced
  /// rather than deleted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Probably this Swig object was std::moved into a container, so its destructor has been called already
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_GeometryMsgsPoint(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public double x {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint_x_set(swigCPtr, value);
      // Native failures are stored as pending rather than thrown across the boundary, so each
      // accessor checks and rethrows right after its call.
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint_x_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double y {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint_y_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint_y_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double z {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPoint_z_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint_z_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native point and owns it, so disposing this wrapper deletes it.
  /// </summary>
  public GeometryMsgsPoint() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoint(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
