/*
 * Wraps a native inverse-dynamics solver and its move descriptions in managed classes that forward
 * calls through agxModelSWIGPINVOKE using a stored native handle. InverseDynamics is built from a
 * simulation plus vectors of bodies and constraints, and optionally power lines and units. Callers
 * then drive it through the solve, solveLinear, solveLinearN or adaptive methods and read
 * per-frame results back by frame index. Integer codes returned by the native side are cast to the
 * nested InverseDynamicsStatus enum, and most calls check for a pending native error right after
 * returning and rethrow it as a managed exception. MoveOperation describes one body target with
 * compliance and threshold values, and vectors of them feed the N-variant solvers.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native solver object; lifetime goes through agx.Referenced, so the object
/// can be reference counted on the native side instead of being deleted outright.
/// </summary>
public class InverseDynamics : agx.Referenced {
  /// <summary>
  /// Pointer to the native InverseDynamics object as this class sees it, used as the first argument
  /// of every native call made by this class; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after it passes through the upcast call, while this class
  /// keeps the unconverted pointer, so each layer holds the address its own native calls expect.
  /// cMemoryOwn says whether disposing this wrapper may release the native object.
  /// </summary>
  public InverseDynamics(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.InverseDynamics_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null argument, so passing a null wrapper to a native call sends a
  /// null pointer instead of throwing NullReferenceException in managed code.
  /// </summary>
  public static HandleRef getCPtr(InverseDynamics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets both this class's handle and the base class's handle, the latter again via the
  /// upcast; updating only one would leave the two layers pointing at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.InverseDynamics_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Holds the instance lock so that a finalizer and an explicit Dispose cannot release the same
  /// native object concurrently.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released by dropping this wrapper's reference rather than by
      // deleting the native object, since other holders may still use it.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The ownership flag is cleared before releasing, so a second Dispose call finds
          // swigCMemOwn false and skips the release step.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // Objects that are not reference counted are destroyed directly, but only when this
        // wrapper owns them and the handle is non-zero; a wrapper created with cMemoryOwn false
        // leaves the native object alone.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_InverseDynamics(swigCPtr);
        }
      }
      // Zeroing the handle makes any later call through this wrapper pass a null pointer rather
      // than the address of a released object; the base class is disposed last because it still
      // holds its own handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a native solver over the given simulation, bodies and constraints and takes ownership
  /// of it (true). A null argument becomes a zero handle through each getCPtr, and any native error
  /// raised during construction is thrown after the wrapper exists.
  /// </summary>
  public InverseDynamics(agxSDK.Simulation sim, agx.RigidBodyRefVector bodies, agx.ConstraintRefVector constraints) : this(agxModelSWIGPINVOKE.new_InverseDynamics__SWIG_0(agxSDK.Simulation.getCPtr(sim), agx.RigidBodyRefVector.getCPtr(bodies), agx.ConstraintRefVector.getCPtr(constraints)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form, plus a second constraint vector that the native constructor
  /// receives separately from constraints.
  /// </summary>
  public InverseDynamics(agxSDK.Simulation sim, agx.RigidBodyRefVector bodies, agx.ConstraintRefVector constraints, agx.ConstraintRefVector otherConstraints) : this(agxModelSWIGPINVOKE.new_InverseDynamics__SWIG_1(agxSDK.Simulation.getCPtr(sim), agx.RigidBodyRefVector.getCPtr(bodies), agx.ConstraintRefVector.getCPtr(constraints), agx.ConstraintRefVector.getCPtr(otherConstraints)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant that also passes power lines and units; the per-frame power line results later come
  /// back through getPowerLineValues.
  /// </summary>
  public InverseDynamics(agxSDK.Simulation sim, agx.RigidBodyRefVector bodies, agx.ConstraintRefVector constraints, cylaRia.PowerLineRefVector powerlines, cylaRia.UnitRefVector units) : this(agxModelSWIGPINVOKE.new_InverseDynamics__SWIG_2(agxSDK.Simulation.getCPtr(sim), agx.RigidBodyRefVector.getCPtr(bodies), agx.ConstraintRefVector.getCPtr(constraints), cylaRia.PowerLineRefVector.getCPtr(powerlines), cylaRia.UnitRefVector.getCPtr(units)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fullest constructor, combining the otherConstraints vector with power lines and units.
  /// </summary>
  public InverseDynamics(agxSDK.Simulation sim, agx.RigidBodyRefVector bodies, agx.ConstraintRefVector constraints, agx.ConstraintRefVector otherConstraints, cylaRia.PowerLineRefVector powerlines, cylaRia.UnitRefVector units) : this(agxModelSWIGPINVOKE.new_InverseDynamics__SWIG_3(agxSDK.Simulation.getCPtr(sim), agx.RigidBodyRefVector.getCPtr(bodies), agx.ConstraintRefVector.getCPtr(constraints), agx.ConstraintRefVector.getCPtr(otherConstraints), cylaRia.PowerLineRefVector.getCPtr(powerlines), cylaRia.UnitRefVector.getCPtr(units)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The MotionControl enum is sent as its int value; the returned bool comes straight from the
  /// native call and no managed state changes.
  /// </summary>
  public bool setMotionControl(agx.RigidBody body, agx.RigidBody.MotionControl mc) {
    bool ret = agxModelSWIGPINVOKE.InverseDynamics_setMotionControl(swigCPtr, agx.RigidBody.getCPtr(body), (int)mc);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SyncLevel is passed as its integer value (INTERNAL 0 to FULL 3); the parameterless overload
  /// lets the native side pick its own default level.
  /// </summary>
  public bool sync(InverseDynamics.SyncLevel level) {
    bool ret = agxModelSWIGPINVOKE.InverseDynamics_sync__SWIG_0(swigCPtr, (int)level);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool sync() {
    bool ret = agxModelSWIGPINVOKE.InverseDynamics_sync__SWIG_1(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native integer as InverseDynamicsStatus; an integer with no named member would
  /// still cast without error and then match none of the enum names.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus gravityCompensation() {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_gravityCompensation(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Single-target solve for one body toward one transform at a given time. The shorter overloads
  /// below drop onlyMotionSimulation and then stopAtCollision, leaving those values to native
  /// defaults.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold, bool stopAtCollision, bool onlyMotionSimulation) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold, stopAtCollision, onlyMotionSimulation);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold, bool stopAtCollision) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold, stopAtCollision);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Trajectory form: transforms and timestamps are separate vectors handed to native code as
  /// handles, and no managed code checks that their lengths match.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4Vector transforms, agx.RealVector timestamps, double positionThreshold, double rotationThreshold, bool stopAtCollision, bool onlyMotionSimulation) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(body), agx.AffineMatrix4x4Vector.getCPtr(transforms), agx.RealVector.getCPtr(timestamps), positionThreshold, rotationThreshold, stopAtCollision, onlyMotionSimulation);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4Vector transforms, agx.RealVector timestamps, double positionThreshold, double rotationThreshold, bool stopAtCollision) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_4(swigCPtr, agx.RigidBody.getCPtr(body), agx.AffineMatrix4x4Vector.getCPtr(transforms), agx.RealVector.getCPtr(timestamps), positionThreshold, rotationThreshold, stopAtCollision);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solve(agx.RigidBody body, agx.AffineMatrix4x4Vector transforms, agx.RealVector timestamps, double positionThreshold, double rotationThreshold) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solve__SWIG_5(swigCPtr, agx.RigidBody.getCPtr(body), agx.AffineMatrix4x4Vector.getCPtr(transforms), agx.RealVector.getCPtr(timestamps), positionThreshold, rotationThreshold);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Linear counterpart of solve with the same argument pattern and the same trailing optional
  /// flags, each overload mapping to its own native entry point.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus solveLinear(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold, bool stopAtCollision, bool onlyMotionSimulation) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinear__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold, stopAtCollision, onlyMotionSimulation);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solveLinear(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold, bool stopAtCollision) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinear__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold, stopAtCollision);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solveLinear(agx.RigidBody body, agx.AffineMatrix4x4 transform, double time, double positionThreshold, double rotationThreshold) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinear__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body), transform, time, positionThreshold, rotationThreshold);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Solves for several MoveOperation targets at once, passed as one
  /// InverseDynamicsMoveOperationVector; the shorter overloads omit onlyMotionSimulation and then
  /// stopAtCollision.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus solveLinearN(InverseDynamicsMoveOperationVector moves, double time, bool stopAtCollision, bool onlyMotionSimulation) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinearN__SWIG_0(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(moves), time, stopAtCollision, onlyMotionSimulation);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solveLinearN(InverseDynamicsMoveOperationVector moves, double time, bool stopAtCollision) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinearN__SWIG_1(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(moves), time, stopAtCollision);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  public InverseDynamics.InverseDynamicsStatus solveLinearN(InverseDynamicsMoveOperationVector moves, double time) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_solveLinearN__SWIG_2(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(moves), time);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// The one-argument form lets the native side choose the reference transform; the overload below
  /// compares against an explicit transform instead.
  /// </summary>
  public double computeTranslationalDifference(agx.RigidBody body) {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_computeTranslationalDifference__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeTranslationalDifference(agx.RigidBody body, agx.AffineMatrix4x4 transform) {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_computeTranslationalDifference__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), transform);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rotational counterpart of computeTranslationalDifference, with the same pair of overloads.
  /// </summary>
  public double computeRotationalDifference(agx.RigidBody body) {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_computeRotationalDifference__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeRotationalDifference(agx.RigidBody body, agx.AffineMatrix4x4 transform) {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_computeRotationalDifference__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), transform);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Frame count used to bound the frameIndex passed to the result getters below; those getters
  /// forward the index to native code without any managed range check.
  /// </summary>
  public uint getNumFrames() {
    uint ret = agxModelSWIGPINVOKE.InverseDynamics_getNumFrames(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLastTrajectoryTimeStamp() {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_getLastTrajectoryTimeStamp(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed across the boundary directly, without a getCPtr handle, unlike the vector
  /// and body arguments.
  /// </summary>
  public agx.AffineMatrix4x4 getLastTrajectoryTransform() {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.InverseDynamics_getLastTrajectoryTransform(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLastDynamicsTimeStamp() {
    double ret = agxModelSWIGPINVOKE.InverseDynamics_getLastDynamicsTimeStamp(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getLastDynamicsTransform() {
    agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.InverseDynamics_getLastDynamicsTransform(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned view wrapper is created with ownership true, so disposing it releases the native
  /// result object produced by this call.
  /// </summary>
  public IDJointValueView getJointForces(uint frameIndex) {
    IDJointValueView ret = new IDJointValueView(agxModelSWIGPINVOKE.InverseDynamics_getJointForces(swigCPtr, frameIndex), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as getJointForces, but for joint angles at the given frame.
  /// </summary>
  public IDJointValueView getJointAngles(uint frameIndex) {
    IDJointValueView ret = new IDJointValueView(agxModelSWIGPINVOKE.InverseDynamics_getJointAngles(swigCPtr, frameIndex), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns per-frame power line and unit values; the view is owned by the caller, as with the
  /// joint views.
  /// </summary>
  public IDUnitValueView getPowerLineValues(uint frameIndex) {
    IDUnitValueView ret = new IDUnitValueView(agxModelSWIGPINVOKE.InverseDynamics_getPowerLineValues(swigCPtr, frameIndex), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native pointer is zero; otherwise the Assembly wrapper is created
  /// without ownership, so disposing it does not release the native assembly.
  /// </summary>
  public agxSDK.Assembly getSourceData() {
    IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamics_getSourceData(swigCPtr);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null handling and non-owning wrapper as getSourceData.
  /// </summary>
  public agxSDK.Assembly getMotionData() {
    IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamics_getMotionData(swigCPtr);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null handling and non-owning wrapper as getSourceData.
  /// </summary>
  public agxSDK.Assembly getDynamicsData() {
    IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamics_getDynamicsData(swigCPtr);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First call of the adaptive group (initialize, update, step, finalize). The managed side
  /// enforces no call order here; each method only forwards to the native object and returns its
  /// status code.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus initializeAdaptiveSolveN(InverseDynamicsMoveOperationVector moves, double time) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_initializeAdaptiveSolveN(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(moves), time);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Passes a fresh moves vector and time to an adaptive solve, reporting the result as a status
  /// code.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus updateAdaptiveSolveN(InverseDynamicsMoveOperationVector moves, double time) {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_updateAdaptiveSolveN(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(moves), time);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Takes no arguments, so it acts only on state already held by the native object.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus stepAdaptiveSolveN() {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_stepAdaptiveSolveN(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Ends the adaptive sequence and returns its status; like the other adaptive calls, it keeps no
  /// managed-side state.
  /// </summary>
  public InverseDynamics.InverseDynamicsStatus finalizeAdaptiveSolveN() {
    int ret = agxModelSWIGPINVOKE.InverseDynamics_finalizeAdaptiveSolveN(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (InverseDynamics.InverseDynamicsStatus)ret;
  }

  /// <summary>
  /// Returned as ulong, wider than the uint used by getNumFrames and the frameIndex parameters.
  /// </summary>
  public ulong getCurrentFrameIndex() {
    ulong ret = agxModelSWIGPINVOKE.InverseDynamics_getCurrentFrameIndex(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No return value, so the only managed-visible failure is a pending native exception rethrown
  /// after the call.
  /// </summary>
  public void forceStepMotionSimulation() {
    agxModelSWIGPINVOKE.InverseDynamics_forceStepMotionSimulation(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void forceStepDynamicsSimulation() {
    agxModelSWIGPINVOKE.InverseDynamics_forceStepDynamicsSimulation(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Numeric values mirror the integer codes returned by native calls and must stay in step with
  /// them, because results are converted by a plain cast.
  /// </summary>
  public enum InverseDynamicsStatus {
    ID_SUCCESS = 0,
    ID_INVALID_TIME = 1,
    ID_BAD_ARGUMENTS = 2,
    ID_BODY_NOT_FOUND = 3,
    ID_VALID_POSE_NOT_FOUND = 4,
    ID_COLLISION_OCCURRED = 5
  }

  /// <summary>
  /// Sent to native sync as an int, so reordering or renumbering these members would change which
  /// level the native side receives.
  /// </summary>
  public enum SyncLevel {
    INTERNAL = 0,
    MOTION = 1,
    DYNAMIC = 2,
    FULL = 3
  }
  /// <summary>
  /// Non-reference-counted wrapper (base(false)) that tracks its own ownership flag and releases
  /// the native object through delete_InverseDynamics_MoveOperation.
  /// </summary>
  public class MoveOperation : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when disposing this wrapper should destroy the native object; cleared once that
    /// happens.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and ownership flag without any native call; the public constructors below
    /// route through here with ownership true.
    /// </summary>
    public MoveOperation(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(MoveOperation obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces only the handle; the ownership flag is left unchanged.
    /// </summary>
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash comes from the native address, so two wrappers for the same native object hash
    /// alike, consistent with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two MoveOperation wrappers are equal when they point at the same native object, for example
    /// two wrappers both built on the same pointer; any other type falls back to base.Equals.
    /// </summary>
    public override bool Equals(System.Object rhs)
    {
        MoveOperation casted_rhs = rhs as MoveOperation;
        if (casted_rhs == null) return base.Equals(rhs);
        return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
    }

    /// <summary>
    /// Handles null on the left: null == null is true, null == x is false, and otherwise the
    /// comparison goes through Equals on native addresses.
    /// </summary>
    public static bool operator==(MoveOperation o1, MoveOperation o2)
    {
        if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
        return o1.Equals(o2);
    }

    public static bool operator!=(MoveOperation o1, MoveOperation o2)
    {
         return !(o1 == o2);
    }

    /// <summary>
    /// A finalizer run passes false; the locked Dispose below then releases the native object only
    /// when this wrapper still owns it.
    /// </summary>
    ~MoveOperation() {
      Dispose(false);
    }

    /// <summary>
    /// Suppresses finalization after an explicit dispose so the finalizer does not run Dispose
    /// again.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }


    /// <summary>
    /// Same ownership logic as InverseDynamics.Dispose, but with no base Dispose call and the
    /// direct delete going to the MoveOperation destructor entry point.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxModelSWIGPINVOKE.delete_InverseDynamics_MoveOperation(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Full target description. The six-argument overload omits useRotation, leaving it to the
    /// native default; the parameterless one leaves every field to the native side.
    /// </summary>
    public MoveOperation(agx.RigidBody body, agx.AffineMatrix4x4 transform, double translationalCompliance, double rotationalCompliance, double translationalThreshold, double rotationThreshold, bool useRotation) : this(agxModelSWIGPINVOKE.new_InverseDynamics_MoveOperation__SWIG_0(agx.RigidBody.getCPtr(body), transform, translationalCompliance, rotationalCompliance, translationalThreshold, rotationThreshold, useRotation), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public MoveOperation(agx.RigidBody body, agx.AffineMatrix4x4 transform, double translationalCompliance, double rotationalCompliance, double translationalThreshold, double rotationThreshold) : this(agxModelSWIGPINVOKE.new_InverseDynamics_MoveOperation__SWIG_1(agx.RigidBody.getCPtr(body), transform, translationalCompliance, rotationalCompliance, translationalThreshold, rotationThreshold), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public MoveOperation() : this(agxModelSWIGPINVOKE.new_InverseDynamics_MoveOperation__SWIG_2(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The getter wraps the returned pointer without ownership and returns null for a zero pointer;
    /// the setter passes the wrapper's handle, so a null value sends a zero pointer.
    /// </summary>
    public SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t m_body {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_body_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_body_get(swigCPtr);
        SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agx__RigidBody_t(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Reads and writes cross into native code on each access, so changing a copy obtained from the
    /// getter does not alter the stored transform until it is assigned back.
    /// </summary>
    public agx.AffineMatrix4x4 m_transform {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_transform_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        agx.AffineMatrix4x4 ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_transform_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Each access goes to the native field, so values are not cached on the managed side.
    /// </summary>
    public double m_translationalCompliance {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_translationalCompliance_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_translationalCompliance_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_rotationalCompliance {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_rotationalCompliance_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_rotationalCompliance_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Stored natively next to the translational compliance; reads and writes go through the handle
    /// with no managed validation of the value.
    /// </summary>
    public double m_translationalThreshold {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_translationalThreshold_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_translationalThreshold_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Stored on the native object, like the other thresholds, and read or written on each access.
    /// </summary>
    public double m_rotationThreshold {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_rotationThreshold_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_rotationThreshold_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Read and written on the native object; the six-argument constructor leaves its initial value
    /// to the native side.
    /// </summary>
    public bool m_useRotation {
      set {
        agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_useRotation_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = agxModelSWIGPINVOKE.InverseDynamics_MoveOperation_m_useRotation_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }
}

}
