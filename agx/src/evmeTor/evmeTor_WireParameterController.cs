/*
 * Exposes a native controller of wire simulation tuning values, such as minimum node spacing, stop
 * node distances, radius and sensor radius multipliers, contact precision and solver flags. Every
 * setter and getter passes the stored handle to a matching evmeTorSWIGPINVOKE function, then
 * checks the pending exception slot and rethrows any error recorded during the call. The nested
 * WinchPrismaticCompliance type wraps a compliance record in the same way, and the controller
 * hands it out as a non-owning wrapper. Both classes follow one lifetime pattern: a handle plus an
 * ownership flag, with Dispose releasing the native object once and then zeroing the handle.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireParameterController : agx.CSBase, IDisposable {
  /// <summary>
  /// Address of the native controller. Every method below sends it as the first argument, so after
  /// Dispose they all run against a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native controller. The public default constructor sets it
  /// true; wrappers built from an existing pointer take whatever the caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  public WireParameterController(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native code sees a null pointer rather than a managed
  /// exception being thrown here.
  /// </summary>
  public static HandleRef getCPtr(WireParameterController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address but leaves swigCMemOwn as it was, so the ownership flag then
  /// applies to the new object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native address. For example, two wrappers built separately over the same
  /// pointer compare equal and hash alike.
  /// </summary>
  public override bool Equals(object rhs) {
    WireParameterController c = rhs as WireParameterController;
    if (c != null) {
      return swigCPtr.Handle.Equals(c.swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// Casting to object compares references directly and avoids calling this operator again. Two
  /// nulls are equal; null and a non-null wrapper are not.
  /// </summary>
  public static bool operator==(WireParameterController o1, WireParameterController o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(WireParameterController o1, WireParameterController o2) {
    return !(o1 == o2);
  }

  ~WireParameterController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The work runs under a lock on the instance, so a Dispose call and the finalizer cannot both
  /// release the same native object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference(). Any other object is
      // deleted outright by delete_WireParameterController.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the call, so repeating Dispose after this point takes no
          // action.
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown while unreferencing is caught and ignored, so
            // Dispose and the finalizer carry on and still zero the handle below.
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        evmeTorSWIGPINVOKE.delete_WireParameterController(swigCPtr);
      }
      // Zeroing runs for owned and borrowed objects alike, so a disposed wrapper never points at
      // freed memory.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a fresh native controller owned by this wrapper. If the native constructor reports an
  /// error, the exception is thrown here after the base object has already been built.
  /// </summary>
  public WireParameterController() : this(evmeTorSWIGPINVOKE.new_WireParameterController(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values it restores are chosen in native code, so read them back through the getters if you
  /// need them.
  /// </summary>
  public void resetToDefault() {
    evmeTorSWIGPINVOKE.WireParameterController_resetToDefault(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setters send the value unchanged; any checking of range or sign happens only on the native
  /// side, and a rejection surfaces as the pending exception thrown below.
  /// </summary>
  public void setMinimumDistanceBetweenNodes(double minDistanceBetweenNodes) {
    evmeTorSWIGPINVOKE.WireParameterController_setMinimumDistanceBetweenNodes(swigCPtr, minDistanceBetweenNodes);
    // Native calls cannot throw across the boundary, so an error is stored in
    // SWIGPendingException. Checking Pending right after each call turns it into a managed
    // exception before the result is used.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMinimumDistanceBetweenNodes() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getMinimumDistanceBetweenNodes(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStopNodeReferenceDistance(double stopNodeReferenceDistance) {
    evmeTorSWIGPINVOKE.WireParameterController_setStopNodeReferenceDistance(swigCPtr, stopNodeReferenceDistance);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStopNodeReferenceDistance() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getStopNodeReferenceDistance(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStopNodeLumpMinDistanceFraction(double stopNodeLumpMinDistanceFraction) {
    evmeTorSWIGPINVOKE.WireParameterController_setStopNodeLumpMinDistanceFraction(swigCPtr, stopNodeLumpMinDistanceFraction);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStopNodeLumpMinDistanceFraction() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getStopNodeLumpMinDistanceFraction(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScaleConstant(double scaleConstant) {
    evmeTorSWIGPINVOKE.WireParameterController_setScaleConstant(swigCPtr, scaleConstant);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getScaleConstant() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getScaleConstant(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This stores one multiplier, but it is read back through two getters:
  /// getNonScaledRadiusMultiplier returns a value with no argument, while getRadiusMultiplier takes
  /// a wire radius.
  /// </summary>
  public void setRadiusMultiplier(double radiusMultiplier) {
    evmeTorSWIGPINVOKE.WireParameterController_setRadiusMultiplier(swigCPtr, radiusMultiplier);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getNonScaledRadiusMultiplier() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getNonScaledRadiusMultiplier(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result depends on wireRadius and is computed natively, so different radii can give
  /// different values for one stored multiplier.
  /// </summary>
  public double getRadiusMultiplier(double wireRadius) {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getRadiusMultiplier(swigCPtr, wireRadius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaximumContactMovementOneTimestep(double maxMovement) {
    evmeTorSWIGPINVOKE.WireParameterController_setMaximumContactMovementOneTimestep(swigCPtr, maxMovement);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaximumContactMovementOneTimestep() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getMaximumContactMovementOneTimestep(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the wire radius as input like getRadiusMultiplier. The value is derived in native code
  /// from that radius and the controller's state.
  /// </summary>
  public double getSensorRadius(double wireRadius) {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getSensorRadius(swigCPtr, wireRadius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSplitTensionMultiplier(double multiplier) {
    evmeTorSWIGPINVOKE.WireParameterController_setSplitTensionMultiplier(swigCPtr, multiplier);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSplitTensionMultiplier() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getSplitTensionMultiplier(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWireContactDynamicsSolverDampingScale(double scale) {
    evmeTorSWIGPINVOKE.WireParameterController_setWireContactDynamicsSolverDampingScale(swigCPtr, scale);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWireContactDynamicsSolverDampingScale() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getWireContactDynamicsSolverDampingScale(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWireContactPrecision() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getWireContactPrecision(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getContactNodeEdgeDefaultLength() {
    double ret = evmeTorSWIGPINVOKE.WireParameterController_getContactNodeEdgeDefaultLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Boolean flags cross the boundary as bool. The matching setter, setSolverUseExtraLength,
  /// appears further down.
  /// </summary>
  public bool getSolverUseExtraLength() {
    bool ret = evmeTorSWIGPINVOKE.WireParameterController_getSolverUseExtraLength(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSolverMoveNodesBeforeMainSolver() {
    bool ret = evmeTorSWIGPINVOKE.WireParameterController_getSolverMoveNodesBeforeMainSolver(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setters for precision, edge length and the two solver flags follow their getters, but they
  /// work on the same native fields.
  /// </summary>
  public void setWireContactPrecision(double precision) {
    evmeTorSWIGPINVOKE.WireParameterController_setWireContactPrecision(swigCPtr, precision);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setContactNodeEdgeDefaultLength(double length) {
    evmeTorSWIGPINVOKE.WireParameterController_setContactNodeEdgeDefaultLength(swigCPtr, length);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolverUseExtraLength(bool useExtraLength) {
    evmeTorSWIGPINVOKE.WireParameterController_setSolverUseExtraLength(swigCPtr, useExtraLength);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolverMoveNodesBeforeMainSolver(bool moveNodesBeforeSolver) {
    evmeTorSWIGPINVOKE.WireParameterController_setSolverMoveNodesBeforeMainSolver(swigCPtr, moveNodesBeforeSolver);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing or finalizing it never frees
  /// the native compliance record. Each call makes a new wrapper over the pointer the native getter
  /// returns, and those wrappers compare equal when that pointer is the same.
  /// </summary>
  public WireParameterController.WinchPrismaticCompliance getWinchPrismaticCompliance() {
    WireParameterController.WinchPrismaticCompliance ret = new WireParameterController.WinchPrismaticCompliance(evmeTorSWIGPINVOKE.WireParameterController_getWinchPrismaticCompliance__SWIG_0(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Wraps a native compliance record tied to the controller. Its fields are exposed as read and
/// write properties that go straight to the native struct.
/// </summary>
public class WinchPrismaticCompliance : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Use cMemoryOwn true only for a pointer this wrapper should release. The controller's getter
  /// passes false.
  /// </summary>
  public WinchPrismaticCompliance(IntPtr cPtr, bool cMemoryOwn):base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WireParameterController.WinchPrismaticCompliance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    WinchPrismaticCompliance c = rhs as WinchPrismaticCompliance;
    if (c != null) {
      return swigCPtr.Handle.Equals(c.swigCPtr.Handle);
    }
    else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(WinchPrismaticCompliance o1, WinchPrismaticCompliance o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(WinchPrismaticCompliance o1, WinchPrismaticCompliance o2) {
    return !(o1 == o2);
  }

  ~WinchPrismaticCompliance() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rules as the controller: unreference for reference-counted objects, delete for
  /// others, always after clearing ownership and always ending with a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        evmeTorSWIGPINVOKE.delete_WireParameterController_WinchPrismaticCompliance(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The setter checks for a pending native exception, but the getter returns the native value
  /// directly without that check. Vec2 and Vec3 values pass by value across the boundary.
  /// </summary>
  public agx.Vec2 spatial {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Paired with spatial; the _d properties here are separate native fields that are read and
  /// written independently.
  /// </summary>
  public agx.Vec2 spatial_d {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_d_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_spatial_d_get(swigCPtr);
    } 
  }

  public agx.Vec3 rotational {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_get(swigCPtr);
    } 
  }

  public agx.Vec3 rotational_d {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_d_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_rotational_d_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Scalar fields check for a pending exception on both get and set, unlike the vector fields
  /// above.
  /// </summary>
  public double motor {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double motor_d {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_d_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_motor_d_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double range {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double range_d {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_d_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_range_d_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// lock_d is written and read on its own; no field without the suffix is exposed beside it here.
  /// </summary>
  public double lock_d {
    set {
      evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_lock_d_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = evmeTorSWIGPINVOKE.WireParameterController_WinchPrismaticCompliance_lock_d_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Creates a standalone compliance record owned by this wrapper, unlike the borrowed one that
  /// getWinchPrismaticCompliance returns.
  /// </summary>
  public WinchPrismaticCompliance() : this(evmeTorSWIGPINVOKE.new_WireParameterController_WinchPrismaticCompliance(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
}
