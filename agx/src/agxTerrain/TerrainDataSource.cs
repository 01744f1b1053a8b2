/*
 * Wraps a native terrain data source object for .NET. Each public method passes the stored handle
 * and its arguments to an agxTerrainSWIGPINVOKE entry point, then rethrows any exception the
 * native side queued before returning. The handle set by the constructor or ReconfigureSwigPointer
 * is shared by every call and is cleared by Dispose, after which getCPtr on this object yields a
 * zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

public class TerrainDataSource : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this type; the base class keeps its own copy converted by
  /// TerrainDataSource_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public TerrainDataSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainDataSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// failing here with a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TerrainDataSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both levels must be updated together: this class keeps the raw pointer and the base receives
  /// the upcast one, so calls at either level see a pointer of the type they expect.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainDataSource_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before the release, so a second Dispose finds swigCMemOwn false
          // and releases nothing.
          swigCMemOwn = false;
          try {
          unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainDataSource(swigCPtr);
      }
      // Zeroing the handle after release makes later getCPtr calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual agx.RealVector fetchTerrainTile(TileSpecification ts, agx.Vec2i32 id) {
    // The returned pointer is wrapped with ownership true, so the new RealVector is responsible
    // for the native vector it receives.
    agx.RealVector ret = new agx.RealVector(agxTerrainSWIGPINVOKE.TerrainDataSource_fetchTerrainTile(swigCPtr, TileSpecification.getCPtr(ts), id), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t fetchTerrainMaterials(TileSpecification ts, agx.Vec2i32 id, double maxHeight) {
    SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t ret = new SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t(agxTerrainSWIGPINVOKE.TerrainDataSource_fetchTerrainMaterials(swigCPtr, TileSpecification.getCPtr(ts), id, maxHeight), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeMaterialSourceGeometry(agxCollide.Geometry geom) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainDataSource_removeMaterialSourceGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addTerrainMaterialSourceGeometry(agxCollide.Geometry geom, uint terrainMaterialIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainDataSource_addTerrainMaterialSourceGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geom), terrainMaterialIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool raycast(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 raycastResult) {
    // raycastResult is passed by reference and written by the native call; the bool result is
    // returned as the native side gives it.
    bool ret = agxTerrainSWIGPINVOKE.TerrainDataSource_raycast(swigCPtr, start, end, ref raycastResult);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
