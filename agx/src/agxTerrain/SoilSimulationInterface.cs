/*
 * Gives managed code access to a native soil particle system. It covers creating, removing,
 * validating, listing and counting particles, volume and bound queries, collision-group
 * membership, and particle contact lists. Every call forwards swigCPtr to native code and then
 * rethrows any exception the native layer left pending. Returned objects differ in ownership:
 * created particles, the particle array and the bound are wrapped as owned, while the contact
 * vectors and the granular body system are wrapped with false. Disposal releases a reference
 * through unreference when the native object is a referenced class.
 */
namespace agxTerrain {
  using System;
  using System.Runtime.InteropServices;

public class SoilSimulationInterface : agx.Referenced {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps two pointers: the base receives the upcast address of the Referenced part, and swigCPtr
  /// keeps the address used by this class's native calls.
  /// </summary>
  public SoilSimulationInterface(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.SoilSimulationInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SoilSimulationInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must change together; replacing only swigCPtr would leave the base disposing a
  /// different object.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr);     base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.SoilSimulationInterface_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Owned reference-counted objects are unreferenced. An owned object that is not reference
  /// counted makes Dispose throw MethodAccessException, because its native destructor cannot be
  /// called from here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (AccessViolationException) { }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            throw new MethodAccessException("C++ destructor does not have public access");
          }
        }
      // The handle is zeroed before base.Dispose so that later calls on this wrapper pass a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Binds the new native object to the given Terrain through getCPtr, so a null terrain arrives as
  /// a zero handle. The wrapper owns the result.
  /// </summary>
  public SoilSimulationInterface(Terrain terrain) : this(agxTerrainSWIGPINVOKE.new_SoilSimulationInterface__SWIG_0(Terrain.getCPtr(terrain)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object without a terrain, owned by this wrapper.
  /// </summary>
  public SoilSimulationInterface() : this(agxTerrainSWIGPINVOKE.new_SoilSimulationInterface__SWIG_1(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer yields null. Otherwise a pooled GranularBodyPtr is reconfigured to the
  /// new particle with true, the same flag used by every createSoilParticle overload.
  /// </summary>
  public agx.GranularBodyPtr createSoilParticle(agx.Vec3 position, agx.Vec3 velocity) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_0(swigCPtr, position, velocity);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  /// <summary>
  /// Position-only overload; no velocity is sent, so the native side decides the starting velocity.
  /// </summary>
  public agx.GranularBodyPtr createSoilParticle(agx.Vec3 position) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_1(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  /// <summary>
  /// Sends only the interface pointer, leaving radius, position and velocity to the native side.
  /// </summary>
  public agx.GranularBodyPtr createSoilParticle() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_2(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  /// <summary>
  /// Radius overloads mirror the ones above with an explicit radius as their first argument, each
  /// calling its own numbered native entry point.
  /// </summary>
  public agx.GranularBodyPtr createSoilParticle(double radius, agx.Vec3 position, agx.Vec3 velocity) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_3(swigCPtr, radius, position, velocity);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  public agx.GranularBodyPtr createSoilParticle(double radius, agx.Vec3 position) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_4(swigCPtr, radius, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  /// <summary>
  /// Only the radius is given; position and velocity come from the native side.
  /// </summary>
  public agx.GranularBodyPtr createSoilParticle(double radius) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_createSoilParticle__SWIG_5(swigCPtr, radius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.GranularBodyPtr ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.GranularBodyPtr.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }

    return ret;
  }

  /// <summary>
  /// A null ptr becomes a zero handle through getCPtr before it reaches native code.
  /// </summary>
  public void removeSoilParticle(agx.GranularBodyPtr ptr) {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_removeSoilParticle(swigCPtr, agx.GranularBodyPtr.getCPtr(ptr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code whether the given particle handle still refers to a valid particle of this
  /// system.
  /// </summary>
  public bool isValid(agx.GranularBodyPtr ptr) {
    bool ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_isValid(swigCPtr, agx.GranularBodyPtr.getCPtr(ptr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native array with ownership true, so disposing the array releases that
  /// native copy.
  /// </summary>
  public agx.GranularBodyPtrArray getSoilParticles() {
    agx.GranularBodyPtrArray ret = new agx.GranularBodyPtrArray(agxTerrainSWIGPINVOKE.SoilSimulationInterface_getSoilParticles(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both volume queries are computed on the native side on every call; nothing is stored here.
  /// </summary>
  public double calculateSoilParticleSpecificVolume() {
    double ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_calculateSoilParticleSpecificVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateSoilParticleBulkVolume() {
    double ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_calculateSoilParticleBulkVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCollisionGroup(uint id) {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_addCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the name to UTF-8 bytes before the call, unlike the uint overload, which passes the
  /// id unchanged.
  /// </summary>
  public void addCollisionGroup(string name) {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_addCollisionGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeCollisionGroup(uint id) {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_removeCollisionGroup__SWIG_0(swigCPtr, id);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal by name uses the same UTF-8 conversion as addCollisionGroup.
  /// </summary>
  public void removeCollisionGroup(string name) {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_removeCollisionGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is returned as uint, as the native call reports it.
  /// </summary>
  public uint getNumSoilParticles() {
    uint ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_getNumSoilParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bound is wrapped with ownership true, so disposing it releases the native bound object.
  /// </summary>
  public agx.Bound3 getSoilParticleBound() {
    agx.Bound3 ret = new agx.Bound3(agxTerrainSWIGPINVOKE.SoilSimulationInterface_getSoilParticleBound(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The contact vector is wrapped with false, so disposing it does not free the native vector,
  /// which stays with the native side.
  /// </summary>
  public agxCollide.ParticleGeometryContactVector getParticleGeometryContacts() {
    agxCollide.ParticleGeometryContactVector ret = new agxCollide.ParticleGeometryContactVector(agxTerrainSWIGPINVOKE.SoilSimulationInterface_getParticleGeometryContacts(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrap as the geometry contacts, for particle-pair contacts.
  /// </summary>
  public agxCollide.ParticlePairContactVector getParticleParticleContacts() {
    agxCollide.ParticlePairContactVector ret = new agxCollide.ParticlePairContactVector(agxTerrainSWIGPINVOKE.SoilSimulationInterface_getParticleParticleContacts(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise a non-owning wrapper. Here the wrapper is built
  /// before the pending-exception check, unlike the other getters.
  /// </summary>
  public agx.GranularBodySystem getGranularBodySystem() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilSimulationInterface_getGranularBodySystem(swigCPtr);
    agx.GranularBodySystem ret = (cPtr == IntPtr.Zero) ? null : new agx.GranularBodySystem(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each contact validity check passes the contact through getCPtr, so a null contact arrives as a
  /// zero handle.
  /// </summary>
  public bool isParticleGeometryContactValid(agx.ParticleGeometryContactPtr contact) {
    bool ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_isParticleGeometryContactValid(swigCPtr, agx.ParticleGeometryContactPtr.getCPtr(contact));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParticlePairContactValid(agx.ParticlePairContactPtr contact) {
    bool ret = agxTerrainSWIGPINVOKE.SoilSimulationInterface_isParticlePairContactValid(swigCPtr, agx.ParticlePairContactPtr.getCPtr(contact));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// onAddNotification and onRemoveNotification simply forward to the native notification hooks
  /// with no arguments besides the interface pointer.
  /// </summary>
  public void onAddNotification() {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_onAddNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onRemoveNotification() {
    agxTerrainSWIGPINVOKE.SoilSimulationInterface_onRemoveNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}  // namespace agxTerrain
