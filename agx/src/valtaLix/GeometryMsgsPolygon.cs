/*
 * Wraps a native polygon so C# code can create one, read or replace its points vector, compare
 * wrappers and release the native memory. The handle and the ownership flag together decide what
 * Dispose does. Only an owning wrapper with a nonzero handle releases the native object, and every
 * Dispose path ends by zeroing the handle.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;

public class GeometryMsgsPolygon : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable while a
  /// native call that receives the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public GeometryMsgsPolygon(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsPolygon obj) {
    // A null wrapper maps to a zero handle, so the native setters elsewhere can be given null
    // without a separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    GeometryMsgsPolygon o2 = rhs as GeometryMsgsPolygon;
    if (o2 == null)
      return base.Equals(rhs);

    return swigCPtr.Handle == o2.swigCPtr.Handle;
  }

  public static bool operator==(GeometryMsgsPolygon o1, GeometryMsgsPolygon o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsPolygon o1, GeometryMsgsPolygon o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsPolygon() {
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
          // Ownership is cleared before the release call, so a second Dispose, or the finalizer
          // after an explicit Dispose, finds swigCMemOwn false and releases nothing.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsPolygon(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryMsgsPoint32Vector points {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsPolygon_points_set(swigCPtr, GeometryMsgsPoint32Vector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPolygon_points_get(swigCPtr);
      // The wrapper is built with cMemoryOwn false, so disposing it never deletes or unreferences
      // the vector it points at.
      GeometryMsgsPoint32Vector ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoint32Vector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsPolygon() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPolygon(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
