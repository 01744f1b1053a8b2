// Stand-in for the native engine's bindings (the native library is not available here):
// the opaque pointer wrappers SWIGTYPE_p_* that the agxTerrain proxies name, in the shape of the
// generated ones beside them.
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ShovelAggregateContactMaterialContainer {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ShovelAggregateContactMaterialContainer(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ShovelAggregateContactMaterialContainer() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ShovelAggregateContactMaterialContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_TerrainMassOccupancyController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_TerrainMassOccupancyController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_TerrainMassOccupancyController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_TerrainMassOccupancyController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_TerrainMaterialController {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_TerrainMaterialController(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_TerrainMaterialController() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_TerrainMaterialController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashTableT_agx__Vec2TT_long_t_std__pairT_float_float_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__PlaneTT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__PlaneTT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__PlaneTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__PlaneTT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__String {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agxTerrain__TerrainContact__SurfaceForce_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_std__pairT_agxCollide__Geometry_p_unsigned_int_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
