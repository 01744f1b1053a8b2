using System;
using System.Runtime.InteropServices;

namespace valtaLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Navigation Satellite fix for any Global Navigation Satellite System
/// 
/// Specified using the WGS 84 reference ellipsoid
///  header.stamp specifies the ROS time for this measurement (the
///        corresponding satellite time may be reported using the
///        sensor_msgs/TimeReference message).
/// 
///  header.frame_id is the frame of reference reported by the satellite
///        receiver, usually the location of the antenna.  This is a
///        Euclidean frame relative to the vehicle, not a reference
///        ellipsoid.
/// 
///  satellite fix status information
/// 
///  Latitude [degrees]. Positive is north of equator; negative is south.
/// 
///  Longitude [degrees]. Positive is east of prime meridian; negative is west.
/// 
///  Altitude [m]. Positive is above the WGS 84 ellipsoid
///       (quiet NaN if no altitude is available).
/// 
///  Position covariance [m^2] defined relative to a tangential plane
///        through the reported position. The components are East, North, and
///        Up (ENU), in row-major order.
/// 
///         Beware: this coordinate system exhibits singularities at the poles.
/// 
///  If the covariance of the fix is known, fill it in completely. If the
///        GPS receiver provides the variance of each measurement, put them
///        along the diagonal. If only Dilution of Precision is available,
///        estimate an approximate covariance from that.
/// unknown position covariance
/// </summary>
public class SensorMsgsNavSatFix : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// Wraps a native satellite fix; owned instances free the native object on dispose, borrowed ones
  /// never do.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means another owner frees the native fix; this wrapper then only reads and
  /// writes it.
  /// </summary>
  public SensorMsgsNavSatFix(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SensorMsgsNavSatFix obj) {
    // Null maps to a zero handle so setters on other messages can pass a null fix through to
    // native code.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Equality and hashing use the native address, not field values.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var p = rhs as SensorMsgsNavSatFix;
    return p != null ? swigCPtr.Handle == p.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator ==(SensorMsgsNavSatFix o1, SensorMsgsNavSatFix o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsNavSatFix o1, SensorMsgsNavSatFix o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsNavSatFix() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and ownership flag keep Dispose and the finalizer from releasing the native fix
    // twice.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          // Access violations here are swallowed so finalization cannot terminate the process.
          unreference();
          } catch(global::System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_SensorMsgsNavSatFix(swigCPtr);
      }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns a borrowed status view; changes through it edit this fix directly, and it must not be
  /// used after this fix is disposed.
  /// </summary>
  public SensorMsgsNavSatStatus status {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_status_set(swigCPtr, SensorMsgsNavSatStatus.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_status_get(swigCPtr);
      SensorMsgsNavSatStatus ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsNavSatStatus(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Degrees; positive north of the equator, negative south.
  /// </summary>
  public double latitude {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_latitude_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_latitude_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Degrees; positive east of the prime meridian, negative west.
  /// </summary>
  public double longitude {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_longitude_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_longitude_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Metres above the WGS 84 ellipsoid; a quiet NaN marks an unknown altitude.
  /// </summary>
  public double altitude {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_altitude_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_altitude_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// A raw pointer to the native covariance buffer, East-North-Up in row-major order, so entry (row
  /// r, column c) sits at index 3*r + c; the variance of Up is at index 8.
  /// </summary>
  public SWIGTYPE_p_double position_covariance {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_position_covariance_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_position_covariance_get(swigCPtr);
      SWIGTYPE_p_double ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Tells how the covariance was obtained; the value for an unknown covariance means the matrix
  /// should be ignored.
  /// </summary>
  public byte position_covariance_type {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_position_covariance_type_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsNavSatFix_position_covariance_type_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native fix; native construction errors are rethrown here.
  /// </summary>
  public SensorMsgsNavSatFix() : this(valtaLixSWIGPINVOKE.new_SensorMsgsNavSatFix(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
