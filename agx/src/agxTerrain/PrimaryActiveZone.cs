/*
 * Wraps a native primary active zone so managed code can drive it. Each method passes its
 * arguments to the native side as pointers or values, then rethrows any exception the native call
 * left pending before returning. The class keeps its own handle next to the base class's upcast
 * handle, so the constructor and ReconfigureSwigPointer set both together. Dispose either drops a
 * reference to a reference-counted native object or throws when the native destructor is not
 * public.
 */
using System.Runtime.InteropServices;

namespace agxTerrain {
public class PrimaryActiveZone : ActiveZone {
  /// <summary>
  /// Native pointer typed as this derived class. Dispose resets it to zero, after which getCPtr
  /// hands out a zero handle for this object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class stores the raw
  /// pointer. cMemoryOwn tells Dispose whether it must release the native object.
  /// </summary>
  public PrimaryActiveZone(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.PrimaryActiveZone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PrimaryActiveZone obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.PrimaryActiveZone_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this object. Both branches clear swigCMemOwn before acting, so a repeated
  /// Dispose does no native work. An access violation raised by unreference is swallowed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else { 
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes true for ownership, so this wrapper is responsible for the native zone it has just
  /// created.
  /// </summary>
  public PrimaryActiveZone(agx.Frame parentFrame, Shovel shovel, agxCollide.GeometryRefVector voxelCollisionGeometries) : this(agxTerrainSWIGPINVOKE.new_PrimaryActiveZone(agx.Frame.getCPtr(parentFrame), Shovel.getCPtr(shovel), agxCollide.GeometryRefVector.getCPtr(voxelCollisionGeometries)), true) {
    // The native side records an error instead of unwinding through interop, and this check turns
    // it into a managed exception.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override ActiveZone.Type getType() {
    ActiveZone.Type ret = (ActiveZone.Type)agxTerrainSWIGPINVOKE.PrimaryActiveZone_getType(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Convex getInnerShape() {
    global::System.IntPtr cPtr = agxTerrainSWIGPINVOKE.PrimaryActiveZone_getInnerShape(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null. Otherwise a pooled Convex is reused and pointed at the shape
    // with ownership false, so disposing it leaves the zone's shape alive.
    agxCollide.Convex ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agxCollide.Convex.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t getInnerPlanes() {
    // The wrapper is built with ownership false, so it views the zone's plane vector and must not
    // be used after the zone is gone.
    SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__PlaneTT_double_t_t(agxTerrainSWIGPINVOKE.PrimaryActiveZone_getInnerPlanes(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three hook overrides pass the same terrain, edges and forward vector, and differ only in
  /// the native entry point they call.
  /// </summary>
  public override void onPreCollide(Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.PrimaryActiveZone_onPreCollide(swigCPtr, Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void onPre(Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.PrimaryActiveZone_onPre(swigCPtr, Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void onPost(Terrain terrain, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.PrimaryActiveZone_onPost(swigCPtr, Terrain.getCPtr(terrain), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSecondarySeparationAngle() {
    double ret = agxTerrainSWIGPINVOKE.PrimaryActiveZone_getSecondarySeparationAngle(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSecondaryCuttingDirection() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.PrimaryActiveZone_getSecondaryCuttingDirection(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same kind of voxel geometry list the constructor accepts and hands it to the native
  /// zone.
  /// </summary>
  public void updateInnerShape(agxCollide.GeometryRefVector voxelCollisionGeometries) {
    agxTerrainSWIGPINVOKE.PrimaryActiveZone_updateInnerShape(swigCPtr, agxCollide.GeometryRefVector.getCPtr(voxelCollisionGeometries));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
