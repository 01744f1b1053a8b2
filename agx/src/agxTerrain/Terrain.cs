/*
 * Wraps a native terrain object. Each method passes its arguments to a matching entry in
 * agxTerrainSWIGPINVOKE through the stored handle. It then checks SWIGPendingException and
 * rethrows any error the native call recorded, before returning. Returned native objects come in
 * two kinds: wrappers built with an ownership flag of false only refer to memory the native side
 * keeps, while those built with true own it and release it on disposal. Instances reach managed
 * code either through the public constructors, which create and own a new native terrain, or
 * through find and createFromHeightField, which wrap an existing one without owning it. Dispose
 * runs under a lock and clears the ownership flag once, before the native reference is dropped.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;
using agx;

/// <summary>
///  Terrain is a height field grid based terrain model which allows particle based soil and has a volumetric representation for computing the excavation force feedback.
/// 
///  A shovel model is attached to the terrain for allowing penetration in to it and execute digging.
/// </summary>
public class Terrain : agxSDK.TerrainInstance {
  /// <summary>
  /// Handle to the native terrain as this class sees it, while the base wrapper holds its own
  /// upcast pointer. HandleRef keeps this wrapper reachable for the length of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Wraps an existing native pointer. The base receives the pointer converted by
  /// Terrain_SWIGUpcast, while this class stores the unconverted one, so each level passes native
  /// code the pointer type it expects. cMemoryOwn decides whether disposal releases the native
  /// object.
  /// </summary>
  public Terrain(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.Terrain_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used whenever a Terrain is passed as an argument to native calls. A null wrapper yields a
  /// handle holding IntPtr.Zero, so native code receives a null pointer and the managed side does
  /// not throw.
  /// </summary>
  public static HandleRef getCPtr(Terrain obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points an existing wrapper at another native object. This field and the base must be
  /// updated together, with the base again given the upcast pointer; updating only one would leave
  /// the two levels addressing different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.Terrain_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locking the instance serializes disposal, so two concurrent calls cannot both see ownership
  /// set and release the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced native object is released by dropping this wrapper's reference, not by
      // deleting it, so other holders of the same object keep it alive.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference. A repeated Dispose then skips this branch and
          // does not drop the reference a second time.
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (AccessViolationException)
          {} // Since SWIG-4.1.0 the calls to remove*Reference can have been optimized away if the C++ destructor is private
        }
      } else {
        // This branch is for native objects without reference counting, whose destructor cannot be
        // reached from here.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The throw leaves the lock before swigCPtr is reset and before base.Dispose runs.
          // Because the flag was already cleared, a later Dispose skips this branch and completes
          // the reset.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // With the handle cleared, getCPtr returns a zero pointer afterwards, so later calls hand
      // native code null instead of a released address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs last, so the base wrapper gives up its own upcast pointer only after
      // this level has given up its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no terrain instance is needed. The flag is read for the given body through
  /// RigidBody.getCPtr, which turns a null body into a zero pointer.
  /// </summary>
  public static bool getEnableKinematicForParticles(RigidBody rb) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getEnableKinematicForParticles(RigidBody.getCPtr(rb));
    // Native errors do not cross the boundary as exceptions. They are recorded as pending and
    // rethrown here, after the call returns, and the value already in ret is then discarded.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of getEnableKinematicForParticles. The flag is written for the given body, and any
  /// recorded native error is rethrown before returning.
  /// </summary>
  public static void setEnableKinematicForParticles(RigidBody rb, bool enable) {
    agxTerrainSWIGPINVOKE.Terrain_setEnableKinematicForParticles(RigidBody.getCPtr(rb), enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks a terrain up by name in the simulation, with the name encoded to UTF-8 bytes first. A
  /// zero pointer gives null. Otherwise the result is wrapped without ownership, so disposing it
  /// leaves the simulation's terrain alive.
  /// </summary>
  public static Terrain find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    // The wrapper is built before the pending-error check, so on error a non-owning wrapper is
    // created and then dropped without being returned.
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup, keyed by Uuid instead of by name. The same null-on-zero-pointer and non-owning
  /// rules apply.
  /// </summary>
  public static Terrain find(agxSDK.Simulation simulation, Uuid uuid) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), Uuid.getCPtr(uuid));
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the matching terrains as a vector. Unlike the single lookups, the container is owned
  /// by the returned wrapper (flag true), so disposing it frees the vector itself.
  /// </summary>
  public static TerrainPtrVector findAll(agxSDK.Simulation simulation, string name) {
    TerrainPtrVector ret = new TerrainPtrVector(agxTerrainSWIGPINVOKE.Terrain_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a name filter. It calls a separate native entry, and the caller owns the
  /// returned vector in the same way.
  /// </summary>
  public static TerrainPtrVector findAll(agxSDK.Simulation simulation) {
    TerrainPtrVector ret = new TerrainPtrVector(agxTerrainSWIGPINVOKE.Terrain_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a terrain from an existing height field and a maximum depth. The result is wrapped with
  /// ownership false, so disposing it does not release the native terrain; a zero pointer becomes
  /// null.
  /// </summary>
  public static Terrain createFromHeightField(agxCollide.HeightField heightField, double maximumDepth) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_createFromHeightField(agxCollide.HeightField.getCPtr(heightField), maximumDepth);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native terrain from grid resolution, element size and maximum depth, and takes
  /// ownership of it (flag true). The native object and the base wrapper exist before the
  /// pending-error check, so a failed call still builds them before throwing.
  /// </summary>
  public Terrain(uint resolutionX, uint resolutionY, double elementSize, double maximumDepth) : this(agxTerrainSWIGPINVOKE.new_Terrain__SWIG_0(resolutionX, resolutionY, elementSize, maximumDepth), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Variant that also passes heights and flipY to the native constructor. RealVector.getCPtr hands
  /// over the vector's native storage, so heights must be filled before this call.
  /// </summary>
  public Terrain(uint resolutionX, uint resolutionY, double elementSize, RealVector heights, bool flipY, double maximumDepth) : this(agxTerrainSWIGPINVOKE.new_Terrain__SWIG_1(resolutionX, resolutionY, elementSize, RealVector.getCPtr(heights), flipY, maximumDepth), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// replaceCompactedSoil is forwarded as given. The single-argument overload below does not call
  /// this one; it uses its own native entry.
  /// </summary>
  public void setCompaction(double compaction, bool replaceCompactedSoil) {
    agxTerrainSWIGPINVOKE.Terrain_setCompaction__SWIG_0(swigCPtr, compaction, replaceCompactedSoil);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has no managed default for replaceCompactedSoil. A distinct native entry handles the omitted
  /// argument.
  /// </summary>
  public void setCompaction(double compaction) {
    agxTerrainSWIGPINVOKE.Terrain_setCompaction__SWIG_1(swigCPtr, compaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix is passed directly rather than through getCPtr, so it is marshalled as a value.
  /// Later changes to the caller's matrix do not reach the terrain.
  /// </summary>
  public void setTransform(AffineMatrix4x4 transform) {
    agxTerrainSWIGPINVOKE.Terrain_setTransform(swigCPtr, transform);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a marshalled value. Changing it moves nothing until it is passed back through
  /// setTransform.
  /// </summary>
  public AffineMatrix4x4 getTransform() {
    AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.Terrain_getTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on each call, like getTransform. No managed copy exists to go stale
  /// after setTransform, setPosition or setRotation.
  /// </summary>
  public AffineMatrix4x4 getInverseTransform() {
    AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.Terrain_getInverseTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes straight to native code. getEnable reads it back from there rather than from a
  /// managed field.
  /// </summary>
  public void setEnable(bool enable) {
    agxTerrainSWIGPINVOKE.Terrain_setEnable(swigCPtr, enable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getEnable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position, rotation and transform are all stored natively, and these accessors keep no managed
  /// copy. A getter therefore returns the latest native state, whichever setter changed it.
  /// </summary>
  public void setPosition(Vec3 position) {
    agxTerrainSWIGPINVOKE.Terrain_setPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getPosition() {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getPosition(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Quat is passed by value, like Vec3 in setPosition.
  /// </summary>
  public void setRotation(Quat rotation) {
    agxTerrainSWIGPINVOKE.Terrain_setRotation(swigCPtr, rotation);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quat getRotation() {
    Quat ret = agxTerrainSWIGPINVOKE.Terrain_getRotation(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Points and vectors go through separate native entries. Use the point forms for locations and
  /// the vector forms for directions; no conversion happens on this side.
  /// </summary>
  public Vec3 transformPointToTerrain(Vec3 point) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_transformPointToTerrain(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Voxel space has its own native entry, distinct from the terrain-space call above. Results from
  /// the two are not interchangeable without going through native code.
  /// </summary>
  public Vec3 transformPointToVoxelSpace(Vec3 point) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_transformPointToVoxelSpace(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse of transformPointToTerrain, through its own native entry.
  /// </summary>
  public Vec3 transformPointToWorld(Vec3 point) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_transformPointToWorld(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector conversion, kept separate from the point conversion by its own native entry.
  /// </summary>
  public Vec3 transformVectorToTerrain(Vec3 vector) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_transformVectorToTerrain(swigCPtr, vector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 transformVectorToWorld(Vec3 vector) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_transformVectorToWorld(swigCPtr, vector);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For a non-zero pointer only, the result is a HeightField taken from that type's object pool
  /// and re-pointed without ownership, rather than a newly constructed wrapper. A zero pointer
  /// gives null.
  /// </summary>
  public agxCollide.HeightField getHeightField() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getHeightField(swigCPtr);
    // Here the error check comes before a pooled object is taken, so a failed call does not
    // consume one from the pool.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Overrides the TerrainInstance accessor, so callers holding the base type reach this native
  /// entry too. The Geometry comes from the Geometry pool and does not own the native geometry.
  /// </summary>
  public override agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getGeometry(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Reads a different height field than getHeightField, through its own native entry, and wraps it
  /// in the same pooled, non-owning way.
  /// </summary>
  public agxCollide.HeightField getSoilParticleBoundedHeightField() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getSoilParticleBoundedHeightField(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.HeightField ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
      ret = agxCollide.HeightField.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Writes the flag through to native code; getDeformable reads it back from there.
  /// </summary>
  public void setDeformable(bool deformable) {
    agxTerrainSWIGPINVOKE.Terrain_setDeformable(swigCPtr, deformable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeformable() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getDeformable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a uint, so negative margins cannot be expressed. The value is forwarded unchanged.
  /// </summary>
  public void setNoMergeEdgeMargin(uint noMergeEdgeMargin) {
    agxTerrainSWIGPINVOKE.Terrain_setNoMergeEdgeMargin(swigCPtr, noMergeEdgeMargin);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate switch from the margin; the two are set through different native entries.
  /// </summary>
  public void setNoMerge(bool noMerge) {
    agxTerrainSWIGPINVOKE.Terrain_setNoMerge(swigCPtr, noMerge);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoMerge() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getNoMerge(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers the geometry together with an extension distance and returns the native bool
  /// unchanged. removeNoMergeZoneToGeometry takes only the geometry, so undoing it does not need
  /// the distance.
  /// </summary>
  public bool addNoMergeZoneToGeometry(agxCollide.Geometry geometry, double extensionDistance) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_addNoMergeZoneToGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), extensionDistance);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeNoMergeZoneToGeometry(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_removeNoMergeZoneToGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wraps a native container without owning it (flag false). Disposing the wrapper
  /// leaves that container, which belongs to the native side.
  /// </summary>
  public ModifiedVerticesVector getModifiedVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.Terrain_getModifiedVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as getModifiedVertices, over a list read from a separate native
  /// entry.
  /// </summary>
  public ModifiedVerticesVector getModifiedParticleVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.Terrain_getModifiedParticleVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the grid index by value. Native code decides the outcome when the index is not in the
  /// list.
  /// </summary>
  public void removeModifiedParticleVertice(Vec2i terrainIndex) {
    agxTerrainSWIGPINVOKE.Terrain_removeModifiedParticleVertice(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Another non-owning view. It reads a different native list than getModifiedParticleVertices.
  /// </summary>
  public ModifiedVerticesVector getParticleVertices() {
    ModifiedVerticesVector ret = new ModifiedVerticesVector(agxTerrainSWIGPINVOKE.Terrain_getParticleVertices(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Size, resolution and element size are read from native code on every call. They reflect the
  /// current grid, not values cached at construction.
  /// </summary>
  public Vec2 getSize() {
    Vec2 ret = agxTerrainSWIGPINVOKE.Terrain_getSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResolutionX() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getResolutionX(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResolutionY() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getResolutionY(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElementSize() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getElementSize(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as uint, so this signature cannot carry values above uint.MaxValue.
  /// </summary>
  public uint getMemoryUsage() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getMemoryUsage(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code each time, so it follows any native change to the grid's depth limits.
  /// </summary>
  public double getMinimumAllowedHeight() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getMinimumAllowedHeight(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// includeSurfaceParticles is forwarded as given. The single-argument overload calls its own
  /// native entry and leaves that choice to native code.
  /// </summary>
  public Vec3 getSurfacePosition(Vec2i terrainIndex, bool includeSurfaceParticles) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSurfacePosition__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getSurfacePosition(Vec2i terrainIndex) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSurfacePosition__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The World variants use their own native entries rather than running getSurfacePosition through
  /// transformPointToWorld on this side.
  /// </summary>
  public Vec3 getSurfacePositionWorld(Vec2i terrainIndex, bool includeSurfaceParticles) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSurfacePositionWorld__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getSurfacePositionWorld(Vec2i terrainIndex) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSurfacePositionWorld__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clampToBound is forwarded; the one-argument overload leaves it to native code.
  /// isIndexWithinBounds can test the returned index.
  /// </summary>
  public Vec2i getClosestGridPoint(Vec3 worldPosition, bool clampToBound) {
    Vec2i ret = agxTerrainSWIGPINVOKE.Terrain_getClosestGridPoint__SWIG_0(swigCPtr, worldPosition, clampToBound);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i getClosestGridPoint(Vec3 worldPosition) {
    Vec2i ret = agxTerrainSWIGPINVOKE.Terrain_getClosestGridPoint__SWIG_1(swigCPtr, worldPosition);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  /// result is passed by ref so native code can write into the caller's variable. C# requires it to
  /// be assigned before the call, and the native bool is returned unchanged alongside it.
  /// </summary>
  public bool projectPointToSurface(Vec3 worldPosition, ref Vec3 result) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_projectPointToSurface(swigCPtr, worldPosition, ref result);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index tests are answered by native code. isBorderIndex, isIndexWithinBounds and
  /// isBorderIndexAndBordersLocked each call a separate entry.
  /// </summary>
  public bool isBorderIndex(Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isBorderIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isIndexWithinBounds(Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isIndexWithinBounds(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// World and local positions have separate bound checks. Pass a position in the frame the method
  /// name gives, since nothing is converted here.
  /// </summary>
  public bool isWorldPositionWithinBounds(Vec3 position) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isWorldPositionWithinBounds(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLocalPositionWithinBounds(Vec3 position) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isLocalPositionWithinBounds(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a single height by grid index. Whole grids go through setHeights with a RealVector
  /// instead.
  /// </summary>
  public void setHeight(Vec2i terrainIndex, double height) {
    agxTerrainSWIGPINVOKE.Terrain_setHeight(swigCPtr, terrainIndex, height);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// includeSurfaceParticles is forwarded. The single-argument overload calls its own entry and
  /// leaves the choice to native code.
  /// </summary>
  public double getHeight(Vec2i terrainIndex, bool includeSurfaceParticles) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getHeight__SWIG_0(swigCPtr, terrainIndex, includeSurfaceParticles);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getHeight(Vec2i terrainIndex) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getHeight__SWIG_1(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Volume and each mass total below are computed in native code on every call; nothing is cached
  /// on this side.
  /// </summary>
  public double calculateVolume() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalSolidMass() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateTotalSolidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalFluidMass() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateTotalFluidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalDynamicMass() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateTotalDynamicMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateTotalMass() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateTotalMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shovel is passed through Shovel.getCPtr, so a null shovel reaches native code as a zero
  /// pointer. The native bool is returned unchanged, as it is for remove.
  /// </summary>
  public bool add(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_add(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_remove(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership (flag false): the container belongs to native code. getShovels
  /// differs, since the caller owns the vector it returns.
  /// </summary>
  public TerrainToolCollectionRefVector getToolCollections() {
    TerrainToolCollectionRefVector ret = new TerrainToolCollectionRefVector(agxTerrainSWIGPINVOKE.Terrain_getToolCollections(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the result is a non-owning TerrainToolCollection.
  /// </summary>
  public TerrainToolCollection getToolCollection(Shovel shovel) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getToolCollection(swigCPtr, Shovel.getCPtr(shovel));
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector is owned by the wrapper (flag true), so disposing it frees the container.
  /// </summary>
  public ShovelRefVector getShovels() {
    ShovelRefVector ret = new ShovelRefVector(agxTerrainSWIGPINVOKE.Terrain_getShovels(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// force and torque are ref parameters that native code can write. Read them together with the
  /// returned bool, which is passed back unchanged.
  /// </summary>
  public bool getPenetrationForce(Shovel shovel, ref Vec3 force, ref Vec3 torque) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getPenetrationForce(swigCPtr, Shovel.getCPtr(shovel), ref force, ref torque);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each separation and deformation force is read for the given shovel through its own native
  /// entry and returned as a Vec3 value.
  /// </summary>
  public Vec3 getSeparationContactForce(Shovel shovel) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSeparationContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getSeparationNormalForce(Shovel shovel) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSeparationNormalForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getSeparationFrictionForce(Shovel shovel) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getSeparationFrictionForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getDeformationContactForce(Shovel shovel) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getDeformationContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ExcavationMode is sent as its int value, so the managed enum's numbering has to agree with
  /// what native code expects.
  /// </summary>
  public Vec3 getExcavationModeContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getExcavationModeContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-shovel total through its own native entry, separate from the per-mode query above.
  /// </summary>
  public Vec3 getContactForce(Shovel shovel) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getContactForce(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The contact container is owned by the returned wrapper (flag true). It is not a view into
  /// native storage and is released when the wrapper is disposed.
  /// </summary>
  public agxCollide.GeometryContactPtrVector getShovelAggregateContacts(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agxCollide.GeometryContactPtrVector ret = new agxCollide.GeometryContactPtrVector(agxTerrainSWIGPINVOKE.Terrain_getShovelAggregateContacts(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-shovel value read through the shovel's native pointer and returned as a double.
  /// </summary>
  public double getLastDeadLoadFraction(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getLastDeadLoadFraction(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInnerVolume(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getInnerVolume(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no shovel, unlike the per-shovel queries around it, so it yields one value for the whole
  /// terrain.
  /// </summary>
  public double getLastExcavatedVolume() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getLastExcavatedVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-shovel test; a null shovel is passed as a zero pointer.
  /// </summary>
  public bool isDigging(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isDigging(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDynamicMass(Shovel shovel) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getDynamicMass(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is cast to int, as in getExcavationModeContactForce.
  /// </summary>
  public double getSoilAggregateMass(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getSoilAggregateMass(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_contains(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests whether native code treats the body, or in isGeometryShovel the geometry, as a shovel.
  /// Both pass the object through getCPtr, so null becomes a zero pointer.
  /// </summary>
  public bool isRigidBodyShovel(RigidBody body) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isRigidBodyShovel(swigCPtr, RigidBody.getCPtr(body));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isGeometryShovel(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isGeometryShovel(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geometry goes through getCPtr and the native bool is returned unchanged.
  /// </summary>
  public bool hasOverlap(agxCollide.Geometry geometry) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_hasOverlap(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MaterialType is cast to int: TERRAIN is 0, PARTICLE 1, AGGREGATE 2. The returned Material does
  /// not own its native object, and a zero pointer gives null.
  /// </summary>
  public Material getMaterial(Terrain.MaterialType type) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getMaterial__SWIG_0(swigCPtr, (int)type);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The no-argument overload uses its own native entry, so native code decides which material it
  /// returns.
  /// </summary>
  public Material getMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getMaterial__SWIG_1(swigCPtr);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type picks the slot by its int value; for example, AGGREGATE sends 2. The one-argument
  /// overload calls a separate entry.
  /// </summary>
  public void setMaterial(Material material, Terrain.MaterialType type) {
    agxTerrainSWIGPINVOKE.Terrain_setMaterial__SWIG_0(swigCPtr, Material.getCPtr(material), (int)type);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterial(Material material) {
    agxTerrainSWIGPINVOKE.Terrain_setMaterial__SWIG_1(swigCPtr, Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the Material linked to a TerrainMaterial, or null for a zero pointer.
  /// setAssociatedMaterial writes that link and returns the native bool.
  /// </summary>
  public Material getAssociatedMaterial(TerrainMaterial terrainMaterial) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getAssociatedMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setAssociatedMaterial(TerrainMaterial terrainMaterial, Material material) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setAssociatedMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both materials are passed as native pointers, and the bool result is handed back unchanged.
  /// </summary>
  public bool exchangeTerrainMaterial(TerrainMaterial oldTerrainMaterial, TerrainMaterial newTerrainMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_exchangeTerrainMaterial(swigCPtr, TerrainMaterial.getCPtr(oldTerrainMaterial), TerrainMaterial.getCPtr(newTerrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the material's native pointer and returns the native bool unchanged.
  /// </summary>
  public bool removeTerrainMaterial(TerrainMaterial terrainMaterialToRemove) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_removeTerrainMaterial(swigCPtr, TerrainMaterial.getCPtr(terrainMaterialToRemove));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clearAddedMaterials is forwarded; the no-argument overload calls its own entry.
  /// </summary>
  public void clearTerrainMaterials(bool clearAddedMaterials) {
    agxTerrainSWIGPINVOKE.Terrain_clearTerrainMaterials__SWIG_0(swigCPtr, clearAddedMaterials);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTerrainMaterials() {
    agxTerrainSWIGPINVOKE.Terrain_clearTerrainMaterials__SWIG_1(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both types are converted to int before the call, so the pair (PARTICLE, TERRAIN) is sent as
  /// (1, 0). The result is a non-owning ContactMaterial, or null.
  /// </summary>
  public ContactMaterial getContactMaterial(Terrain.MaterialType type1, Terrain.MaterialType type2) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getContactMaterial(swigCPtr, (int)type1, (int)type2);
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning result, null for a zero pointer, like every TerrainMaterial getter here.
  /// </summary>
  public TerrainMaterial getDefaultTerrainMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getDefaultTerrainMaterial(swigCPtr);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainMaterial getTerrainMaterial() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getTerrainMaterial__SWIG_0(swigCPtr);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The position overload passes the point by value and lets native code pick the material found
  /// there.
  /// </summary>
  public TerrainMaterial getTerrainMaterial(Vec3 position) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getTerrainMaterial__SWIG_1(swigCPtr, position);
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads, with or without an explicit Material, each reaching its own native entry.
  /// </summary>
  public void setTerrainMaterial(TerrainMaterial terrainMaterial, Material material) {
    agxTerrainSWIGPINVOKE.Terrain_setTerrainMaterial__SWIG_0(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), Material.getCPtr(material));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTerrainMaterial(TerrainMaterial terrainMaterial) {
    agxTerrainSWIGPINVOKE.Terrain_setTerrainMaterial__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With only a TerrainMaterial this returns bool. The overload that also takes a geometry returns
  /// int, so switching between them changes how the result must be read.
  /// </summary>
  public bool addTerrainMaterial(TerrainMaterial terrainMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_addTerrainMaterial__SWIG_0(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int addTerrainMaterial(TerrainMaterial terrainMaterial, agxCollide.Geometry geometry) {
    int ret = agxTerrainSWIGPINVOKE.Terrain_addTerrainMaterial__SWIG_1(swigCPtr, TerrainMaterial.getCPtr(terrainMaterial), agxCollide.Geometry.getCPtr(geometry));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this terrain, with the name sent as UTF-8. getLibraryMaterial is static and only
  /// fetches a TerrainMaterial by name, without involving any terrain.
  /// </summary>
  public bool loadLibraryMaterial(string materialName) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_loadLibraryMaterial(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(materialName));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TerrainMaterial getLibraryMaterial(string materialName) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getLibraryMaterial(agx.agxSWIG.StringToUtf8Bytes(materialName));
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static; the returned StringVector is owned by its wrapper (flag true).
  /// </summary>
  public static agx.StringVector getAvailableLibraryMaterials() {
    agx.StringVector ret = new StringVector(agxTerrainSWIGPINVOKE.Terrain_getAvailableLibraryMaterials(), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is encoded as UTF-8. The static getMaterialFromFile below touches no terrain and
  /// returns a non-owning TerrainMaterial, or null.
  /// </summary>
  public bool loadMaterialFile(string filename) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_loadMaterialFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TerrainMaterial getMaterialFromFile(string filename) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getMaterialFromFile(agx.agxSWIG.StringToUtf8Bytes(filename));
    TerrainMaterial ret = (cPtr == IntPtr.Zero) ? null : new TerrainMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode is sent as int. The two-argument overload calls a separate native entry and leaves
  /// the mode to native code.
  /// </summary>
  public bool setShovelAggregateContactMaterial(Shovel shovel, ContactMaterial contactMaterial, Shovel.ExcavationMode mode) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setShovelAggregateContactMaterial__SWIG_0(swigCPtr, Shovel.getCPtr(shovel), ContactMaterial.getCPtr(contactMaterial), (int)mode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setShovelAggregateContactMaterial(Shovel shovel, ContactMaterial contactMaterial) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setShovelAggregateContactMaterial__SWIG_1(swigCPtr, Shovel.getCPtr(shovel), ContactMaterial.getCPtr(contactMaterial));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning ContactMaterial, or null, for the shovel and mode.
  /// </summary>
  public ContactMaterial getShovelAggregateContactMaterial(Shovel shovel, Shovel.ExcavationMode mode) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getShovelAggregateContactMaterial__SWIG_0(swigCPtr, Shovel.getCPtr(shovel), (int)mode);
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContactMaterial getShovelAggregateContactMaterial(Shovel shovel) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getShovelAggregateContactMaterial__SWIG_1(swigCPtr, Shovel.getCPtr(shovel));
    ContactMaterial ret = (cPtr == IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads drop resetCompaction and then flipY. Each calls a distinct native entry,
  /// so native code chooses the omitted arguments rather than a managed default. heights is passed
  /// as its native storage.
  /// </summary>
  public bool setHeights(RealVector heights, bool flipY, bool resetCompaction) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setHeights__SWIG_0(swigCPtr, RealVector.getCPtr(heights), flipY, resetCompaction);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHeights(RealVector heights, bool flipY) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setHeights__SWIG_1(swigCPtr, RealVector.getCPtr(heights), flipY);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setHeights(RealVector heights) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_setHeights__SWIG_2(swigCPtr, RealVector.getCPtr(heights));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape is passed through Shape.getCPtr. Nothing is returned, so a native failure shows only
  /// through the pending-exception check.
  /// </summary>
  public void convertToDynamicMassInShape(agxCollide.Shape shape) {
    agxTerrainSWIGPINVOKE.Terrain_convertToDynamicMassInShape(swigCPtr, agxCollide.Shape.getCPtr(shape));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments and returns nothing. As with every void method here, a native failure
  /// appears only as a rethrown pending exception.
  /// </summary>
  public void triggerForceAvalancheAll() {
    agxTerrainSWIGPINVOKE.Terrain_triggerForceAvalancheAll(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// factorX and factorY are uint. The RealVector result is owned by the returned wrapper.
  /// </summary>
  public RealVector getResizedHeightField(uint factorX, uint factorY) {
    RealVector ret = new RealVector(agxTerrainSWIGPINVOKE.Terrain_getResizedHeightField(swigCPtr, factorX, factorY), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning object, or null for a zero pointer. Its lifetime follows the native side,
  /// not the wrapper.
  /// </summary>
  public SoilSimulationInterface getSoilSimulationInterface() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getSoilSimulationInterface(swigCPtr);
    SoilSimulationInterface ret = (cPtr == IntPtr.Zero) ? null : new SoilSimulationInterface(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning, null-on-zero wrapping as getSoilSimulationInterface.
  /// </summary>
  public TerrainGridControl getTerrainGridControl() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getTerrainGridControl(swigCPtr);
    TerrainGridControl ret = (cPtr == IntPtr.Zero) ? null : new TerrainGridControl(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry from calculateTotalMass and the other totals above.
  /// </summary>
  public double getTotalSoilParticleMass() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getTotalSoilParticleMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so the caller owns this object, unlike the non-owning
  /// getProperties.
  /// </summary>
  public SoilParticleStatistics getSoilParticleStatistics() {
    SoilParticleStatistics ret = new SoilParticleStatistics(agxTerrainSWIGPINVOKE.Terrain_getSoilParticleStatistics(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning view (flag false) of a native container.
  /// </summary>
  public TerrainContactRefVector getTerrainContacts() {
    TerrainContactRefVector ret = new TerrainContactRefVector(agxTerrainSWIGPINVOKE.Terrain_getTerrainContacts(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainProperties getProperties() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getProperties(swigCPtr);
    TerrainProperties ret = (cPtr == IntPtr.Zero) ? null : new TerrainProperties(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Edge goes through getCPtr, and the returned weights vector is owned by the caller.
  /// </summary>
  public RealVector getMaterialWeightsInLine(Edge line) {
    RealVector ret = new RealVector(agxTerrainSWIGPINVOKE.Terrain_getMaterialWeightsInLine(swigCPtr, Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RealVector getMaterialWeightsInGridPoints(Vec3iVector gridPoints) {
    RealVector ret = new RealVector(agxTerrainSWIGPINVOKE.Terrain_getMaterialWeightsInGridPoints(swigCPtr, Vec3iVector.getCPtr(gridPoints)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gridPoints is passed as a native pointer, so native code can write into the caller's vector.
  /// The returned bool comes back unchanged.
  /// </summary>
  public bool getIntersectingGridElements(agxCollide.Geometry geometry, Vec3iVector gridPoints) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getIntersectingGridElements(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3iVector.getCPtr(gridPoints));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getIntersectingGridElements, with MassType cast to int: SOLID 0, PARTICLE 1, FLUID 2.
  /// </summary>
  public bool getIntersectingActiveGridElements(agxCollide.Geometry geometry, Vec3iVector gridPoints, Terrain.MassType massType) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getIntersectingActiveGridElements(swigCPtr, agxCollide.Geometry.getCPtr(geometry), Vec3iVector.getCPtr(gridPoints), (int)massType);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fluid mass methods use float, not double. The float result is passed back exactly as native
  /// code returns it.
  /// </summary>
  public float removeFluidMassInGeometry(agxCollide.Geometry geometry, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.Terrain_removeFluidMassInGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as float, unlike most sizes here, which are double.
  /// </summary>
  public float getParticleNominalRadius() {
    float ret = agxTerrainSWIGPINVOKE.Terrain_getParticleNominalRadius(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts come back as uint from separate native entries; the soil and created particle counts
  /// are distinct queries.
  /// </summary>
  public uint getNumSoilParticles() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getNumSoilParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumCreatedParticles() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getNumCreatedParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on every call.
  /// </summary>
  public Vec3 getUpDirection() {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getUpDirection(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Voxel area and volume are separate native queries with no managed caching.
  /// </summary>
  public double getVoxelArea() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelArea(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVoxelVolume() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelVolume(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it is read without a terrain instance.
  /// </summary>
  public static double getTerrainParticlePackingRatio() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getTerrainParticlePackingRatio();
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned unchanged.
  /// </summary>
  public bool isOfHomogeneousTerrainMaterial() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isOfHomogeneousTerrainMaterial(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The aggregate queries share the shovel-and-mode arguments, each sending ExcavationMode as int.
  /// </summary>
  public Vec3 getAggregateTerrainContactForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getAggregateTerrainContactForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAggregateTerrainNormalForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getAggregateTerrainNormalForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAggregateTerrainTangentialForce(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getAggregateTerrainTangentialForce(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAggregateTerrainContactArea(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getAggregateTerrainContactArea(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The contact vector is owned by the returned wrapper, as in getShovelAggregateContacts.
  /// </summary>
  public agxCollide.GeometryContactPtrVector getAggregateTerrainContacts(Shovel shovel, Shovel.ExcavationMode excavationMode) {
    agxCollide.GeometryContactPtrVector ret = new agxCollide.GeometryContactPtrVector(agxTerrainSWIGPINVOKE.Terrain_getAggregateTerrainContacts(swigCPtr, Shovel.getCPtr(shovel), (int)excavationMode), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Active and modified voxel counts are separate native queries returned as uint.
  /// </summary>
  public uint getNumActiveVoxels() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getNumActiveVoxels(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumModifiedVoxels() {
    uint ret = agxTerrainSWIGPINVOKE.Terrain_getNumModifiedVoxels(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a 2D terrain index by value, and the bool comes straight from native code.
  /// </summary>
  public bool verifyMassColumnIntegrity(Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_verifyMassColumnIntegrity(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a 3D voxel index, unlike the 2D terrain-index methods.
  /// </summary>
  public bool isVoxelIndexBelowMaximumDepth(Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isVoxelIndexBelowMaximumDepth(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each line transform returns a new Edge owned by the caller (flag true). The input Edge is
  /// passed by pointer.
  /// </summary>
  public Edge transformLineToTerrain(Edge line) {
    Edge ret = new Edge(agxTerrainSWIGPINVOKE.Terrain_transformLineToTerrain(swigCPtr, Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Edge transformLineToVoxelSpace(Edge line) {
    Edge ret = new Edge(agxTerrainSWIGPINVOKE.Terrain_transformLineToVoxelSpace(swigCPtr, Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Edge transformLineToWorld(Edge line) {
    Edge ret = new Edge(agxTerrainSWIGPINVOKE.Terrain_transformLineToWorld(swigCPtr, Edge.getCPtr(line)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 3D voxel index passed by value; the bool comes from native code.
  /// </summary>
  public bool isVoxelIndexInsideGeometryBound(Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isVoxelIndexInsideGeometryBound(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a marshalled value, like getTransform.
  /// </summary>
  public AffineMatrix4x4 getVoxelSpaceTransform() {
    AffineMatrix4x4 ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelSpaceTransform(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native test rather than isBorderIndex combined with a separate lock check here.
  /// </summary>
  public bool isBorderIndexAndBordersLocked(Vec2i terrainIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isBorderIndexAndBordersLocked(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, so a subclass can replace the managed method; this body forwards to native
  /// code.
  /// </summary>
  public virtual void runBuildIslandsTask() {
    agxTerrainSWIGPINVOKE.Terrain_runBuildIslandsTask(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments and no result; errors appear only as a rethrown pending exception.
  /// </summary>
  public void clearAllSoilParticles() {
    agxTerrainSWIGPINVOKE.Terrain_clearAllSoilParticles(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Column methods take a 2D terrain index, and the voxel methods below take a 3D voxel index. All
  /// pass fluidMass as float and return the native float.
  /// </summary>
  public float addFluidMassToColumn(Vec2i terrainIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.Terrain_addFluidMassToColumn(swigCPtr, terrainIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float removeFluidMassFromColumn(Vec2i terrainIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.Terrain_removeFluidMassFromColumn(swigCPtr, terrainIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float addFluidMass(Vec3i voxelIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.Terrain_addFluidMass(swigCPtr, voxelIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float removeFluidMass(Vec3i voxelIndex, float fluidMass) {
    float ret = agxTerrainSWIGPINVOKE.Terrain_removeFluidMass(swigCPtr, voxelIndex, fluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fluid and soil particle occupancy come from separate native entries and are returned as
  /// double.
  /// </summary>
  public double calculateFluidOccupancy() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_calculateFluidOccupancy(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTotalSoilParticleOccupancy() {
    double ret = agxTerrainSWIGPINVOKE.Terrain_getTotalSoilParticleOccupancy(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Conversions between voxel indices and positions each have their own native entry. Local, grid
  /// and world positions are separate inputs, so pass the frame the method names.
  /// </summary>
  public Vec3 getLocalPositionFromVoxelIndex(Vec3i voxelIndex) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getLocalPositionFromVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getWorldPositionFromVoxelIndex(Vec3i voxelIndex) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getWorldPositionFromVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i getVoxelIndexFromLocalPosition(Vec3 position) {
    Vec3i ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelIndexFromLocalPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Grid position is a separate frame from the local and world ones in the neighbouring
  /// conversions.
  /// </summary>
  public Vec3i getVoxelIndexFromGridPosition(Vec3 position) {
    Vec3i ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelIndexFromGridPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec2i getTerrainIndexFromGridPosition(Vec3 position) {
    Vec2i ret = agxTerrainSWIGPINVOKE.Terrain_getTerrainIndexFromGridPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3i getVoxelIndexFromWorldPosition(Vec3 position) {
    Vec3i ret = agxTerrainSWIGPINVOKE.Terrain_getVoxelIndexFromWorldPosition(swigCPtr, position);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a 2D terrain index to a 3D voxel index through native code.
  /// </summary>
  public Vec3i getSurfaceVoxelIndexFromTerrainIndex(Vec2i terrainIndex) {
    Vec3i ret = agxTerrainSWIGPINVOKE.Terrain_getSurfaceVoxelIndexFromTerrainIndex(swigCPtr, terrainIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed as a native pointer. The getter below also takes a vector, which native
  /// code may fill, and returns a bool.
  /// </summary>
  public void setForbiddenVoxelsForDynamicMass(Vec3iVector voxelIndices) {
    agxTerrainSWIGPINVOKE.Terrain_setForbiddenVoxelsForDynamicMass(swigCPtr, Vec3iVector.getCPtr(voxelIndices));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getForbiddenVoxelsForDynamicMass(Vec3iVector voxelIndices) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getForbiddenVoxelsForDynamicMass(swigCPtr, Vec3iVector.getCPtr(voxelIndices));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests a single index rather than a vector.
  /// </summary>
  public bool isForbiddenVoxelsForDynamicMass(Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isForbiddenVoxelsForDynamicMass(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool voxelContainsShovel(Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_voxelContainsShovel(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The particle is passed through ParticlePtr.getCPtr, and the bool is returned unchanged.
  /// </summary>
  public bool hasCreatedParticle(ParticlePtr particle) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_hasCreatedParticle(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSameParticleMaterial(ParticlePtr particle) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_hasSameParticleMaterial(swigCPtr, ParticlePtr.getCPtr(particle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an opaque, non-owning pointer wrapper, or null for a zero pointer.
  /// </summary>
  public SWIGTYPE_p_TerrainMassOccupancyController getMassOccupancyController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getMassOccupancyController(swigCPtr);
    SWIGTYPE_p_TerrainMassOccupancyController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TerrainMassOccupancyController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same opaque, non-owning wrapping as getMassOccupancyController.
  /// </summary>
  public SWIGTYPE_p_TerrainMaterialController getMaterialController() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.Terrain_getMaterialController(swigCPtr);
    SWIGTYPE_p_TerrainMaterialController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_TerrainMaterialController(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four arguments are passed by value, so this call cannot update remainingFluidMass in the
  /// caller's variable.
  /// </summary>
  public void adjustFluidMassInGrid(Vec3i binIndex, int binVoxels, float availableFluidMass, float remainingFluidMass) {
    agxTerrainSWIGPINVOKE.Terrain_adjustFluidMassInGrid(swigCPtr, binIndex, binVoxels, availableFluidMass, remainingFluidMass);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Vec3iVector is owned by the caller (flag true).
  /// </summary>
  public Vec3iVector getVoxelsOccupiedByShovel(TerrainToolCollection collection) {
    Vec3iVector ret = new Vec3iVector(agxTerrainSWIGPINVOKE.Terrain_getVoxelsOccupiedByShovel(swigCPtr, TerrainToolCollection.getCPtr(collection)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed by value, and the bool comes from native code.
  /// </summary>
  public bool isPointSubmerged(Vec3 point) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isPointSubmerged(swigCPtr, point);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool voxelHasParticles(Vec3i voxelIndex) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_voxelHasParticles(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry from isForbiddenVoxelsForDynamicMass.
  /// </summary>
  public bool isForbiddenIndex(Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isForbiddenIndex(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a 2D terrain index by value and returns nothing.
  /// </summary>
  public void addTerrainIndexToAvalanche(Vec2i index) {
    agxTerrainSWIGPINVOKE.Terrain_addTerrainIndexToAvalanche(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned as a signed int, so it may be negative.
  /// </summary>
  public int getLowestAllowableVoxelIndexZ() {
    int ret = agxTerrainSWIGPINVOKE.Terrain_getLowestAllowableVoxelIndexZ(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computed by native code on each call.
  /// </summary>
  public Vec3 constructVoxelFieldOffset() {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_constructVoxelFieldOffset(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the flag natively; getIsTerrainPagerTile reads it back from there.
  /// </summary>
  public void setIsTerrainPagerTile(bool isPagerTile) {
    agxTerrainSWIGPINVOKE.Terrain_setIsTerrainPagerTile(swigCPtr, isPagerTile);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIsTerrainPagerTile() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_getIsTerrainPagerTile(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each status query here returns the native bool unchanged.
  /// </summary>
  public bool hasEnabledToolCollections() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_hasEnabledToolCollections(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool shouldUpdateTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_shouldUpdateTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasParticlesInTerrain() {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_hasParticlesInTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments and no result.
  /// </summary>
  public void debugRenderFluidMass() {
    agxTerrainSWIGPINVOKE.Terrain_debugRenderFluidMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// minValue is forwarded as a double to native code.
  /// </summary>
  public void clampHeights(double minValue) {
    agxTerrainSWIGPINVOKE.Terrain_clampHeights(swigCPtr, minValue);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// isSolidVoxel and isActiveSolidVoxel are separate native tests on the same 3D index.
  /// </summary>
  public bool isSolidVoxel(Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isSolidVoxel(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActiveSolidVoxel(Vec3i index) {
    bool ret = agxTerrainSWIGPINVOKE.Terrain_isActiveSolidVoxel(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three velocity lookups: by particle pointer, by world position, or by voxel index, each
  /// through its own native entry.
  /// </summary>
  public Vec3 getVelocityInVoxel(GranularBodyPtr soilParticle) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getVelocityInVoxel(swigCPtr, GranularBodyPtr.getCPtr(soilParticle));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocityInVoxelWorld(Vec3 worldPosition) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getVelocityInVoxelWorld(swigCPtr, worldPosition);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocityInVoxelIndex(Vec3i voxelIndex) {
    Vec3 ret = agxTerrainSWIGPINVOKE.Terrain_getVelocityInVoxelIndex(swigCPtr, voxelIndex);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members are passed to native code as int (SOLID 0, PARTICLE 1, FLUID 2). Inserting or
  /// reordering members shifts what native code receives.
  /// </summary>
  public enum MassType {
    SOLID,
    PARTICLE,
    FLUID
  }

  /// <summary>
  /// Cast to int before native calls (TERRAIN 0, PARTICLE 1, AGGREGATE 2), so the order must stay
  /// aligned with native code.
  /// </summary>
  public enum MaterialType {
    TERRAIN,
    PARTICLE,
    AGGREGATE
  }

}
}
