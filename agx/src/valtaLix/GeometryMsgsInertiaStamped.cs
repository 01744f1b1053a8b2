/*
 * Wraps a native record that pairs a header with an inertia record, and exposes both parts through
 * P/Invoke calls on a stored native address. Ownership is tracked by a flag, and disposal releases
 * the address only when that flag is set, using unreference or delete as isReferencedClass
 * decides. Equality and hashing compare the address. Both property reads return wrappers that do
 * not own their address. Each native call is followed by a check that rethrows any native-side
 * error.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class GeometryMsgsInertiaStamped : agx.CSBase, global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass true only for an address this wrapper should free on disposal. False leaves its release
  /// to its owner.
  /// </summary>
  public GeometryMsgsInertiaStamped(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryMsgsInertiaStamped obj) {
    // Null gives a zero handle, which is how the setters forward a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Only the address is replaced. Ownership is unchanged, and the old native object is not
    // released.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // The hash depends solely on the native address, in line with Equals.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsInertiaStamped asGeometryMsgsInertiaStamped = rhs as GeometryMsgsInertiaStamped;
    // Equality means the same native address. Other types fall back to base.Equals.
    if (asGeometryMsgsInertiaStamped != null)
      return (swigCPtr.Handle == asGeometryMsgsInertiaStamped.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator==(GeometryMsgsInertiaStamped o1, GeometryMsgsInertiaStamped o2) {
    // Both null is true and one null is false. Otherwise Equals compares addresses.
    if (((object) o1) == null && ((object) o2) == null)
      return true;
    if (((object) o1) == null || ((object) o2) == null)
      return false;
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryMsgsInertiaStamped o1, GeometryMsgsInertiaStamped o2) {
    return !(o1 == o2);
  }

  ~GeometryMsgsInertiaStamped() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, the ownership flag is cleared before releasing, so the object is released at
  /// most once. The handle is zeroed afterwards whether or not a release happened.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Any AccessViolationException raised here is discarded, so neither Dispose nor the
            // finalizer throws it.
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_GeometryMsgsInertiaStamped(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertiaStamped_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsInertiaStamped_header_get(swigCPtr);
      // A zero address returns null. Any other address is wrapped without ownership.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsInertia inertia {
    set {
      valtaLixSWIGPINVOKE.GeometryMsgsInertiaStamped_inertia_set(swigCPtr, GeometryMsgsInertia.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsInertiaStamped_inertia_get(swigCPtr);
      // The inertia wrapper does not own its address. Disposing it frees nothing, and this record
      // keeps its inertia.
      GeometryMsgsInertia ret = (cPtr == global::System.IntPtr.Zero) ? null : new GeometryMsgsInertia(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned native record. A native failure is rethrown by the check on the next line.
  /// </summary>
  public GeometryMsgsInertiaStamped() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsInertiaStamped(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
