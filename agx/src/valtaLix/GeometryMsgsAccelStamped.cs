/*
 * Wraps a native record that pairs a header with an acceleration, and exposes both through
 * P/Invoke calls on a stored native address. Ownership of that address is tracked by a flag.
 * Disposal either unreferences the address or deletes it, depending on isReferencedClass, and only
 * when the flag is set. Both property reads return non-owning wrappers around addresses taken from
 * this record. Every native call is followed by a pending-exception check, which rethrows errors
 * raised on the native side.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsAccelStamped : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass true only when this wrapper should release the native object once it is disposed or
  /// finalized.
  /// </summary>
  public GeometryMsgsAccelStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsAccelStamped obj) {
    // A null argument yields a zero handle instead of throwing, so passing null to a setter sends
    // a zero pointer across.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Leaves swigCMemOwn as it was and does not free the previous address.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Based on the address, so wrappers compared equal by Equals also hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsAccelStamped asGeometryMsgsAccelStamped = rhs as GeometryMsgsAccelStamped;
    // Equal means the same native address. Instances of other types fall back to base.Equals.
    if (asGeometryMsgsAccelStamped != null)
      return (swigCPtr.Handle == asGeometryMsgsAccelStamped.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsAccelStamped o1, GeometryMsgsAccelStamped o2) {
    // Both null compares true and exactly one null compares false. Otherwise the result is decided
    // by the address comparison in Equals.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsAccelStamped o1, GeometryMsgsAccelStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsAccelStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The body runs the same way whether it is called from Dispose() or from the finalizer. Clearing
  /// swigCMemOwn before the release keeps a second call from releasing twice, and the final reset
  /// leaves a zero handle behind.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsAccelStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      // The header is passed by native address, and a null header arrives there as a zero pointer.
      valtaLixSWIGPINVOKE.GeometryMsgsAccelStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelStamped_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsAccel accel {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsAccelStamped_accel_set(swigCPtr, GeometryMsgsAccel.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsAccelStamped_accel_get(swigCPtr);
      // The result has ownership false, so disposing it only zeroes its own handle and leaves the
      // accel inside this record untouched.
      GeometryMsgsAccel ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsAccel(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Builds a new owned native record. If the native side reports an error, the check below throws
  /// it from this constructor.
  /// </summary>
  public GeometryMsgsAccelStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsAccelStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
