/*
 * Wraps a native conveyor-belt geometry built from a list of points. The base geometry's
 * surface-velocity method is overridden to ask native code per contact point, and speed, points,
 * unit directions and debug-rendering state are also read or set natively. Static find locates a
 * belt in a simulation by name or by Uuid and returns a non-owning wrapper or null, while findAll
 * returns its matches through an opaque vector handle. Each method rethrows any exception that
 * native code left pending.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

public class SurfaceVelocityConveyorBelt : agxCollide.Geometry {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the geometry pointer from the upcast call; this class keeps the belt pointer for
  /// its own native calls.
  /// </summary>
  public SurfaceVelocityConveyorBelt(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SurfaceVelocityConveyorBelt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-targets both the belt handle and the base geometry handle, so the two never refer to
  /// different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is turned off before unreference, so a repeated Dispose under the lock does
        // nothing more.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // An owned, non-referenced belt cannot be destroyed here; the throw skips the handle reset
        // and base.Dispose.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The point list is passed as its native vector pointer, and the created belt is owned by this
  /// wrapper.
  /// </summary>
  public SurfaceVelocityConveyorBelt(agx.Vec3Vector points) : this(agxModelSWIGPINVOKE.new_SurfaceVelocityConveyorBelt(agx.Vec3Vector.getCPtr(points)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agx.Vec3f calculateSurfaceVelocity(agxCollide.LocalContactPoint point, uint index) {
    // The contact point and its index go to native code, and the resulting Vec3f is returned as
    // is.
    agx.Vec3f ret = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_calculateSurfaceVelocity(swigCPtr, agxCollide.LocalContactPoint.getCPtr(point), index);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3Vector getPoints() {
    // The returned vector wrapper is created with ownership false, so disposing it leaves the
    // native points alone.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_getPoints(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3Vector getUnitDirs() {
    // Like getPoints, this returns a non-owning wrapper over native data.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_getUnitDirs(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSpeed(double speed) {
    agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_setSpeed(swigCPtr, speed);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSpeed() {
    double ret = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_getSpeed(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool enableDebugRendering(agxSDK.Simulation sim) {
    // The simulation pointer is forwarded, and the native result tells whether enabling succeeded.
    bool ret = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_enableDebugRendering(swigCPtr, agxSDK.Simulation.getCPtr(sim));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool disableDebugRendering() {
    bool ret = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_disableDebugRendering(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableDebugRendering() {
    bool ret = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_getEnableDebugRendering(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SurfaceVelocityConveyorBelt find(agxSDK.Simulation simulation, string name) {
    // The name is converted to UTF-8 bytes before the native lookup; a zero pointer gives null,
    // and a match gets a new non-owning wrapper.
    IntPtr cPtr = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    SurfaceVelocityConveyorBelt ret = (cPtr == IntPtr.Zero) ? null : new SurfaceVelocityConveyorBelt(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SurfaceVelocityConveyorBelt find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    // Same lookup by Uuid, with the same null-on-zero and non-owning result.
    IntPtr cPtr = agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    SurfaceVelocityConveyorBelt ret = (cPtr == IntPtr.Zero) ? null : new SurfaceVelocityConveyorBelt(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t findAll(agxSDK.Simulation simulation, string name) {
    // The name is converted to UTF-8, and the native result is wrapped in the opaque vector
    // handle, which exposes only its pointer.
    SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__SurfaceVelocityConveyorBelt_p_t(agxModelSWIGPINVOKE.SurfaceVelocityConveyorBelt_findAll(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
