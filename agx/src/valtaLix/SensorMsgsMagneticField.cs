/*
 * Exposes a native magnetic field reading to .NET. The header, field vector and covariance
 * properties each forward to valtaLixSWIGPINVOKE calls on the pointer in swigCPtr and rethrow any
 * pending native exception. Getters that return objects build wrappers with cMemoryOwn false, so
 * those wrappers borrow memory from this reading and stay valid only while it is alive. Equality
 * and hashing use the native address, and Dispose releases an owned object at most once before
 * zeroing the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsMagneticField : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SensorMsgsMagneticField(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsMagneticField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they wrap the same native address, even if they are distinct .NET
  /// objects.
  /// </summary>
  public override bool Equals(Object rhs) {
    SensorMsgsMagneticField other = rhs as SensorMsgsMagneticField;
    if (other == null)
			return base.Equals(rhs);
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(SensorMsgsMagneticField o1, SensorMsgsMagneticField o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(SensorMsgsMagneticField o1, SensorMsgsMagneticField o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsMagneticField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that Dispose and the finalizer cannot both release the object. swigCMemOwn is
  /// cleared before the release call, so only the first owning call frees anything.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsMagneticField(swigCPtr);
        }
      }
      // Reset in every case, so later calls on a disposed reading pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMagneticField_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMagneticField_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a borrowed GeometryMsgsVector3 pointing into this reading, or null if the
  /// native side returns a null address. The setter passes the argument's native pointer, which is
  /// null when value is null.
  /// </summary>
  public GeometryMsgsVector3 magnetic_field {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMagneticField_magnetic_field_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMagneticField_magnetic_field_get(swigCPtr);
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The covariance comes back as an opaque SWIGTYPE_p_double pointer wrapper, not a managed array.
  /// Its element count is not known from this code, and the wrapper is borrowed, so it must not
  /// outlive this object.
  /// </summary>
  public SWIGTYPE_p_double magnetic_field_covariance {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMagneticField_magnetic_field_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMagneticField_magnetic_field_covariance_get(swigCPtr);
      // cMemoryOwn false means disposing the returned wrapper leaves the covariance data in place.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native reading that this wrapper owns, then throws if construction left an
  /// exception pending.
  /// </summary>
  public SensorMsgsMagneticField() : this(valtaLixSWIGPINVOKE.new_SensorMsgsMagneticField(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
