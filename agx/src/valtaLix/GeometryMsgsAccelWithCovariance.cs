/*
 * Wraps a native record that combines an acceleration with a covariance, reachable through
 * P/Invoke calls on a stored native address. Equality and hashing compare that address. Disposal
 * releases it under a lock, and only when this wrapper owns it. The accel read returns a
 * non-owning wrapper. The covariance read returns an untyped pointer to double that carries no
 * length. Each native call is followed by a pending-exception check that rethrows native errors.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsAccelWithCovariance : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the address as given. With cMemoryOwn false, Dispose later zeroes the handle without
  /// freeing anything.
  /// </summary>
  public GeometryMsgsAccelWithCovariance(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsAccelWithCovariance obj) {
    // Maps null to a zero handle. This is what lets the setters accept null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Only the address changes here. Ownership stays as before, and the old object is not
    // released.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash comes from the native address, matching the identity rule in Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsAccelWithCovariance asGeometryMsgsAccelWithCovariance = rhs as GeometryMsgsAccelWithCovariance;
    // Wrappers holding the same native address are equal, even when they are separate .NET
    // objects.
    if (asGeometryMsgsAccelWithCovariance != null)
      return (swigCPtr.Handle == asGeometryMsgsAccelWithCovariance.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsAccelWithCovariance o1, GeometryMsgsAccelWithCovariance o2) {
    // The casts to object avoid recursing into this operator while checking for null.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsAccelWithCovariance o1, GeometryMsgsAccelWithCovariance o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsAccelWithCovariance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under lock(this), an owned, non-zero address is released by unreference or by delete,
  /// depending on isReferencedClass. The flag is cleared first, so repeated Dispose calls are
  /// harmless. The handle is then always reset to zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown while unreferencing is caught and dropped, so
            // disposal never throws it.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsAccelWithCovariance(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public GeometryMsgsAccel accel {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovariance_accel_set(swigCPtr, GeometryMsgsAccel.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovariance_accel_get(swigCPtr);
      // Zero comes back as null. Any other address is wrapped without ownership, so disposing the
      // result frees nothing.
      GeometryMsgsAccel ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsAccel(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// SWIGTYPE_p_double holds only an address, so the .NET side cannot tell from it how many doubles
  /// lie behind it. Reading or writing the values needs code outside this class.
  /// </summary>
  public SWIGTYPE_p_double covariance {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovariance_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovariance_covariance_get(swigCPtr);
      // The pointer wrapper is non-owning, like the other getters' results.
      SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which is freed on Dispose or finalization.
  /// </summary>
  public GeometryMsgsAccelWithCovariance() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsAccelWithCovariance(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
