/*
 * Wraps a native trajectory calculator object, reached through the handle in swigCPtr, so C# code
 * can configure it and read back a computed trajectory. Every public method passes that handle to
 * a matching agxTerrainSWIGPINVOKE function and then rethrows any exception the native call left
 * pending, so native errors surface as C# exceptions right after the call. The calculator can be
 * built from a HeightField and TrajectorySettings or given them later, tuned through the cut,
 * speed, height, resolution and timestep setters, and asked to createTrajectory. Dispose releases
 * the native object at most once, according to ownership, and leaves a zero handle behind.
 */
namespace agxTerrain {
    using agx;
    using agxCollide;
    using System;

    public class TrajectoryCalculator : CSBase, System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call, so the finalizer
  /// cannot release the object mid-call; Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose releases it, and the
  /// public constructors below always pass true.
  /// </summary>
  public TrajectoryCalculator(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so passing a null HeightField or
  /// TrajectorySettings sends IntPtr.Zero to native code.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TrajectoryCalculator obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without touching swigCMemOwn, so the new pointer inherits whatever
  /// ownership flag is already set.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so it agrees with Equals: two wrappers around the same pointer give
  /// the same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsAsTrajectoryCalculator = rhs as TrajectoryCalculator;
    // Identity is the native address, so two distinct wrappers around pointer P compare equal; an
    // argument that is not a TrajectoryCalculator, including null, falls back to base.Equals.
    return (rhsAsTrajectoryCalculator == null) ? base.Equals(rhs) : (this.swigCPtr.Handle == rhsAsTrajectoryCalculator.swigCPtr.Handle);
  }

  public static bool operator==(TrajectoryCalculator o1, TrajectoryCalculator o2) {
    // Casting to object compares with null without re-entering this operator: two nulls are equal,
    // a null and a non-null are not.
    return (object) o1 == null ? (object) o2 == null : o1.Equals((object) o2);
  }

  public static bool operator!=(TrajectoryCalculator o1, TrajectoryCalculator o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path, which passes disposing as false; the release rules are the same as for an
  /// explicit Dispose.
  /// </summary>
  ~TrajectoryCalculator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both releasing the pointer.
    lock(this) {
      // Reference-counted native types are released by dropping this wrapper's reference through
      // unreference, and all others are deleted outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Clearing ownership before releasing makes any later Dispose skip the release.
          swigCMemOwn = false;
          try {
            // An access violation from unreference is caught and ignored, so the handle below is
            // still reset.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle!=System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TrajectoryCalculator(swigCPtr);
        }
      }
      // The handle is reset even when the wrapper never owned the pointer, so methods called after
      // Dispose pass a zero handle to native code.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native calculator with no height field or settings and takes ownership of it.
  /// </summary>
  public TrajectoryCalculator() : this(agxTerrainSWIGPINVOKE.new_TrajectoryCalculator__SWIG_0(), true) {
    // The native constructor reports failure through a pending exception, which is thrown here
    // after the wrapper has been built.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Binds the new native calculator to the given height field and settings by handle, and either
  /// argument may be null.
  /// </summary>
  public TrajectoryCalculator(HeightField heightField, TrajectorySettings settings) : this(agxTerrainSWIGPINVOKE.new_TrajectoryCalculator__SWIG_1(HeightField.getCPtr(heightField), TrajectorySettings.getCPtr(settings)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTrajectorySettings(TrajectorySettings settings) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setTrajectorySettings(swigCPtr, TrajectorySettings.getCPtr(settings));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeightField(HeightField heightField) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setHeightField(swigCPtr, HeightField.getCPtr(heightField));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setter in this group writes one value to the native object unchanged, with no range
  /// checks on this side, and then checks for a pending exception.
  /// </summary>
  public void setCutDepth(double cutDepth) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setCutDepth(swigCPtr, cutDepth);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCutAngle(double cutAngle) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setCutAngle(swigCPtr, cutAngle);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBladeSpeed(double bladeSpeed) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setBladeSpeed(swigCPtr, bladeSpeed);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGoalHeight(double goalHeight) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setGoalHeight(swigCPtr, goalHeight);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResolution(double resolution) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setResolution(swigCPtr, resolution);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTimestep(double timestep) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_setTimestep(swigCPtr, timestep);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper owns the pointer it is given, so disposing the result releases that
  /// native settings object.
  /// </summary>
  public TrajectorySettings getTrajectorySettings() {
    TrajectorySettings ret = new TrajectorySettings(agxTerrainSWIGPINVOKE.TrajectoryCalculator_getTrajectorySettings(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  /// <summary>
  /// The getters read the current native value on every call, and the wrapper caches nothing
  /// besides the handle.
  /// </summary>
  public double getCutDepth() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getCutDepth(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCutAngle() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getCutAngle(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBladeSpeed() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getBladeSpeed(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getGoalHeight() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getGoalHeight(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getResolution() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getResolution(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTimestep() {
    double ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getTimestep(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHeightField() {
    bool ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_hasHeightField(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_isValid(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, and the computed result is read back through getTrajectory,
  /// getInitialPosition and getVelocity.
  /// </summary>
  public void createTrajectory(Vec2 startPoint, Vec2 endPoint) {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_createTrajectory(swigCPtr, startPoint, endPoint);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3Vector getTrajectory() {
    // The Vec3Vector owns the native vector it wraps, so disposing it releases that vector
    // separately from this calculator.
    Vec3Vector ret = new Vec3Vector(agxTerrainSWIGPINVOKE.TrajectoryCalculator_getTrajectory(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getInitialPosition() {
    Vec3 ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getInitialPosition(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxTerrainSWIGPINVOKE.TrajectoryCalculator_getVelocity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void discardTrajectory() {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_discardTrajectory(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the three DEBUG_ methods only forwards to a native drawing routine and returns
  /// nothing.
  /// </summary>
  public void DEBUG_drawHeightCurve() {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_DEBUG_drawHeightCurve(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DEBUG_drawTrajectory() {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_DEBUG_drawTrajectory(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void DEBUG_drawVelocities() {
    agxTerrainSWIGPINVOKE.TrajectoryCalculator_DEBUG_drawVelocities(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    }
}
