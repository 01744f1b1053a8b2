/*
 * Wraps a native terrain active zone so managed code can drive it and query it. Each method passes
 * the wrapped handle and its argument handles into agxTerrainSWIGPINVOKE. It then rethrows any
 * exception the native side left pending, so a native error surfaces as a managed exception right
 * after that call. The three virtual hooks take the same terrain, cutting edge, top edge and
 * forward vector, and subclasses may override them. The remaining methods read wedge edges,
 * shapes, angles, volume and voxel overlap from the native zone.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class ActiveZone : agx.Referenced {
  /// <summary>
  /// Holds this type's own native pointer, while the base class holds the same pointer converted by
  /// ActiveZone_SWIGUpcast, so each layer calls native code with the pointer type it expects.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether Dispose should release the native object; the base receives
  /// the upcast pointer, and this class keeps the original one.
  /// </summary>
  public ActiveZone(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.ActiveZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActiveZone obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through as a null native
    // pointer instead of failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points this layer and the base together so the two handles stay in step; because the method
  /// is declared with new rather than override, only calls made through this type reach it.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.ActiveZone_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two Dispose calls from both seeing ownership; the flag is cleared before the
    // release, so a repeated call takes neither branch and only resets the handle.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Releases this wrapper's reference instead of deleting; an access violation raised
            // here is swallowed so it does not stop the handle reset and base disposal below.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // An owned object that is not reference-counted cannot be deleted from here; the throw
        // exits before the handle is zeroed and before base.Dispose runs, but ownership is already
        // false, so a later call passes straight through to the reset.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      // After this the wrapper passes a zero handle to any further native call and to getCPtr
      // callers.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The base version forwards to ActiveZone_onPreCollide; onPre and onPost below follow the same
  /// pattern with their own native entry points.
  /// </summary>
  public virtual void onPreCollide(agxTerrain.Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.ActiveZone_onPreCollide(swigCPtr, agxTerrain.Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPre(agxTerrain.Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.ActiveZone_onPre(swigCPtr, agxTerrain.Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPost(agxTerrain.Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.ActiveZone_onPost(swigCPtr, agxTerrain.Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ActiveZone.Type getType() {
    // The native integer is cast without a range check: with the default numbering 0 becomes
    // PRIMARY_ACTIVE_ZONE, 1 becomes DEFORMER_ACTIVE_ZONE, and any other value becomes an unnamed
    // Type value.
    ActiveZone.Type ret = (ActiveZone.Type)agxTerrainSWIGPINVOKE.ActiveZone_getType(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getWedgeFailureEdge() {
    // Each of the three edge getters wraps the native result with the ownership flag set to true,
    // so every call returns a new Edge wrapper marked as owning what it received.
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ActiveZone_getWedgeFailureEdge(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getWedgeCuttingEdge() {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ActiveZone_getWedgeCuttingEdge(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getWedgeTopEdge() {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.ActiveZone_getWedgeTopEdge(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool overlapsVoxel(agx.Vec3i index) {
    // Takes an integer voxel index; getVoxelOverlapBound below returns the matching bound as an
    // opaque wrapper, also marked as owned.
    bool ret = agxTerrainSWIGPINVOKE.ActiveZone_overlapsVoxel(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t getVoxelOverlapBound() {
    SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t ret = new SWIGTYPE_p_agx__BoundTT_agx__Vec3TT_long_t_t(agxTerrainSWIGPINVOKE.ActiveZone_getVoxelOverlapBound(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ActiveZone_getGeometry__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    // A zero pointer yields null; otherwise a Geometry is taken from the shared pool and
    // re-pointed with ownership false, so the wrapper is not marked as owning the zone's geometry.
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.ConvexVector getWedgeShapes() {
    // Unlike the edge getters, this wrapper is created with ownership false, so the returned
    // vector is not marked as owned by the caller.
    agxCollide.ConvexVector ret = new agxCollide.ConvexVector(agxTerrainSWIGPINVOKE.ActiveZone_getWedgeShapes(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is unsigned, so a negative value cannot be passed; isAnySoilWedgeEnabled below asks
  /// the same question for all wedges in one call.
  /// </summary>
  public bool isSoilWedgeEnabled(ulong index) {
    bool ret = agxTerrainSWIGPINVOKE.ActiveZone_isSoilWedgeEnabled(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAnySoilWedgeEnabled() {
    bool ret = agxTerrainSWIGPINVOKE.ActiveZone_isAnySoilWedgeEnabled(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool soilWedgeCreationFailed() {
    bool ret = agxTerrainSWIGPINVOKE.ActiveZone_soilWedgeCreationFailed(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalSoilWedgeVolume(agx.Vec3 upVector) {
    // The up vector is handed to native code unchanged; getFailureAngleToTerrainPlane takes its up
    // vector the same way.
    double ret = agxTerrainSWIGPINVOKE.ActiveZone_getTotalSoilWedgeVolume(swigCPtr, upVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFailureAngle() {
    double ret = agxTerrainSWIGPINVOKE.ActiveZone_getFailureAngle(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTerrainInclination() {
    double ret = agxTerrainSWIGPINVOKE.ActiveZone_getTerrainInclination(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getToolInclination() {
    double ret = agxTerrainSWIGPINVOKE.ActiveZone_getToolInclination(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFailureAngleToTerrainPlane(agx.Vec3 upVector) {
    double ret = agxTerrainSWIGPINVOKE.ActiveZone_getFailureAngleToTerrainPlane(swigCPtr, upVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void onEnableChange(bool enable) {
    agxTerrainSWIGPINVOKE.ActiveZone_onEnableChange(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeWedgeShapes() {
    agxTerrainSWIGPINVOKE.ActiveZone_removeWedgeShapes(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getActiveZoneTypeName() {
    // The native name arrives as UTF-8 bytes and is decoded to a managed string here.
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.ActiveZone_getActiveZoneTypeName(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3iVector getFailurePlaneVoxels(agxTerrain.Terrain terrain) {
    // Returns a new Vec3iVector of voxel indices, computed against the given terrain and marked as
    // owned by the caller.
    agx.Vec3iVector ret = new agx.Vec3iVector(agxTerrainSWIGPINVOKE.ActiveZone_getFailurePlaneVoxels(swigCPtr, agxTerrain.Terrain.getCPtr(terrain)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Member order fixes the integer values that getType's cast relies on, so reordering members
  /// changes what each native value maps to.
  /// </summary>
  public enum Type {
    PRIMARY_ACTIVE_ZONE,
    DEFORMER_ACTIVE_ZONE
  }

}

}
