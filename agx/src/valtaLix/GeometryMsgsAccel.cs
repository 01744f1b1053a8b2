/*
 * Wraps a native acceleration record that holds a linear and an angular vector, so .NET code can
 * read and write it through P/Invoke calls. The native address sits in a HandleRef next to an
 * ownership flag. Equality, hashing, disposal and both properties all work from that address.
 * After each native call the code checks for an error that the native side recorded and rethrows
 * it in .NET.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsAccel : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native address. cMemoryOwn decides whether Dispose may later release it, so
  /// pass false for objects that something else owns.
  /// </summary>
  public GeometryMsgsAccel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsAccel obj) {
    // A null wrapper maps to a zero handle, and that zero handle is what the setters hand to
    // native code when given null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Replaces the stored address without releasing the old one and without touching swigCMemOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address rather than the .NET object, which keeps it consistent with
    // Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsAccel asGeometryMsgsAccel = rhs as GeometryMsgsAccel;
    // Two distinct wrappers over the same native address count as equal. An argument of another
    // type falls back to base.Equals.
    if (asGeometryMsgsAccel != null)
      return (swigCPtr.Handle == asGeometryMsgsAccel.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsAccel o1, GeometryMsgsAccel o2) {
    // The casts to object keep these null checks from calling this operator again and recursing.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsAccel o1, GeometryMsgsAccel o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsAccel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The finalizer and Dispose() both end here, under a lock on the wrapper. The ownership flag is
  /// cleared before the release call, so a repeated call releases nothing. The address is zeroed in
  /// every case, owned or not.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Any AccessViolationException from unreference is swallowed, so disposal does not
            // throw, even when it runs from the finalizer.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsAccel(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryMsgsVector3 linear {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccel_linear_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccel_linear_get(swigCPtr);
      // A zero address becomes null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes or unreferences the native vector.
      GeometryMsgsVector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3 angular {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccel_angular_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccel_angular_get(swigCPtr);
      GeometryMsgsVector3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer will release it. A
  /// native error during allocation is rethrown on the next line.
  /// </summary>
  public GeometryMsgsAccel() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsAccel(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
