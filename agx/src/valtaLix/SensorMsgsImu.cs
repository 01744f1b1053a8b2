/*
 * Exposes a native inertial-measurement record to managed code through a wrapper that holds its
 * address and an ownership flag. Every property forwards one field read or write to
 * valtaLixSWIGPINVOKE and afterwards raises any pending native exception. Nested values come back
 * as non-owning wrappers: header, orientation and the vectors as typed objects, and each
 * covariance as an opaque pointer to double. Wrappers are equal when they share a native address.
 * Disposal either drops a reference or deletes the native object, depending on isReferencedClass,
 * and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

public class SensorMsgsImu : agx.CSBase, IDisposable {
  /// <summary>
  /// Zeroed on disposal, and that zero handle is what every later native call receives.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases anything. Passing false to the constructor makes this a
  /// borrowed view.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsImu(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument is mapped to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsImu obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address, so separately created wrappers for one native IMU record are
  /// equal and hash alike.
  /// </summary>
  public override bool Equals(object rhs) {
    SensorMsgsImu rhsEq = rhs as SensorMsgsImu;
    if (rhsEq != null) {
      return swigCPtr.Handle == rhsEq.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// With o1 null, the result is true only when o2 is null as well. Otherwise Equals decides.
  /// </summary>
  public static bool operator ==(SensorMsgsImu o1, SensorMsgsImu o2) {
    if (((object)o1) == null) {
      return (((object)o2) == null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsImu o1, SensorMsgsImu o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Only reached when Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~SensorMsgsImu() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted instances are released with unreference, all others with
      // delete_SensorMsgsImu.
      if (isReferencedClass()) {
        // The flag is cleared first, so repeated Dispose calls release the native object at most
        // once.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // unreferencing disassociated native insatance
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsImu(swigCPtr);
        }
      }
      // Runs whether or not anything was released, which leaves the wrapper pointing at nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImu_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_header_get(swigCPtr);
      // A null return means the native side gave a zero pointer. Otherwise the header wrapper does
      // not own the native object.
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsQuaternion orientation {
    set {
      // A null quaternion is passed as a zero handle, because getCPtr maps null that way.
      valtaLixSWIGPINVOKE.SensorMsgsImu_orientation_set(swigCPtr, GeometryMsgsQuaternion.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_orientation_get(swigCPtr);
      GeometryMsgsQuaternion ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsQuaternion(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The covariance is exposed only as an opaque pointer to double. The managed side has no element
  /// count or bounds, and any access has to go through other native calls.
  /// </summary>
  public SWIGTYPE_p_double orientation_covariance {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImu_orientation_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_orientation_covariance_get(swigCPtr);
      // Built with cMemoryOwn false, so disposing this pointer wrapper never frees the covariance
      // storage.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3 angular_velocity {
    set {
      // The pending-exception check that follows surfaces native failures from this assignment as
      // managed exceptions.
      valtaLixSWIGPINVOKE.SensorMsgsImu_angular_velocity_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_angular_velocity_get(swigCPtr);
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double angular_velocity_covariance {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImu_angular_velocity_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_angular_velocity_covariance_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public GeometryMsgsVector3 linear_acceleration {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImu_linear_acceleration_set(swigCPtr, GeometryMsgsVector3.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_linear_acceleration_get(swigCPtr);
      GeometryMsgsVector3 ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsVector3(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_double linear_acceleration_covariance {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsImu_linear_acceleration_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsImu_linear_acceleration_covariance_get(swigCPtr);
      // The same non-owning opaque pointer pattern as the other two covariance fields.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The native object is created before the chained constructor stores it with ownership true. Any
  /// native error during creation is thrown here.
  /// </summary>
  public SensorMsgsImu() : this(valtaLixSWIGPINVOKE.new_SensorMsgsImu(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
