/*
 * Wraps a native deformer collection built from a parent frame, a cutting edge, a top edge and a
 * forward vector, and exposes that geometry along with its active zone and soil aggregate. Every
 * method calls a native entry point through agxTerrainSWIGPINVOKE and then rethrows any exception
 * the native side left pending, so native errors surface as .NET exceptions once the call returns.
 * addNotification and removeNotification hand a simulation and terrain pair to the native object.
 * The handlers onPreCollide, onPre, onPost and onEnableChanged forward to their native
 * counterparts.
 */
namespace agxTerrain
{

using System;
using System.Runtime.InteropServices;

public class DeformerCollection : agx.Referenced {
  /// <summary>
  /// Handle to the native object, typed as this class; the base class keeps its own upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer without allocating. cMemoryOwn decides whether disposing
  /// releases the object, and agx.Referenced receives the upcast form of the pointer.
  /// </summary>
  public DeformerCollection(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.DeformerCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DeformerCollection obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together, and the base receives the upcast form so each layer holds
  /// the pointer type it expects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.DeformerCollection_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a second Dispose or the finalizer finds
        // nothing to release and the reference is dropped once.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference-counted makes Dispose throw rather than free it.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before the base disposes, so later calls on this wrapper pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Allocates and owns a new native collection; the pending-exception check runs after the native
  /// constructor, so a failed construction throws here.
  /// </summary>
  public DeformerCollection(agx.Frame parentFrame, agx.Edge cuttingEdge, agx.Edge topEdge, agx.Vec3 forwardVector) : this(agxTerrainSWIGPINVOKE.new_DeformerCollection(agx.Frame.getCPtr(parentFrame), agx.Edge.getCPtr(cuttingEdge), agx.Edge.getCPtr(topEdge), forwardVector), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification(agxSDK.Simulation simulation, Terrain terrain) {
    agxTerrainSWIGPINVOKE.DeformerCollection_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(agxSDK.Simulation simulation, Terrain terrain) {
    agxTerrainSWIGPINVOKE.DeformerCollection_removeNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Edge getCuttingEdge() {
    // The returned edge wrapper does not own its native edge, so disposing it releases nothing.
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.DeformerCollection_getCuttingEdge(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Edge getTopEdge() {
    agx.Edge ret = new agx.Edge(agxTerrainSWIGPINVOKE.DeformerCollection_getTopEdge(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getForwardVector() {
    // The vector comes back as a marshalled value rather than a handle, so changing it alone does
    // not reach the native object; setForwardVector passes a value back.
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.DeformerCollection_getForwardVector(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeformerActiveZone getActiveZone() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.DeformerCollection_getActiveZone(swigCPtr);
    // A zero native pointer yields null; otherwise the zone wrapper does not own the native zone.
    DeformerActiveZone ret = (cPtr == IntPtr.Zero) ? null : new DeformerActiveZone(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SoilParticleAggregate getAggregate() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.DeformerCollection_getAggregate(swigCPtr);
    // Same rule as getActiveZone: null for a zero pointer, otherwise a non-owning wrapper.
    SoilParticleAggregate ret = (cPtr == IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCuttingEdge(agx.Edge cuttingEdge) {
    agxTerrainSWIGPINVOKE.DeformerCollection_setCuttingEdge(swigCPtr, agx.Edge.getCPtr(cuttingEdge));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTopEdge(agx.Edge topEdge) {
    agxTerrainSWIGPINVOKE.DeformerCollection_setTopEdge(swigCPtr, agx.Edge.getCPtr(topEdge));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForwardVector(agx.Vec3 forwardVector) {
    agxTerrainSWIGPINVOKE.DeformerCollection_setForwardVector(swigCPtr, forwardVector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPreCollide(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.DeformerCollection_onPreCollide(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPre(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.DeformerCollection_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPost() {
    agxTerrainSWIGPINVOKE.DeformerCollection_onPost(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onEnableChanged(bool enable) {
    agxTerrainSWIGPINVOKE.DeformerCollection_onEnableChanged(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
