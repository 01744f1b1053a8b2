/*
 * Wraps a native record of six double parameters for trajectory calculation: cut depth, cut angle,
 * blade speed, goal height, resolution and timestep. Each property getter and setter forwards
 * straight to the native field through swigCPtr and then rethrows any pending native exception, so
 * the wrapper itself holds no copy of the values. TrajectoryCalculator receives instances by
 * handle through getCPtr, and Dispose releases the native record at most once when this wrapper
 * owns it.
 */
namespace agxTerrain {
    using agx;
    using agxCollide;
    using System;

    public class TrajectorySettings : CSBase, System.IDisposable {
  /// <summary>
  /// Native handle that stays valid until Dispose resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before release so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose frees it, as with the owning
  /// wrapper that TrajectoryCalculator.getTrajectorySettings returns.
  /// </summary>
  public TrajectorySettings(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Maps a null wrapper to a zero handle so callers can pass null settings without a
  /// NullReferenceException.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TrajectorySettings obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsAsTrajectorySettings = rhs as TrajectorySettings;
    // Equality compares native addresses, so two wrappers around one pointer are equal, which
    // matches GetHashCode.
    return (rhsAsTrajectorySettings == null) ? base.Equals(rhs) : (this.swigCPtr.Handle == rhsAsTrajectorySettings.swigCPtr.Handle);
  }

  public static bool operator==(TrajectorySettings o1, TrajectorySettings o2) {
    // The object casts avoid recursing into this operator, so null equals only null.
    return (object) o1 == null ? (object) o2 == null : o1.Equals((object) o2);
  }

  public static bool operator!=(TrajectorySettings o1, TrajectorySettings o2) {
    return !(o1 == o2);
  }

  ~TrajectorySettings() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // A reference-counted native record loses this wrapper's reference, and an access
            // violation there is ignored so the handle still gets reset.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle!=System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TrajectorySettings(swigCPtr);
        }
      }
      // Any property access after Dispose passes this zero handle to native code.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each property in this group reads or writes the native field directly, so a change is visible
  /// through every wrapper that shares the pointer.
  /// </summary>
  public double cutDepth {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_cutDepth_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_cutDepth_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double cutAngle {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_cutAngle_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_cutAngle_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double bladeSpeed {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_bladeSpeed_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_bladeSpeed_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double goalHeight {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_goalHeight_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_goalHeight_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double resolution {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_resolution_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_resolution_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double timestep {
    set {
      agxTerrainSWIGPINVOKE.TrajectorySettings_timestep_set(swigCPtr, value);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxTerrainSWIGPINVOKE.TrajectorySettings_timestep_get(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native record with native default values and takes ownership of it, then throws any
  /// exception the native constructor left pending.
  /// </summary>
  public TrajectorySettings() : this(agxTerrainSWIGPINVOKE.new_TrajectorySettings(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    }
}
