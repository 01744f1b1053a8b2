/*
 * Exposes a native terrain pager to C# as a step event listener, holding its native pointer and
 * passing it to agxTerrainSWIGPINVOKE for every operation. Most methods make one native call, then
 * check SWIGPendingException and rethrow anything the native side recorded. A pager is built from
 * a tile layout, a reference pose and a template terrain. Rigid bodies and shovels are registered
 * with required and preload radii, and the simulation drives the work through the preCollide and
 * last callbacks. The nested TileAttachments wraps a native record whose fields are read and
 * written through properties. The swigCMemOwn flag decides whether disposal releases native
 * memory.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

public class TerrainPager : agxSDK.StepEventListener {
  /// <summary>
  /// Native address of this pager as its own type. The base class keeps a separately upcast
  /// address, so both must be updated together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn tells Dispose whether this wrapper is responsible
  /// for releasing it. The base receives the upcast pointer while the raw one is kept here.
  /// </summary>
  public TerrainPager(IntPtr cPtr, bool cMemoryOwn) : base(agxTerrainSWIGPINVOKE.TerrainPager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native call receives a null pointer instead of C#
  /// throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TerrainPager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds both the local handle and the base's upcast handle so the two views keep referring to
  /// the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxTerrainSWIGPINVOKE.TerrainPager_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases native memory at most once, under a lock on this wrapper. For referenced classes an
  /// owned pointer drops its reference through unreference. Otherwise an owned pointer cannot be
  /// destroyed from here, and a MethodAccessException is raised.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose skips the release even
          // if the call below fails.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before throwing, so a later Dispose call will not raise the
          // exception again.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // With the handle zeroed, later getCPtr calls on this wrapper pass a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native pager owned by this wrapper, as the true argument shows. A null
  /// templateTerrain is passed as a zero pointer.
  /// </summary>
  public TerrainPager(uint tileResolution, uint tileOverlap, double tileElementSize, double maximumDepth, agx.Vec3 refPoint, agx.Quat refRotation, Terrain templateTerrain) : this(agxTerrainSWIGPINVOKE.new_TerrainPager(tileResolution, tileOverlap, tileElementSize, maximumDepth, refPoint, refRotation, Terrain.getCPtr(templateTerrain)), true) {
    // Errors raised while constructing on the native side are stored rather than thrown across the
    // boundary, and are rethrown here.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TileSpecification getTileSpecification() {
    // The specification wrapper does not own its pointer (false), so disposing it never frees the
    // pager's native data.
    TileSpecification ret = new TileSpecification(agxTerrainSWIGPINVOKE.TerrainPager_getTileSpecification(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setFileCacheDirectory(string dir) {
    // The directory is marshalled as UTF-8 bytes. The returned bool is whatever the native setter
    // reports.
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_setFileCacheDirectory(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(dir));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getFileCacheDirectory() {
    // The native string comes back as UTF-8 bytes and is decoded into a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPager_getFileCacheDirectory(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the storing flag and the maximum compaction depth together in one native call.
  /// </summary>
  public void setShouldStoreCompaction(bool shouldStoreCompaction, uint maximumCompactionDepth) {
    agxTerrainSWIGPINVOKE.TerrainPager_setShouldStoreCompaction(swigCPtr, shouldStoreCompaction, maximumCompactionDepth);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldStoreCompaction() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_getShouldStoreCompaction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeformable(bool deformable) {
    agxTerrainSWIGPINVOKE.TerrainPager_setDeformable(swigCPtr, deformable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeformable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_getDeformable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEmbedCacheFilesInArchive(bool embed) {
    agxTerrainSWIGPINVOKE.TerrainPager_setEmbedCacheFilesInArchive(swigCPtr, embed);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEmbedCacheFilesInArhive() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_getEmbedCacheFilesInArhive(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShouldStoreDeltas(bool shouldStoreDeltas) {
    agxTerrainSWIGPINVOKE.TerrainPager_setShouldStoreDeltas(swigCPtr, shouldStoreDeltas);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldStoreDeltas() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_getShouldStoreDeltas(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TileAttachmentPtrVector getActiveTileAttachments() {
    // The returned vector is owned by its wrapper (true), so disposing it releases that native
    // vector.
    TileAttachmentPtrVector ret = new TileAttachmentPtrVector(agxTerrainSWIGPINVOKE.TerrainPager_getActiveTileAttachments(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SoilSimulationInterface getSoilSimulationInterface() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_getSoilSimulationInterface(swigCPtr);
    // A zero pointer maps to null. A non-zero pointer is wrapped without ownership.
    SoilSimulationInterface ret = (cPtr == IntPtr.Zero) ? null : new SoilSimulationInterface(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a body with two radii, passed through unchanged. The result is the native call's
  /// bool.
  /// </summary>
  public bool add(agx.RigidBody body, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_add__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shovel overload of add, with the same radius arguments and a bool result.
  /// </summary>
  public bool add(Shovel shovel, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_add__SWIG_1(swigCPtr, Shovel.getCPtr(shovel), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a registered body. The bool comes straight from native code.
  /// </summary>
  public bool remove(agx.RigidBody body) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_remove__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_remove__SWIG_1(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Terrain getTemplateTerrain() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_getTemplateTerrain(swigCPtr);
    // A zero pointer gives null. The template terrain wrapper does not take ownership.
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void applyChangesToTemplateTerrain() {
    agxTerrainSWIGPINVOKE.TerrainPager_applyChangesToTemplateTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes both radii for a body through one native call and returns the native bool.
  /// </summary>
  public bool setTileLoadRadiuses(agx.RigidBody body, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPager_setTileLoadRadiuses(swigCPtr, agx.RigidBody.getCPtr(body), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RealPair getTileLoadRadius(agx.RigidBody body) {
    // The pair wrapper owns its native RealPair (true), so it is freed when that wrapper is
    // disposed.
    agx.RealPair ret = new agx.RealPair(agxTerrainSWIGPINVOKE.TerrainPager_getTileLoadRadius(swigCPtr, agx.RigidBody.getCPtr(body)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TerrainDataSource getTerrainDataSource() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_getTerrainDataSource(swigCPtr);
    // The data source comes back as a non-owning wrapper, or null when the native pointer is zero.
    TerrainDataSource ret = (cPtr == IntPtr.Zero) ? null : new TerrainDataSource(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTerrainDataSource(TerrainDataSource tds) {
    // A null tds is passed as a zero pointer.
    agxTerrainSWIGPINVOKE.TerrainPager_setTerrainDataSource(swigCPtr, TerrainDataSource.getCPtr(tds));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The listener notifications and the preCollide and last callbacks all forward straight to the
  /// native pager's implementations.
  /// </summary>
  public override void addNotification() {
    agxTerrainSWIGPINVOKE.TerrainPager_addNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    agxTerrainSWIGPINVOKE.TerrainPager_removeNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void preCollide(double time) {
    // The simulation time argument is forwarded unchanged to the native preCollide.
    agxTerrainSWIGPINVOKE.TerrainPager_preCollide(swigCPtr, time);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void last(double time) {
    agxTerrainSWIGPINVOKE.TerrainPager_last(swigCPtr, time);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The members take the values 0, 1 and 2 in order, and raycast casts the native int straight to
  /// them.
  /// </summary>
  public enum TerrainRaycastResult {
    RAYCAST_NO_RESULT,
    RAYCAST_HIT_ACTIVE_TERRAIN_TILE,
    RAYCAST_RESULT_FROM_DATASOURCE
  }

  /// <summary>
  /// The native call writes into result through the ref parameter. For example, a native return of
  /// 2 is cast to RAYCAST_RESULT_FROM_DATASOURCE, and 0 to RAYCAST_NO_RESULT.
  /// </summary>
  public TerrainPager.TerrainRaycastResult raycast(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 result) {
    int ret = agxTerrainSWIGPINVOKE.TerrainPager_raycast(swigCPtr, start, end, ref result);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (TerrainPager.TerrainRaycastResult)ret;
  }

  public void store(SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t storeData) {
    // Passes the modification vector's pointer to native code, which reads or fills the vector in
    // place.
    agxTerrainSWIGPINVOKE.TerrainPager_store__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t.getCPtr(storeData));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restore(SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t restoreData) {
    // Same pointer passing as store, applied to restoreData.
    agxTerrainSWIGPINVOKE.TerrainPager_restore__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t.getCPtr(restoreData));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t tileLoadEvent {
    set {
      // The setter passes the event's native pointer, or zero for null.
      agxTerrainSWIGPINVOKE.TerrainPager_tileLoadEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t.getCPtr(value));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_tileLoadEvent_get(swigCPtr);
      // The getter wraps the native event without ownership, or returns null for a zero pointer.
      SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t tileUnloadEvent {
    set {
      // Same set and get pattern as tileLoadEvent, applied to the unload event.
      agxTerrainSWIGPINVOKE.TerrainPager_tileUnloadEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t.getCPtr(value));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_tileUnloadEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double getTotalTerrainMass() {
    // The mass is computed by native code and returned as is.
    double ret = agxTerrainSWIGPINVOKE.TerrainPager_getTotalTerrainMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps one native attachment record. It keeps its own ownership flag because the base is
  /// constructed with false.
  /// </summary>
  public class TileAttachments : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public TileAttachments(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper, as the pager's getCPtr does.
    /// </summary>
    public static HandleRef getCPtr(TerrainPager.TileAttachments obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }


    /// <summary>
    /// Hashes the native address, so wrappers that Equals treats as equal also share a hash code.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they point at the same native record, even if they are distinct
    /// C# objects. Objects of other types fall back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      TerrainPager.TileAttachments o = rhs as TerrainPager.TileAttachments;
      if (o != null)
        return (swigCPtr.Handle == o.swigCPtr.Handle);
      else
        return base.Equals(rhs);
    }

    /// <summary>
    /// A null left side is equal only to null. Otherwise the comparison goes through Equals, so a
    /// non-null value compared with null is false.
    /// </summary>
    public static bool operator ==(TerrainPager.TileAttachments o1, TerrainPager.TileAttachments o2) {
      if (System.Object.ReferenceEquals(o1, null))
        return System.Object.ReferenceEquals(o2, null);
      else
        return o1.Equals(o2);
    }

    public static bool operator !=(TerrainPager.TileAttachments o1, TerrainPager.TileAttachments o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false and releases only native memory this wrapper still owns.
    /// </summary>
    ~TileAttachments() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose, finalization is suppressed so the release path does not run a
      // second time.
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike the pager, a non-referenced owned record is deleted directly with
    /// delete_TerrainPager_TileAttachments.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before unreference, so a second Dispose cannot release again.
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
        }
        else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxTerrainSWIGPINVOKE.delete_TerrainPager_TileAttachments(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Each property reads or writes the native field directly with no managed cache, so values set
    /// elsewhere are seen at once.
    /// </summary>
    public double m_lowestPoint {
      set {
        agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_lowestPoint_set(swigCPtr, value);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_lowestPoint_get(swigCPtr);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_highestPoint {
      set {
        agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_highestPoint_set(swigCPtr, value);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_highestPoint_get(swigCPtr);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double m_zOffset {
      set {
        agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_zOffset_set(swigCPtr, value);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_zOffset_get(swigCPtr);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public TerrainRef m_terrainTile {
      set {
        agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_terrainTile_set(swigCPtr, TerrainRef.getCPtr(value));
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_terrainTile_get(swigCPtr);
        // A zero pointer gives null. A non-zero pointer is wrapped as a non-owning TerrainRef.
        TerrainRef ret = (cPtr == IntPtr.Zero) ? null : new TerrainRef(cPtr, false);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Unsigned count field, read and written directly in the native record.
    /// </summary>
    public uint m_unusedCount {
      set {
        agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_unusedCount_set(swigCPtr, value);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = agxTerrainSWIGPINVOKE.TerrainPager_TileAttachments_m_unusedCount_get(swigCPtr);
        if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native record owned by this wrapper and released by Dispose.
    /// </summary>
    public TileAttachments() : this(agxTerrainSWIGPINVOKE.new_TerrainPager_TileAttachments(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
