/*
 * Holds a native multi-echo laser scan behind a managed wrapper. swigCPtr carries the native
 * address, and swigCMemOwn decides whether Dispose deletes it or, for referenced classes, calls
 * unreference(). The float properties read and write straight through valtaLixSWIGPINVOKE by
 * value. In contrast, header, ranges and intensities hand back non-owning wrappers over native
 * memory. Every property call checks for an exception left pending by the native side and rethrows
 * it before returning, so a native failure surfaces at the call that caused it.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// this message is for obstacle detection on Velodyne
/// Single scan from a multi echo planar laser range-finder
/// 
/// If you have another ranging device with different behavior (e.g. a sonar
/// array), please find or create a different message, since applications
/// will make fairly laser-specific assumptions about this data
///  timestamp in the header is the acquisition time of 
/// the first ray in the scan.
/// 
///  in frame frame_id, angles are measured around 
/// the positive Z axis (counterclockwise, if Z is up)
/// with zero angle being forward along the x axis
/// 
///  start angle of the scan [rad]
/// 
///  end angle of the scan [rad]
/// 
///  angular distance between measurements [rad]
/// 
///  time between measurements [seconds] - if your scanner
/// is moving, this will be used in interpolating position
/// of 3d points
/// 
///  time between scans [seconds]
/// 
///  minimum range value [m]
/// 
///  maximum range value [m]
/// 
///  each sublist represents a single scan line
/// echo range data [m]
/// (Note: NaNs, values < range_min or > range_max should be discarded)
/// float32[] ranges
/// echo intensity data 
/// device dependent
/// float32[] intensities
/// </summary>
public class SensorMsgsMultiEchoLaserScan : global::agx.CSBase, global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot free the address mid-call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must release the native object. Dispose clears it before
  /// releasing, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper never deletes or unreferences the address it is given.
  /// </summary>
  public SensorMsgsMultiEchoLaserScan(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Uses the overloaded ==, which handles a null obj without recursing, and returns a zero-address
  /// HandleRef in that case.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SensorMsgsMultiEchoLaserScan obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the address changes; the ownership flag stays as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A hash based on the native address keeps wrappers that are Equal in the same hash bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality follows the native address. For example, new SensorMsgsMultiEchoLaserScan(p, false)
  /// twice gives two objects that are equal here.
  /// </summary>
  public override bool Equals(object rhs) {
    var p = rhs as SensorMsgsMultiEchoLaserScan;
    return p != null ? swigCPtr.Handle == p.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator ==(SensorMsgsMultiEchoLaserScan o1, SensorMsgsMultiEchoLaserScan o2) {
    // Testing with `is null` keeps the null check from reentering this operator.
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator !=(SensorMsgsMultiEchoLaserScan o1, SensorMsgsMultiEchoLaserScan o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsMultiEchoLaserScan() {
    // Runs only if Dispose was skipped, since Dispose calls SuppressFinalize.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes Dispose with the finalizer on the same wrapper. The disposing flag does
    // not change what is released.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          // An AccessViolationException from unreference() is caught and not rethrown, so Dispose
          // returns normally.
          unreference();
          } catch(global::System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        // Reached only for owned, non-referenced objects with a nonzero address.
        valtaLixSWIGPINVOKE.delete_SensorMsgsMultiEchoLaserScan(swigCPtr);
      }
      }
      // After this, the wrapper points at zero, and any later property call passes a zero address
      // to the native side.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public StdMsgsHeader header {
    set {
      // A null header passes a zero address.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_header_get(swigCPtr);
      // A zero address gives null. A nonzero one gives a wrapper that does not own the header.
      StdMsgsHeader ret = (cPtr == global::System.IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float angle_min {
    set {
      // Written by value with no range check, so angle_min greater than angle_max is stored
      // exactly as given.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_min_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Read by value each time; nothing is cached in the managed wrapper.
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_min_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float angle_max {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_max_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_max_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float angle_increment {
    set {
      // Stored unchecked, so a zero or negative increment is passed through unchanged.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_increment_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_angle_increment_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float time_increment {
    set {
      // Passed through unchanged; no relation to scan_time is enforced here.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_time_increment_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_time_increment_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float scan_time {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_scan_time_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_scan_time_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float range_min {
    set {
      // No check ties range_min to range_max; both are stored as given.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_range_min_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_range_min_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float range_max {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_range_max_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_range_max_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SensorMsgsLaserEchoVector ranges {
    set {
      // Passes the vector's native address, or zero when value is null.
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_ranges_set(swigCPtr, SensorMsgsLaserEchoVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_ranges_get(swigCPtr);
      // Each read creates a fresh non-owning wrapper. Two reads give different managed objects
      // that compare equal when the native side returns the same address.
      SensorMsgsLaserEchoVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsLaserEchoVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as ranges: the setter passes the address, and the getter returns a non-owning
  /// wrapper or null.
  /// </summary>
  public SensorMsgsLaserEchoVector intensities {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_intensities_set(swigCPtr, SensorMsgsLaserEchoVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsMultiEchoLaserScan_intensities_get(swigCPtr);
      SensorMsgsLaserEchoVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SensorMsgsLaserEchoVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native scan, then rethrows any pending native error before the object
  /// is used.
  /// </summary>
  public SensorMsgsMultiEchoLaserScan() : this(valtaLixSWIGPINVOKE.new_SensorMsgsMultiEchoLaserScan(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
