/*
 * Exposes a native soil particle aggregate to managed code: every method passes the held native
 * pointer to a matching entry in agxTerrainSWIGPINVOKE, then checks SWIGPendingException and
 * rethrows any exception the native side recorded during the call. Native objects handed back are
 * wrapped with ownership false, either by reusing a pooled wrapper (bodies, geometries, the lock
 * joint) or by building a new one (material, particle vectors), and a zero native pointer becomes
 * null. Disposal releases the native object by unreferencing it when the class is reference
 * counted, and only while this wrapper still owns it.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class SoilParticleAggregate : agx.Referenced {
  /// <summary>
  /// Native pointer of this object as its own type; the base class keeps a separately upcast
  /// pointer, so both have to change together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while the raw one is stored here; cMemoryOwn decides
  /// whether Dispose may release the native object.
  /// </summary>
  public SoilParticleAggregate(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.SoilParticleAggregate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero pointer
  /// instead of throwing, so native code receives null.
  /// </summary>
  public static HandleRef getCPtr(SoilParticleAggregate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints a reused wrapper at another native object; the derived and base pointers are both
  /// replaced so they keep naming the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.SoilParticleAggregate_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on this wrapper serializes concurrent disposals, so only one of them can see
  /// ownership and act on it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference so a repeated Dispose does not release again;
          // an access violation raised during the release is swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Objects that are not reference counted cannot be freed from here; ownership is cleared
          // first, so a second Dispose skips this throw.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroed before base disposal so getCPtr yields a zero pointer afterwards.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native aggregate owned by this wrapper, then rethrows any failure the native
  /// constructor recorded.
  /// </summary>
  public SoilParticleAggregate() : this(agxTerrainSWIGPINVOKE.new_SoilParticleAggregate(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getInnerBody() {
    IntPtr tmpInner = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerBody(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer yields null; otherwise a pooled RigidBody wrapper is taken and pointed at the
    // native body with ownership false.
    agx.RigidBody ret = (tmpInner == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(tmpInner, false);
    return ret;
  }

  public agx.RigidBody getContactingWedgeBody() {
    IntPtr tmpInner = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getContactingWedgeBody(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Same pooled, non-owning wrapping as getInnerBody; null when the native side reports no
    // contacting wedge body.
    agx.RigidBody ret = (tmpInner == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(tmpInner, false);
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership true, so it is responsible for the
  /// native vector it receives, unlike the particle vectors further down.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getWedgeBodies(bool onlyEnabled) {
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getWedgeBodies__SWIG_0(swigCPtr, onlyEnabled), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the filter flag; it calls a separate native entry, so the filtering it
  /// applies is decided natively.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t getWedgeBodies() {
    SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getWedgeBodies__SWIG_1(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as getWedgeBodies: the returned constraint vector wrapper owns its native
  /// vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t getWedgeLockJoints(bool onlyEnabled) {
    SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getWedgeLockJoints__SWIG_0(swigCPtr, onlyEnabled), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t getWedgeLockJoints() {
    SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Constraint_p_t(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getWedgeLockJoints__SWIG_1(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getInnerGeometry() {
    IntPtr tmpInner = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerGeometry(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Geometries follow the same pooled, non-owning pattern as bodies, with null for a zero
    // pointer.
    agxCollide.Geometry ret = (tmpInner == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(tmpInner, false);
    return ret;
  }

  public agxCollide.Geometry getContactingWedgeGeometry() {
    IntPtr tmpInner = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getContactingWedgeGeometry(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (tmpInner == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(tmpInner, false);
    return ret;
  }

  public agx.LockJoint getInnerWedgeLockJoint() {
    IntPtr tmpInner = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerWedgeLockJoint(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The inner wedge lock joint is wrapped from the LockJoint pool in the same way.
    agx.LockJoint ret = (tmpInner == IntPtr.Zero) ? null : agx.LockJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(tmpInner, false);
    return ret;
  }

  public void setMaterial(agx.Material material) {
    // getCPtr maps a null material to a zero pointer, so null is forwarded to native code.
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_setMaterial(swigCPtr, agx.Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Material getMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getMaterial(swigCPtr);
    // Unlike the pooled getters, the wrapper is built before the pending-exception check, and a
    // fresh Material wrapper with ownership false is allocated on each call.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.GranularBodyPtrVector getInnerBodyParticles() {
    // Wrapped with ownership false, unlike the wedge body and joint vectors, so this wrapper is
    // not responsible for freeing the native vector.
    agx.GranularBodyPtrVector ret = new agx.GranularBodyPtrVector(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerBodyParticles(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.GranularBodyPtrVector getWedgeBodyParticles() {
    agx.GranularBodyPtrVector ret = new agx.GranularBodyPtrVector(agxTerrainSWIGPINVOKE.SoilParticleAggregate_getWedgeBodyParticles(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalWedgeBodyMass() {
    double ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getTotalWedgeBodyMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mass values are read from native code on every call; nothing is cached on the managed side.
  /// </summary>
  public double getTotalAggregateMass() {
    double ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getTotalAggregateMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getInnerParticleMomentum() {
    // Each momentum getter queries native code on every call and checks for a pending exception
    // only after the value has been read.
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerParticleMomentum(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getInnerParticleAngularMomentum() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerParticleAngularMomentum(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getInnerMomentum() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerMomentum(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getInnerAngularMomentum() {
    agx.Vec3 ret = agxTerrainSWIGPINVOKE.SoilParticleAggregate_getInnerAngularMomentum(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the aggregate with the given simulation and terrain; removeNotification takes the
  /// same pair, and null arguments are forwarded as zero pointers.
  /// </summary>
  public void addNotification(agxSDK.Simulation simulation, Terrain terrain) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(agxSDK.Simulation simulation, Terrain terrain) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_removeNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation), Terrain.getCPtr(terrain));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// onPreCollide, onPre and onPost forward a tool collection to native step hooks; onPre also
  /// passes the active zone.
  /// </summary>
  public void onPreCollide(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_onPreCollide(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPre(TerrainToolCollection collection, ActiveZone activeZone) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_onPre(swigCPtr, TerrainToolCollection.getCPtr(collection), ActiveZone.getCPtr(activeZone));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onPost(TerrainToolCollection collection) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_onPost(swigCPtr, TerrainToolCollection.getCPtr(collection));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the enabled state to native code unchanged.
  /// </summary>
  public void onEnableChange(bool enable) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregate_onEnableChange(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
