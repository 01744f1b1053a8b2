/*
 * Wraps a native terrain shovel object so managed code can configure and query it through the
 * agxTerrainSWIGPINVOKE entry points. Every instance method passes the stored native handle to one
 * entry point and then checks SWIGPendingException, so an error raised on the native side
 * resurfaces as a managed exception before any result is returned. The handle is set by the
 * constructors, replaced by ReconfigureSwigPointer and zeroed by Dispose, which works with the
 * ownership flag inherited from agx.Referenced. Per-mode excavation settings are exposed through
 * the nested ExcavationSettings wrapper and selected with the nested ExcavationMode enum.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

/// <summary>
/// Derives from agx.Referenced, so disposal releases the native object by dropping a reference
/// rather than by deleting it.
/// </summary>
public class Shovel : agx.Referenced {
  /// <summary>
  /// Handle to the native shovel as this class sees it; the base class is given an upcast pointer
  /// to the same object instead. It becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Hands the base class the pointer converted by Shovel_SWIGUpcast and keeps the unconverted
  /// pointer for its own calls. cMemoryOwn decides whether Dispose releases the native object or
  /// only forgets it.
  /// </summary>
  public Shovel(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.Shovel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a handle holding IntPtr.Zero, so methods that take an optional Shovel
  /// forward a zero pointer instead of throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Shovel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must change together: this class keeps the raw pointer, while the base receives
  /// the upcast form. Updating only one would leave the two layers addressing different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.Shovel_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this instance so that two threads disposing at once cannot both release
  /// the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // The ownership flag is cleared before unreference is called, so a second Dispose call, or
        // a finalizer running after an explicit Dispose, finds it false and skips the release.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while dropping the reference is caught and
            // ignored, and disposal carries on to zero the handle.
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned shovel that is not reference counted cannot be freed from here, so disposal
        // stops with this exception. The flag is already cleared, so a retry does not throw again,
        // and the handle is not zeroed on this path.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // After this line, getCPtr and every method of this instance pass a zero pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Lets agx.Referenced finish its own cleanup while the lock is still held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a new native shovel from the body, the two edges and the direction, and passes true so
  /// this wrapper owns it. Null arguments reach native code as zero pointers through the getCPtr
  /// helpers.
  /// </summary>
  public Shovel(agx.RigidBody shovelBody, agx.Edge topEdge, agx.Edge cuttingEdge, agx.Vec3 cuttingDirection) : this(agxTerrainSWIGPINVOKE.new_Shovel(agx.RigidBody.getCPtr(shovelBody), agx.Edge.getCPtr(topEdge), agx.Edge.getCPtr(cuttingEdge), cuttingDirection), true) {
    // new_Shovel reports failure through the pending-exception slot rather than by throwing, so
    // the slot is checked here and its exception rethrown from the constructor.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native shovel reports no body. Otherwise it reuses a RigidBody from that
  /// type's object pool instead of allocating a new wrapper.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Shovel_getRigidBody(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The pool is touched only when the pointer is non-zero, so a missing body never takes an item
    // from it.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    // The pooled wrapper is pointed at the native body with ownership false, so disposing it
    // leaves the body that the shovel uses in place.
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ExcavationSettings getExcavationSettings(ExcavationMode mode) {
    // The result is built with ownership false, so disposing it never deletes the native settings.
    // The mode is passed as its enum position: for example, DEFORM_RIGHT becomes 2.
    ExcavationSettings ret = new ExcavationSettings(agxTerrainSWIGPINVOKE.Shovel_getExcavationSettings(swigCPtr, (int)mode), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getTopEdge() {
    // The returned Edge is created with ownership true, so disposing it releases the native edge
    // this call produced. Each call returns a separate wrapper.
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.Shovel_getTopEdge(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getTopEdgeWorld() {
    // Uses the same ownership rule as getTopEdge, but reads a different native accessor.
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.Shovel_getTopEdgeWorld(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getCuttingEdge() {
    // Like the top-edge getters, this returns a new wrapper that owns the native edge it receives.
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.Shovel_getCuttingEdge(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getCuttingEdgeWorld() {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.Shovel_getCuttingEdgeWorld(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCuttingDirection() {
    // The Vec3 comes back as a value from the interop layer, so no ownership flag or pooling is
    // involved.
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.Shovel_getCuttingDirection(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCuttingDirectionWorld() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.Shovel_getCuttingDirectionWorld(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getToothLength() {
    // Plain numeric results such as this one pass straight through once the pending-exception
    // check succeeds.
    double ret = agxTerrainSWIGPINVOKE.Shovel_getToothLength(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getToothMinimumRadius() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getToothMinimumRadius(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getToothMaximumRadius() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getToothMaximumRadius(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tooth count is an unsigned 64-bit value on both sides of the call; setNumberOfTeeth takes
  /// the same type.
  /// </summary>
  public ulong getNumberOfTeeth() {
    ulong ret = agxTerrainSWIGPINVOKE.Shovel_getNumberOfTeeth(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The length is calculated natively when called; this method stores nothing on the managed side.
  /// </summary>
  public double computeCuttingEdgeLength() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_computeCuttingEdgeLength(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExcavationSettings(ExcavationMode mode, ExcavationSettings excavationSettings) {
    // Sends the settings by handle. Passing null sends a zero pointer, and whatever native code
    // does with it shows up only as a pending exception.
    agxTerrainSWIGPINVOKE.Shovel_setExcavationSettings(swigCPtr, (int)mode, ExcavationSettings.getCPtr(excavationSettings));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopEdge(agx.Edge topEdge) {
    // The edge is passed by handle, and the caller keeps its own wrapper afterwards.
    agxTerrainSWIGPINVOKE.Shovel_setTopEdge(swigCPtr, agx.Edge.getCPtr(topEdge));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCuttingEdge(agx.Edge cuttingEdge) {
    agxTerrainSWIGPINVOKE.Shovel_setCuttingEdge(swigCPtr, agx.Edge.getCPtr(cuttingEdge));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCuttingDirection(agx.Vec3 cuttingDirection) {
    // The direction is passed as a value, so later changes to the caller's Vec3 do not reach the
    // shovel.
    agxTerrainSWIGPINVOKE.Shovel_setCuttingDirection(swigCPtr, cuttingDirection);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setToothLength(double length) {
    agxTerrainSWIGPINVOKE.Shovel_setToothLength(swigCPtr, length);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setToothMinimumRadius(double radius) {
    agxTerrainSWIGPINVOKE.Shovel_setToothMinimumRadius(swigCPtr, radius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setToothMaximumRadius(double radius) {
    agxTerrainSWIGPINVOKE.Shovel_setToothMaximumRadius(swigCPtr, radius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ulong matches the type returned by getNumberOfTeeth, so a value read from one shovel can be
  /// written to another without conversion.
  /// </summary>
  public void setNumberOfTeeth(ulong count) {
    agxTerrainSWIGPINVOKE.Shovel_setNumberOfTeeth(swigCPtr, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNoMergeExtensionDistance(double extensionDistance) {
    agxTerrainSWIGPINVOKE.Shovel_setNoMergeExtensionDistance(swigCPtr, extensionDistance);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinimumSubmergedContactLengthFraction(double minimumSubmergedContactLengthFraction) {
    agxTerrainSWIGPINVOKE.Shovel_setMinimumSubmergedContactLengthFraction(swigCPtr, minimumSubmergedContactLengthFraction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__PlaneTT_double_t getCurrentSeparationPlane(Terrain terrain, ExcavationMode mode) {
    // The plane comes back as an opaque wrapper with ownership true. It exposes only its handle
    // here, and disposing it releases the native plane.
    SWIGTYPE_p_agx__PlaneTT_double_t ret = new SWIGTYPE_p_agx__PlaneTT_double_t(agxTerrainSWIGPINVOKE.Shovel_getCurrentSeparationPlane(swigCPtr, Terrain.getCPtr(terrain), (int)mode), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinimumSubmergedContactLengthFraction() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getMinimumSubmergedContactLengthFraction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getNoMergeExtensionDistance() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getNoMergeExtensionDistance(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalBladeSoilMergeDistance(double verticalSoilBladeMergeDistance) {
    agxTerrainSWIGPINVOKE.Shovel_setVerticalBladeSoilMergeDistance(swigCPtr, verticalSoilBladeMergeDistance);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSecondarySeparationDeadloadLimit(double secondarySeparationLimit) {
    agxTerrainSWIGPINVOKE.Shovel_setSecondarySeparationDeadloadLimit(swigCPtr, secondarySeparationLimit);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVerticalBladeSoilMergeDistance() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getVerticalBladeSoilMergeDistance(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPenetrationDepthThreshold(double depthThreshold) {
    agxTerrainSWIGPINVOKE.Shovel_setPenetrationDepthThreshold(swigCPtr, depthThreshold);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPenetrationDepthThreshold() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getPenetrationDepthThreshold(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPenetrationForceScaling(double penetrationForceScaling) {
    agxTerrainSWIGPINVOKE.Shovel_setPenetrationForceScaling(swigCPtr, penetrationForceScaling);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPenetrationForceScaling() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getPenetrationForceScaling(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableParticleFreeDeformers(bool enable) {
    agxTerrainSWIGPINVOKE.Shovel_setEnableParticleFreeDeformers(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableParticleFreeDeformers() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getEnableParticleFreeDeformers(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlwaysRemoveShovelContacts(bool enable) {
    agxTerrainSWIGPINVOKE.Shovel_setAlwaysRemoveShovelContacts(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAlwaysRemoveShovelContacts() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getAlwaysRemoveShovelContacts(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMaxPenetrationForce(double maxPenetrationForce) {
    agxTerrainSWIGPINVOKE.Shovel_setMaxPenetrationForce(swigCPtr, maxPenetrationForce);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getMaxPenetrationForce() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getMaxPenetrationForce(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSecondarySeparationDeadloadLimit() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getSecondarySeparationDeadloadLimit(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSecondaryCuttingDirection(Terrain terrain) {
    // Needs a Terrain. Passing null sends a zero pointer, and any resulting error appears through
    // the pending-exception check below.
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.Shovel_getSecondaryCuttingDirection(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSecondarySeparationAngle(Terrain terrain) {
    // Takes the terrain as an argument, like getSecondaryCuttingDirection, and returns the angle
    // as a plain double.
    double ret = agxTerrainSWIGPINVOKE.Shovel_getSecondarySeparationAngle(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDeadLoadFraction() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getDeadLoadFraction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInnerContactArea() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getInnerContactArea(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactRegionThreshold(double contactRegionThreshold) {
    agxTerrainSWIGPINVOKE.Shovel_setContactRegionThreshold(swigCPtr, contactRegionThreshold);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getContactRegionThreshold() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getContactRegionThreshold(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactRegionVerticalLimit(double verticalLimit) {
    agxTerrainSWIGPINVOKE.Shovel_setContactRegionVerticalLimit(swigCPtr, verticalLimit);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getContactRegionVerticalLimit() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getContactRegionVerticalLimit(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableInnerShapeCreateDynamicMass(bool enable) {
    agxTerrainSWIGPINVOKE.Shovel_setEnableInnerShapeCreateDynamicMass(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableInnerShapeCreateDynamicMass() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getEnableInnerShapeCreateDynamicMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableParticleForceFeedback(bool enable) {
    agxTerrainSWIGPINVOKE.Shovel_setEnableParticleForceFeedback(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableParticleForceFeedback() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getEnableParticleForceFeedback(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxTerrainSWIGPINVOKE.Shovel_setEnable(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getEnable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getParticleInclusionMultiplier() {
    double ret = agxTerrainSWIGPINVOKE.Shovel_getParticleInclusionMultiplier(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParticleInclusionMultiplier(double radiusMultiplier) {
    agxTerrainSWIGPINVOKE.Shovel_setParticleInclusionMultiplier(swigCPtr, radiusMultiplier);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool initializeCollection(TerrainToolCollection collection, agxSDK.Simulation simulation) {
    // Returns the native boolean result unchanged. Its pair, uninitializeCollection, takes the
    // same collection and simulation arguments.
    bool ret = agxTerrainSWIGPINVOKE.Shovel_initializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void uninitializeCollection(TerrainToolCollection collection, agxSDK.Simulation simulation) {
    // Takes the same two arguments as initializeCollection and returns nothing.
    agxTerrainSWIGPINVOKE.Shovel_uninitializeCollection(swigCPtr, TerrainToolCollection.getCPtr(collection), agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPre(TerrainToolCollection collection) {
    // onPre and onPost each forward only the collection handle. This wrapper enforces no order
    // between them.
    agxTerrainSWIGPINVOKE.Shovel_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPost(TerrainToolCollection collection) {
    // Like onPre, this forwards the collection handle and returns nothing.
    agxTerrainSWIGPINVOKE.Shovel_onPost(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTerrainShovelContacts(TerrainToolCollection collection) {
    // removeTerrainShovelContacts and removeTerrainShovelContactsDeformer reach separate native
    // entry points with identical arguments.
    agxTerrainSWIGPINVOKE.Shovel_removeTerrainShovelContacts(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTerrainShovelContactsDeformer(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.Shovel_removeTerrainShovelContactsDeformer(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEdgeSubmerged(agx.Edge edge, Terrain terrain) {
    // The three submersion checks differ in the native entry point they call;
    // isEdgeSubmergedInHeightfield also passes a height field handle.
    bool ret = agxTerrainSWIGPINVOKE.Shovel_isEdgeSubmerged(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInSolid(agx.Edge edge, Terrain terrain) {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_isEdgeSubmergedInSolid(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEdgeSubmergedInHeightfield(agx.Edge edge, agxCollide.HeightField heightfield, Terrain terrain) {
    // Any of the three handles may be null, in which case a zero pointer is passed for it.
    bool ret = agxTerrainSWIGPINVOKE.Shovel_isEdgeSubmergedInHeightfield(swigCPtr, agx.Edge.getCPtr(edge), agxCollide.HeightField.getCPtr(heightfield), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSubmergedEdgeLength(agx.Edge edge, Terrain terrain) {
    // Returns a length as a double for the given edge and terrain, computed natively on each call.
    double ret = agxTerrainSWIGPINVOKE.Shovel_getSubmergedEdgeLength(swigCPtr, agx.Edge.getCPtr(edge), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCuttingEdgeVelocity() {
    // Returned as a Vec3 value, so the result is a snapshot taken at the time of the call.
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.Shovel_getCuttingEdgeVelocity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void correctShovelVectors() {
    // Takes no arguments and returns nothing, so its effect shows only through later getter calls.
    agxTerrainSWIGPINVOKE.Shovel_correctShovelVectors(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void calculateDeadLoadFraction(Terrain terrain, ActiveZone activeZone, agx.GranularBodyPtrVector innerParticles) {
    // The particle vector is passed by handle, so the native side works on the caller's vector
    // rather than a copy made here.
    agxTerrainSWIGPINVOKE.Shovel_calculateDeadLoadFraction(swigCPtr, Terrain.getCPtr(terrain), ActiveZone.getCPtr(activeZone), agx.GranularBodyPtrVector.getCPtr(innerParticles));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInnerContactArea(double contactArea) {
    // Writes the value that getInnerContactArea reads back.
    agxTerrainSWIGPINVOKE.Shovel_setInnerContactArea(swigCPtr, contactArea);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSettingsAreDirty(bool enable) {
    // Sets the native flag that getSettingsAreDirty returns.
    agxTerrainSWIGPINVOKE.Shovel_setSettingsAreDirty(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSettingsAreDirty() {
    bool ret = agxTerrainSWIGPINVOKE.Shovel_getSettingsAreDirty(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double computeDefaultContactRegionThreshold() {
    // Computes a value without storing it. Pass the result to setContactRegionThreshold to apply
    // it.
    double ret = agxTerrainSWIGPINVOKE.Shovel_computeDefaultContactRegionThreshold(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handle to one set of native excavation settings. Unlike Shovel, it keeps its own ownership
  /// flag and can delete the native object itself.
  /// </summary>
  public class ExcavationSettings : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the settings. Equality and hashing go by this handle, and Dispose sets it
    /// to zero.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must release the native settings. Wrappers returned by
    /// getExcavationSettings set it to false.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Stores the pointer and ownership flag as given, and passes false to the agx.CSBase
    /// constructor.
    /// </summary>
    public ExcavationSettings(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// As with Shovel.getCPtr, a null wrapper becomes a zero handle, so setExcavationSettings
    /// forwards a zero pointer for null.
    /// </summary>
    public static HandleRef getCPtr(ExcavationSettings obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces only this class's handle and leaves the ownership flag as it was.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, which keeps it consistent with Equals: wrappers for the same
    /// native settings get the same hash.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Compares by identity of the native object. Two separate wrappers returned by
    /// getExcavationSettings for the same native settings compare equal.
    /// </summary>
    public override bool Equals(object rhs) {
      ExcavationSettings other = rhs as ExcavationSettings;
      // For a non-ExcavationSettings argument, including null, the base equality decides the
      // result.
      if (other == null) return base.Equals(rhs);
      return swigCPtr.Handle == other.swigCPtr.Handle;
    }

    public static bool operator ==(ExcavationSettings o1, ExcavationSettings o2) {
      // A null left operand equals only null. A null right operand reaches Equals, which falls
      // back to base.Equals(null).
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(ExcavationSettings o1, ExcavationSettings o2) {
      // Defined as the exact negation of ==, so the two operators always agree.
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false and releases the native settings only if this wrapper still owns
    /// them.
    /// </summary>
    ~ExcavationSettings() {
      Dispose(false);
    }

    /// <summary>
    /// After an explicit Dispose the finalizer is suppressed, so the release path runs once.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Follows the same locking and flag-clearing order as Shovel.Dispose, but a
    /// non-reference-counted owned object is deleted instead of raising an exception.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Clearing the flag first keeps a repeated Dispose, or a later finalizer run, from
            // releasing the object twice.
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch(System.AccessViolationException) {
            }
          }
        } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Frees the native settings directly. The flag was cleared just before, so this delete
          // runs at most once per owned wrapper.
          agxTerrainSWIGPINVOKE.delete_Shovel_ExcavationSettings(swigCPtr);
        }
        // Zeroed on every path, so after disposal getCPtr hands native code a zero pointer, and
        // Equals and GetHashCode then go by that zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates fresh native settings owned by this wrapper; disposing it deletes them.
    /// </summary>
    public ExcavationSettings() : this(agxTerrainSWIGPINVOKE.new_Shovel_ExcavationSettings__SWIG_0(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates owned settings from a raw state value. getState returns a value of the same unsigned
    /// type.
    /// </summary>
    public ExcavationSettings(uint state) : this(agxTerrainSWIGPINVOKE.new_Shovel_ExcavationSettings__SWIG_1(state), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnable(bool enable) {
      agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnable(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableCreateDynamicMass(bool enable) {
      agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnableCreateDynamicMass(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEnableForceFeedback(bool enable) {
      agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_setEnableForceFeedback(swigCPtr, enable);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnable() {
      bool ret = agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnable(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableForceFeedback() {
      bool ret = agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnableForceFeedback(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableCreateDynamicMass() {
      bool ret = agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getEnableCreateDynamicMass(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getState() {
      // Returns the raw state word, which can be passed to the uint constructor to build another
      // settings object.
      uint ret = agxTerrainSWIGPINVOKE.Shovel_ExcavationSettings_getState(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

/// <summary>
/// Cast to int when passed to native code, so values follow declaration order: PRIMARY is 0,
/// DEFORM_BACK 1, DEFORM_RIGHT 2 and DEFORM_LEFT 3. Reordering the members would change which
/// settings each call selects.
/// </summary>
public enum ExcavationMode {
    PRIMARY,
    DEFORM_BACK,
    DEFORM_RIGHT,
    DEFORM_LEFT
  }

}
}
