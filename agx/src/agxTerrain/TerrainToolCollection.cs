/*
 * Wraps a native tool collection that ties one Terrain to one Shovel: the constructor builds it
 * from that pair, and the getters hand back wrappers over its parts, such as the active zone, soil
 * particle aggregate, deform controller, voxel collision geometries, parent frame and per-mode
 * wedge aggregates. Every getter returns a non-owning wrapper, or null when the native pointer is
 * zero, so disposing a returned object leaves the native part alive. The virtual initialize and
 * uninitialize calls take a simulation, and onPreCollide, onPre, onPost and onPostRestore forward
 * to the matching native routines. After each native call, errors raised on the native side are
 * rethrown as managed exceptions.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainToolCollection : agx.Referenced {
  /// <summary>
  /// Pointer to the derived native object; the base class separately holds the pointer upcast to
  /// its own type.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public TerrainToolCollection(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainToolCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides the base getCPtr so callers get the derived pointer; a null wrapper maps to a zero
  /// handle.
  /// </summary>
  public static new HandleRef getCPtr(TerrainToolCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
    // Both pointers are replaced together so the base and derived handles keep referring to the
    // same native object.
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainToolCollection_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Referenced classes are released through unreference, with an AccessViolationException
  /// swallowed. Otherwise an owned pointer makes this throw MethodAccessException, which leaves
  /// before swigCPtr is zeroed and before base.Dispose runs; a non-owned pointer just falls through
  /// to the reset.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning native collection for the given terrain and shovel; null arguments are
  /// passed as zero handles.
  /// </summary>
  public TerrainToolCollection(Terrain terrain, Shovel shovel) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollection(Terrain.getCPtr(terrain), Shovel.getCPtr(shovel)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Terrain getTerrain() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getTerrain(swigCPtr);
    // The terrain wrapper does not own its native object; a zero pointer gives null.
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shovel getShovel() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getShovel(swigCPtr);
    Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PrimaryActiveZone getActiveZone() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getActiveZone(swigCPtr);
    // Returns null when no active zone is set on the native side.
    PrimaryActiveZone ret = (cPtr == IntPtr.Zero) ? null : new PrimaryActiveZone(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setActiveZone(PrimaryActiveZone activeZone) {
    // Passing null hands a zero handle to native code.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setActiveZone(swigCPtr, PrimaryActiveZone.getCPtr(activeZone));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SoilParticleAggregate getSoilParticleAggregate() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getSoilParticleAggregate(swigCPtr);
    SoilParticleAggregate ret = (cPtr == IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSoilParticleAggregate(SoilParticleAggregate soilParticleAggregate) {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setSoilParticleAggregate(swigCPtr, SoilParticleAggregate.getCPtr(soilParticleAggregate));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DeformController getDeformController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getDeformController(swigCPtr);
    DeformController ret = (cPtr == IntPtr.Zero) ? null : new DeformController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeformController(DeformController deformController) {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setDeformController(swigCPtr, DeformController.getCPtr(deformController));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.GeometryRefVector getVoxelCollisionGeometries() {
    // Unlike the other getters, this one has no null check, so it always returns a wrapper; that
    // wrapper does not own the native vector.
    agxCollide.GeometryRefVector ret = new agxCollide.GeometryRefVector(agxTerrainSWIGPINVOKE.TerrainToolCollection_getVoxelCollisionGeometries(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVoxelCollisionGeometries(agxCollide.GeometryRefVector geometries) {
    // Passing null hands a zero handle to native code.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setVoxelCollisionGeometries(swigCPtr, agxCollide.GeometryRefVector.getCPtr(geometries));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ShovelAggregateContactMaterialContainer getShovelTerrainContactMaterialContainer() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getShovelTerrainContactMaterialContainer(swigCPtr);
    // The returned type is an opaque pointer wrapper, and it does not own the native container.
    SWIGTYPE_p_ShovelAggregateContactMaterialContainer ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ShovelAggregateContactMaterialContainer(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getParentFrame(swigCPtr);
    // Non-owning frame wrapper, or null when the native side has no frame.
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialized() {
    // Reports the native initialization state; it is not tracked on the managed side.
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_initialized(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldUpdate() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_shouldUpdate(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableShovelTerrainGeometryContacts(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setEnableShovelTerrainGeometryContacts(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZeroAggregateVelocity(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setZeroAggregateVelocity(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSetZeroAggregateVelocity() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_getSetZeroAggregateVelocity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual bool initialize(agxSDK.Simulation simulation) {
    // Returns the native result for the given simulation, which is passed as a zero handle if
    // null.
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_initialize(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void uninitialize(agxSDK.Simulation simulation) {
    // Forwards to the native uninitialize for the given simulation.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_uninitialize(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPreCollide() {
    // Forwards directly to the native onPreCollide.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_onPreCollide(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPre() {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_onPre(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onPost() {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_onPost(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool collisionGeometriesAreInsideTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_collisionGeometriesAreInsideTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void handleEnableChange() {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_handleEnableChange(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable(bool enabled) {
    // Forwards the flag to native code; getEnable reads it back.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_enable(swigCPtr, enabled);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_getEnable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shovelEnableHasChanged() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_shovelEnableHasChanged(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearActiveZoneWedges() {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_clearActiveZoneWedges(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getWedgeAggregate(Shovel.ExcavationMode excavationMode) {
    // The excavation mode is passed to native code as its integer value.
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollection_getWedgeAggregate(swigCPtr, (int)excavationMode);
    // The pending error is checked before a pooled RigidBody is taken, so a failed call never
    // removes an item from the pool.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.RigidBody ret = null;
    if ( cPtr != IntPtr.Zero ) {
      // Reuses a RigidBody wrapper from the shared pool and points it at the native body without
      // taking ownership; a zero pointer returns null and leaves the pool untouched.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }

    return ret;
  }

  public double getAggregateTerrainContactDepth(Shovel.ExcavationMode excavationMode) {
    // Returns the native contact depth for the aggregate of the given excavation mode.
    double ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_getAggregateTerrainContactDepth(swigCPtr, (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void recomputeInnerShape() {
    // Forwards to the native recomputeInnerShape.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_recomputeInnerShape(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUseCustomFrictionModel(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainToolCollection_setUseCustomFrictionModel(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method name is spelled this way, so callers must use it exactly.
  /// </summary>
  public bool getUseCustomFricionModel() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollection_getUseCustomFricionModel(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void onPostRestore(Terrain terrain) {
    // Passes the terrain to the native handler; null becomes a zero handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollection_onPostRestore(swigCPtr, Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
