/*
 * Wraps a native laser scan record so .NET code can read and write its fields. Each property
 * getter and setter forwards to a matching valtaLixSWIGPINVOKE call on the native pointer held in
 * swigCPtr, then rethrows any exception the native side left pending. Scalar fields come back as
 * float values. The header, ranges and intensities properties come back as wrappers that do not
 * own their memory and point into this scan. The parameterless constructor creates and owns a new
 * native object, and Dispose or the finalizer releases it at most once and then zeroes the handle.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsLaserScan : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped scan. Dispose sets it to zero, and after that no property checks
  /// for it, so each call hands a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn true only if this wrapper should free it
  /// later; pass false for a borrowed view.
  /// </summary>
  public SensorMsgsLaserScan(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a setter given null passes a null pointer to the native
  /// side instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsLaserScan obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, so two wrappers of the same native scan get the
  /// same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address, so two distinct wrappers around one native scan compare equal.
  /// A non-scan argument falls back to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    SensorMsgsLaserScan other = rhs as SensorMsgsLaserScan;
    if (other == null)
			return base.Equals(rhs);
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }

  /// <summary>
  /// Checks the left operand for null first. That makes null == null true and null == scan false
  /// without calling Equals on a null reference.
  /// </summary>
  public static bool operator==(SensorMsgsLaserScan o1, SensorMsgsLaserScan o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(SensorMsgsLaserScan o1, SensorMsgsLaserScan o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsLaserScan() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object, so a concurrent Dispose and finalizer cannot both release
  /// the pointer. The disposing flag is not read: both paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() is true, ownership is given up through unreference() rather than
      // the delete call, and an AccessViolationException from it is swallowed.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          // Cleared before the release call, so even if that call fails, a later Dispose or the
          // finalizer will not try again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsLaserScan(swigCPtr);
        }
      }
      // Zeroed whether or not this wrapper owned the object, so a disposed wrapper keeps no
      // address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The setter passes the header's native pointer. The getter returns a StdMsgsHeader with
  /// cMemoryOwn false that refers to memory inside this scan, so it is only usable while this scan
  /// is alive. The getter returns null if the native side gives a null address.
  /// </summary>
  public StdMsgsHeader header {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_header_set(swigCPtr, StdMsgsHeader.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_header_get(swigCPtr);
      StdMsgsHeader ret = (cPtr == IntPtr.Zero) ? null : new StdMsgsHeader(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each float property reads or writes the native field on every access, and no value is cached
  /// on the .NET side.
  /// </summary>
  public float angle_min {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_min_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_min_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float angle_max {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_max_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_max_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float angle_increment {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_increment_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_angle_increment_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float time_increment {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_time_increment_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_time_increment_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float scan_time {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_scan_time_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_scan_time_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float range_min {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_range_min_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_range_min_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float range_max {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_range_max_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_range_max_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// As with header, the getter yields a FloatStdVector view with cMemoryOwn false that is tied to
  /// this scan's lifetime. The setter passes the argument's native pointer.
  /// </summary>
  public FloatStdVector ranges {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_ranges_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_ranges_get(swigCPtr);
      FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Works the same way as ranges. The two vectors are separate native fields, and this code does
  /// not tie their lengths together.
  /// </summary>
  public FloatStdVector intensities {
    set {
      valtaLixSWIGPINVOKE.SensorMsgsLaserScan_intensities_set(swigCPtr, FloatStdVector.getCPtr(value));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsLaserScan_intensities_get(swigCPtr);
      FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native scan and takes ownership of it, then throws if the native constructor
  /// left an exception pending.
  /// </summary>
  public SensorMsgsLaserScan() : this(valtaLixSWIGPINVOKE.new_SensorMsgsLaserScan(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
