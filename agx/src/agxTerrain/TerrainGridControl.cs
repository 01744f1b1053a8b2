/*
 * Exposes a native terrain grid controller to .NET as a thin forwarding layer. Every query and
 * edit passes the stored handle, the grid index and its values to a matching agxTerrainSWIGPINVOKE
 * entry point, then checks SWIGPendingException and rethrows a queued native exception before
 * returning or finishing. Cells are addressed either as a column index plus a z level or as one
 * three-component voxel index. Overloads with fewer arguments call their own native entry points,
 * so any default for an omitted argument is chosen on the native side. Dispose ends use of the
 * shared handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

public class TerrainGridControl : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this type; the base class holds the pointer converted by
  /// TerrainGridControl_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  public TerrainGridControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainGridControl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so the native call receives a null pointer rather than
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(TerrainGridControl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This class keeps the raw pointer and the base receives the upcast one; updating only one would
  /// leave the two levels pointing at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainGridControl_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper so the ownership flag is
    // tested and cleared by one caller at a time.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Clearing ownership first means a repeated Dispose skips unreference; an
          // AccessViolationException raised during release is swallowed.
          swigCMemOwn = false;
          try {
          unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        // For an owned object that is not reference counted, no native delete is called; the flag
        // is cleared and a MethodAccessException is thrown, so the handle reset and base.Dispose
        // after this branch are not reached.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      // After a normal release the handle is zeroed so later getCPtr calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native controller from the given terrain's handle and takes ownership of it; a null
  /// terrain is passed on as a null pointer by Terrain.getCPtr.
  /// </summary>
  public TerrainGridControl(Terrain terrain) : this(agxTerrainSWIGPINVOKE.new_TerrainGridControl__SWIG_0(Terrain.getCPtr(terrain)), true) {
    // The pending-exception check runs only after the chained constructor has stored the handle,
    // so a failing native constructor still leaves a wrapper that is discarded by the throw.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native controller with no terrain argument and takes ownership of it, through a
  /// separate native entry point from the terrain overload.
  /// </summary>
  public TerrainGridControl() : this(agxTerrainSWIGPINVOKE.new_TerrainGridControl__SWIG_1(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The column index and z level are passed as separate arguments; the value is whatever the
  /// native query returns, read after the pending-exception check.
  /// </summary>
  public float getOccupancy(agx.Vec2i terrainIndex, int z) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getOccupancy__SWIG_0(swigCPtr, terrainIndex, z);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same query addressed by a single three-component voxel index, sent to a different native entry
  /// point than the column-plus-z form.
  /// </summary>
  public float getOccupancy(agx.Vec3i voxelIndex) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getOccupancy__SWIG_1(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getMass(agx.Vec2i terrainIndex, int z) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getMass__SWIG_0(swigCPtr, terrainIndex, z);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getMass(agx.Vec3i voxelIndex) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getMass__SWIG_1(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getCompaction(agx.Vec2i terrainIndex, int z) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getCompaction__SWIG_0(swigCPtr, terrainIndex, z);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Although the parameter is named terrainIndex, this overload takes a three-component index like
  /// the voxelIndex overloads above.
  /// </summary>
  public float getCompaction(agx.Vec3i terrainIndex) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getCompaction__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getSurfaceOccupancy(agx.Vec2i terrainIndex) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceOccupancy(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getSurfaceCompaction(agx.Vec2i terrainIndex) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceCompaction(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags are forwarded unchanged; the overloads with fewer flags call other native entry
  /// points rather than supplying values here.
  /// </summary>
  public void setSurfaceCompaction(agx.Vec2i terrainIndex, float compaction, bool compressOccupancy, bool compressToBottom) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_0(swigCPtr, terrainIndex, compaction, compressOccupancy, compressToBottom);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceCompaction(agx.Vec2i terrainIndex, float compaction, bool compressOccupancy) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_1(swigCPtr, terrainIndex, compaction, compressOccupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSurfaceCompaction(agx.Vec2i terrainIndex, float compaction) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompaction__SWIG_2(swigCPtr, terrainIndex, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a column index, a compaction value and a depth, and forwards all three in one native
  /// call.
  /// </summary>
  public void setSurfaceCompactionToDepth(agx.Vec2i terrainIndex, float compaction, float depth) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setSurfaceCompactionToDepth(swigCPtr, terrainIndex, compaction, depth);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Column-plus-z form of setCompaction; the three-component forms below address the same kind of
  /// cell with one index.
  /// </summary>
  public void setCompaction(agx.Vec2i terrainIndex, int z, float compaction, bool compressOccupancy) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_0(swigCPtr, terrainIndex, z, compaction, compressOccupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompaction(agx.Vec2i terrainIndex, int z, float compaction) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_1(swigCPtr, terrainIndex, z, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompaction(agx.Vec3i terrainIndex, float compaction, bool compressOccupancy) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_2(swigCPtr, terrainIndex, compaction, compressOccupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompaction(agx.Vec3i terrainIndex, float compaction) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setCompaction__SWIG_3(swigCPtr, terrainIndex, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The material wrapper is converted with TerrainMaterial.getCPtr, so a null material reaches the
  /// native side as a null pointer.
  /// </summary>
  public void setTerrainMaterial(agx.Vec2i terrainIndex, int z, TerrainMaterial terrainMaterial) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setTerrainMaterial__SWIG_0(swigCPtr, terrainIndex, z, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTerrainMaterial(agx.Vec3i terrainIndex, TerrainMaterial terrainMaterial) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_setTerrainMaterial__SWIG_1(swigCPtr, terrainIndex, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mass and compaction are floats; a double value from the caller needs an explicit cast, which
  /// rounds to float precision. The float result is the native return value.
  /// </summary>
  public float addSolidOccupancyInColumn(agx.Vec2i terrainIndex, float mass, float compaction, bool shouldAvalanche) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumn__SWIG_0(swigCPtr, terrainIndex, mass, compaction, shouldAvalanche);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float addSolidOccupancyInColumn(agx.Vec2i terrainIndex, float mass, float compaction) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumn__SWIG_1(swigCPtr, terrainIndex, mass, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a whole native hash table in one call, using its wrapper's getCPtr handle, instead of
  /// one call per column.
  /// </summary>
  public void addSolidOccupancyInColumns(SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t table, bool shouldAvalanche) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumns__SWIG_0(swigCPtr, SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t.getCPtr(table), shouldAvalanche);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSolidOccupancyInColumns(SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t table) {
    agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumns__SWIG_1(swigCPtr, SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t.getCPtr(table));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The occupancy argument and result are both floats, returned as the native side computes them.
  /// </summary>
  public float removeSolidOccupancyInColumn(agx.Vec2i terrainIndex, float occupancy, bool shouldAvalanche) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_removeSolidOccupancyInColumn__SWIG_0(swigCPtr, terrainIndex, occupancy, shouldAvalanche);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float removeSolidOccupancyInColumn(agx.Vec2i terrainIndex, float occupancy) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_removeSolidOccupancyInColumn__SWIG_1(swigCPtr, terrainIndex, occupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// layerHeight is a double while compaction is a float, matching the native signature; this
  /// method name is used exactly as declared.
  /// </summary>
  public float addSolidOccupancyLayerInColum(agx.Vec2i terrainIndex, double layerHeight, float compaction, bool shouldAvalanche) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyLayerInColum__SWIG_0(swigCPtr, terrainIndex, layerHeight, compaction, shouldAvalanche);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float addSolidOccupancyLayerInColum(agx.Vec2i terrainIndex, double layerHeight, float compaction) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyLayerInColum__SWIG_1(swigCPtr, terrainIndex, layerHeight, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target height is a double; the float result is the native return value.
  /// </summary>
  public float addSolidOccupancyInColumnToHeight(agx.Vec2i terrainIndex, double height, float compaction, bool shouldAvalanche) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumnToHeight__SWIG_0(swigCPtr, terrainIndex, height, compaction, shouldAvalanche);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float addSolidOccupancyInColumnToHeight(agx.Vec2i terrainIndex, double height, float compaction) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_addSolidOccupancyInColumnToHeight__SWIG_1(swigCPtr, terrainIndex, height, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a three-component index, unlike the solid-occupancy column methods that take a
  /// two-component column index.
  /// </summary>
  public float removeFluidOccupancy(agx.Vec3i terrainIndex, float fluidOccupancy) {
    float ret = agxTerrainSWIGPINVOKE.TerrainGridControl_removeFluidOccupancy(swigCPtr, terrainIndex, fluidOccupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Local form takes a voxel index; getSurfaceAngleOfRepose below takes a column index.
  /// </summary>
  public double getLocalAngleOfRepose(agx.Vec3i voxelIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getLocalAngleOfRepose(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceAngleOfRepose(agx.Vec2i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceAngleOfRepose(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two-argument overload omits contactTime and calls a separate native entry point; the bool
  /// result is forwarded as returned.
  /// </summary>
  public bool applySurfaceForce(agx.Vec2i terrainIndex, double surfaceForce, double contactTime) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceForce__SWIG_0(swigCPtr, terrainIndex, surfaceForce, contactTime);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool applySurfaceForce(agx.Vec2i terrainIndex, double surfaceForce) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceForce__SWIG_1(swigCPtr, terrainIndex, surfaceForce);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload pattern as applySurfaceForce, with stress in place of force.
  /// </summary>
  public bool applySurfaceStress(agx.Vec2i terrainIndex, double surfaceStress, double contactTime) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceStress__SWIG_0(swigCPtr, terrainIndex, surfaceStress, contactTime);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool applySurfaceStress(agx.Vec2i terrainIndex, double surfaceStress) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainGridControl_applySurfaceStress__SWIG_1(swigCPtr, terrainIndex, surfaceStress);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The answer comes from the native side; no bounds check is done in this wrapper.
  /// </summary>
  public bool isIndexValid(agx.Vec3i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainGridControl_isIndexValid(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentStressInTerrainIndex(agx.Vec3i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getCurrentStressInTerrainIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLocalPreconsolidationStress(agx.Vec3i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getLocalPreconsolidationStress(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfacePreconsolidationStress(agx.Vec2i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getSurfacePreconsolidationStress(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Vec3 is the value produced by the native call, read after the pending-exception
  /// check.
  /// </summary>
  public agx.Vec3 getGridElementPositionWorld(agx.Vec3i terrainIndex) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getGridElementPositionWorld(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSurfaceHardnessMultiplier(agx.Vec2i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getSurfaceHardnessMultiplier(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLocalHardnessMultiplier(agx.Vec3i voxelIndex) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getLocalHardnessMultiplier(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as an int for the given column.
  /// </summary>
  public int findSurfaceIndex(agx.Vec2i terrainIndex) {
    int ret = agxTerrainSWIGPINVOKE.TerrainGridControl_findSurfaceIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines a column index and a double depth into an int result from the native side.
  /// </summary>
  public int findIndexFromSurfaceDepth(agx.Vec2i terrainIndex, double depth) {
    int ret = agxTerrainSWIGPINVOKE.TerrainGridControl_findIndexFromSurfaceDepth(swigCPtr, terrainIndex, depth);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no index; the native object answers from its own state.
  /// </summary>
  public int getLowestAllowableDepthIndex() {
    int ret = agxTerrainSWIGPINVOKE.TerrainGridControl_getLowestAllowableDepthIndex(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a float occupancy and returns a double, so the result may carry more precision than the
  /// input.
  /// </summary>
  public double convertOccupancyToMassKg(float occupancy) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_convertOccupancyToMassKg(swigCPtr, occupancy);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mass is a float parameter even though the result is a double; passing a double requires an
  /// explicit cast, for example (float)2.5.
  /// </summary>
  public double convertFluidMassKgToOccupancy(float mass) {
    double ret = agxTerrainSWIGPINVOKE.TerrainGridControl_convertFluidMassKgToOccupancy(swigCPtr, mass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
