/*
 * Wraps a native record that pairs a header with an acceleration-with-covariance, and gives .NET
 * access to both parts through P/Invoke calls on a stored native address. An ownership flag set at
 * construction decides whether disposal releases the address. Release goes through unreference or
 * delete, chosen by isReferencedClass. Equality and hashing both use the address. Property reads
 * return non-owning wrappers. After every native call, an error recorded on the native side is
 * retrieved and rethrown.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsAccelWithCovarianceStamped : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an address from native code. cMemoryOwn true makes this wrapper responsible for
  /// releasing it later.
  /// </summary>
  public GeometryMsgsAccelWithCovarianceStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsAccelWithCovarianceStamped obj) {
    // Turns null into a zero handle, which the setters then pass to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Repoints the wrapper without freeing the old address or changing ownership.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Uses the address's hash, so equal wrappers hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsAccelWithCovarianceStamped asGeometryMsgsAccelWithCovarianceStamped = rhs as GeometryMsgsAccelWithCovarianceStamped;
    // Equality is address identity on the native side. Comparing with another type defers to
    // base.Equals.
    if (asGeometryMsgsAccelWithCovarianceStamped != null)
      return (swigCPtr.Handle == asGeometryMsgsAccelWithCovarianceStamped.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsAccelWithCovarianceStamped o1, GeometryMsgsAccelWithCovarianceStamped o2) {
    // Null on both sides is equal and null on one side is unequal. Everything else goes to Equals.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsAccelWithCovarianceStamped o1, GeometryMsgsAccelWithCovarianceStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsAccelWithCovarianceStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Taking the object off the finalizer queue avoids a second pass through Dispose(false). That
    // pass would find the flag cleared anyway.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal on this wrapper. Ownership is dropped before the release call, so
  /// a second call skips it, and the handle ends at zero whether or not anything was released.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // A swallowed AccessViolationException means a failed unreference leaves no trace
            // beyond the cleared flag and the zeroed handle.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsAccelWithCovarianceStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovarianceStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovarianceStamped_header_get(swigCPtr);
      // A zero address yields null. Otherwise the header is returned without ownership and is not
      // freed when disposed.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsAccelWithCovariance accel {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovarianceStamped_accel_set(swigCPtr, GeometryMsgsAccelWithCovariance.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelWithCovarianceStamped_accel_get(swigCPtr);
      // The returned wrapper does not own its address. Disposing it zeroes only that wrapper's
      // handle, and this record's accel stays in place.
      GeometryMsgsAccelWithCovariance ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsAccelWithCovariance(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates an owned native record. A failed allocation surfaces as the exception rethrown
  /// below.
  /// </summary>
  public GeometryMsgsAccelWithCovarianceStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsAccelWithCovarianceStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
