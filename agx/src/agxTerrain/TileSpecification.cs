/*
 * Wraps a native tile layout made of a reference point and rotation, a tile size, a margin size, a
 * resolution and a maximum depth. Here these values are set only through the constructor and read
 * back through getters. The conversion methods pass world positions, tile ids and tile positions
 * to the native side and return its results, going from world to tile and from tile back to world,
 * transforms and centers. Each native call is followed by a check that rethrows any pending native
 * exception. Disposal releases the native object once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {
 public class TileSpecification : agx.CSBase, IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native specification; it is cleared first, so repeated Dispose
  /// calls release nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public TileSpecification(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(TileSpecification obj) {
    // Null becomes a zero handle for native calls.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    if (rhs is TileSpecification)
      return swigCPtr.Handle == ((TileSpecification) rhs).swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(TileSpecification o1, TileSpecification o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator !=(TileSpecification o1, TileSpecification o2) {
    return !(o1 == o2);
  }

  ~TileSpecification() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so concurrent Dispose calls cannot both release. The handle is zeroed after either
  /// branch, so any later call on this wrapper passes a zero handle to the native side.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TileSpecification(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Arguments reach the native constructor in this order: reference point, rotation, tile size,
  /// margin size, resolution, maximum depth. Margin and resolution are unsigned, so negative values
  /// cannot be passed.
  /// </summary>
  public TileSpecification(agx.Vec3 refPoint, agx.Quat refRotation, double tileSize, uint marginSize, uint resolution, double maxDepth) : this(agxTerrainSWIGPINVOKE.new_TileSpecification__SWIG_0(refPoint, refRotation, tileSize, marginSize, resolution, maxDepth), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The values of this specification come from the native default constructor; the object is owned
  /// by this wrapper.
  /// </summary>
  public TileSpecification() : this(agxTerrainSWIGPINVOKE.new_TileSpecification__SWIG_1(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getReferencePoint() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TileSpecification_getReferencePoint(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getReferenceRotation() {
    agx.Quat ret = agxTerrainSWIGPINVOKE.TileSpecification_getReferenceRotation(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTileSize() {
    double ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Margin size and resolution are returned as unsigned counts, matching the uint constructor
  /// parameters.
  /// </summary>
  public uint getTileMarginSize() {
    uint ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileMarginSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getTileResolution() {
    uint ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileResolution(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaximumDepth() {
    double ret = agxTerrainSWIGPINVOKE.TileSpecification_getMaximumDepth(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both world-to-tile conversions take the same world position; this one returns a Vec3 position,
  /// while convertWorldCoordinateToTileId returns an integer tile id.
  /// </summary>
  public agx.Vec3 convertWorldCoordinateToTilePosition(agx.Vec3 worldPos) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TileSpecification_convertWorldCoordinateToTilePosition(swigCPtr, worldPos);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec2i32 convertWorldCoordinateToTileId(agx.Vec3 worldPos) {
    agx.Vec2i32 ret = agxTerrainSWIGPINVOKE.TileSpecification_convertWorldCoordinateToTileId(swigCPtr, worldPos);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes from a tile id plus a position within that tile to a world Vec3. This overload takes a 2D
  /// tile position and the next a 3D one, and each calls its own native function.
  /// </summary>
  public agx.Vec3 convertTilePositionToWorld(agx.Vec2i32 id, agx.Vec2 tilePos) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TileSpecification_convertTilePositionToWorld__SWIG_0(swigCPtr, id, tilePos);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 convertTilePositionToWorld(agx.Vec2i32 id, agx.Vec3 tilePos) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TileSpecification_convertTilePositionToWorld__SWIG_1(swigCPtr, id, tilePos);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads build a tile transform from the id with a z position, from the id alone, or
  /// from the id with a local offset Vec3; each calls a separate native function and returns its
  /// AffineMatrix4x4 unchanged.
  /// </summary>
  public agx.AffineMatrix4x4 getTileTransform(agx.Vec2i32 id, double zPos) {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileTransform__SWIG_0(swigCPtr, id, zPos);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getTileTransform(agx.Vec2i32 id) {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileTransform__SWIG_1(swigCPtr, id);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.AffineMatrix4x4 getTileTransform(agx.Vec2i32 id, agx.Vec3 localOffset) {
    agx.AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileTransform__SWIG_2(swigCPtr, id, localOffset);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The center is computed natively from the id and this specification and returned as a Vec3.
  /// </summary>
  public agx.Vec3 getTileCenter(agx.Vec2i32 id) {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.TileSpecification_getTileCenter(swigCPtr, id);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
