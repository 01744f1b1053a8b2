/*
 * Gives managed code access to a native reference handle that holds a terrain pager. Each member
 * passes the stored swigCPtr handle, plus any converted arguments, to the matching
 * agxTerrainSWIGPINVOKE entry point and wraps what comes back. Most terrain-specific calls then
 * check SWIGPendingException.Pending and rethrow a pending native error, but most of the mask,
 * listener, object-tree and reference-count calls near the end skip that check. Returned objects
 * wrap native pointers without ownership, except the tile attachment vector, the load-radius pair
 * and the pooled Uuid, which are created owning. The wrapper's own native memory is released at
 * most once, through Dispose or the finalizer, either by unreferencing it or by deleting it,
 * depending on isReferencedClass().
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Equality and hashing use the pager pointer returned by get(), not this wrapper's own handle. Two
/// distinct wrapper objects that hold the same pager therefore compare equal and hash alike.
/// </summary>
public class TerrainPagerRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the reference object. Every call into agxTerrainSWIGPINVOKE passes it, and
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or a later finalizer run finds it false and does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code, and cMemoryOwn decides whether
  /// Dispose will later release it. Assign passes false here, so disposing the wrappers it returns
  /// leaves the native object alone, while the public constructors below pass true.
  /// </summary>
  public TerrainPagerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls. A null reference becomes a zero handle
  /// instead of throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TerrainPagerRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address but leaves swigCMemOwn as it was, so the caller must keep the
  /// ownership flag consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the held pager's address, the same value Equals compares, so equal wrappers always
  /// produce equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return TerrainPager.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Another TerrainPagerRef is equal when get() on both sides yields the same native pager
  /// address. Any other type, including a non-wrapper object, falls back to the base comparison.
  /// </summary>
  public override bool Equals(Object rhs) {
    TerrainPagerRef rhsAsTerrainPagerRef = rhs as TerrainPagerRef;
    if (rhsAsTerrainPagerRef != null)
      return TerrainPager.getCPtr(get()).Handle == TerrainPager.getCPtr(rhsAsTerrainPagerRef.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object compare references directly, which keeps this operator from calling
  /// itself. Two nulls are equal, and a null left side never equals a non-null right side.
  /// Otherwise Equals decides.
  /// </summary>
  public static bool operator ==(TerrainPagerRef o1, TerrainPagerRef o2) {
    if ((object) o1 == null)
      return (object) o2 == null;
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(TerrainPagerRef o1, TerrainPagerRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path. It passes false so only native memory is released, without touching other
  /// managed objects.
  /// </summary>
  ~TerrainPagerRef() {
    Dispose(false);
  }

  /// <summary>
  /// The call order matters. SuppressFinalize runs after the release, so the finalizer does not run
  /// Dispose(false) again for an already released object.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes Dispose and the finalizer take turns on this object, so the ownership flag is
  /// tested and cleared by one caller only.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted objects this wrapper gives up its reference. Otherwise the native
      // reference object is deleted outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so that even if unreference throws, no later Dispose
          // tries to release again.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
            // The underlying cpp instance is removed without an
            // active TerrainPagerRef.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native reference object that this wrapper owns.
          agxTerrainSWIGPINVOKE.delete_TerrainPagerRef(swigCPtr);
        }
      }
      // Runs whether or not this wrapper owned the memory, so every call on a disposed wrapper
      // passes a zero handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new, empty native reference owned by this wrapper. Any error that native code
  /// reports is rethrown once the handle has been stored.
  /// </summary>
  public TerrainPagerRef() : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRef__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native reference that holds the given pager.
  /// </summary>
  public TerrainPagerRef(TerrainPager ptr) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRef__SWIG_1(TerrainPager.getCPtr(ptr)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy-constructs a new owning native reference from rp. A null rp reaches native code as a zero
  /// handle, through getCPtr.
  /// </summary>
  public TerrainPagerRef(TerrainPagerRef rp) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRef__SWIG_2(TerrainPagerRef.getCPtr(rp)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this reference in native code and wraps the pointer that comes back without
  /// ownership. Disposing the result therefore leaves the native reference in place.
  /// </summary>
  public TerrainPagerRef Assign(TerrainPagerRef rp) {
    TerrainPagerRef ret = new TerrainPagerRef(agxTerrainSWIGPINVOKE.TerrainPagerRef_Assign__SWIG_0(swigCPtr, TerrainPagerRef.getCPtr(rp)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but assigns a bare pager. The returned wrapper again does not own
  /// its pointer.
  /// </summary>
  public TerrainPagerRef Assign(TerrainPager ptr) {
    TerrainPagerRef ret = new TerrainPagerRef(agxTerrainSWIGPINVOKE.TerrainPagerRef_Assign__SWIG_1(swigCPtr, TerrainPager.getCPtr(ptr)), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native ordering of this reference against rp. A null rp is passed as a zero handle.
  /// </summary>
  public bool LessThan(TerrainPagerRef rp) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_LessThan(swigCPtr, TerrainPagerRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get(), this wraps the returned pointer even when it is zero, so the
  /// result is never null, even when no pager is held.
  /// </summary>
  public TerrainPager __ref__() {
    TerrainPager ret = new TerrainPager(agxTerrainSWIGPINVOKE.TerrainPagerRef___ref__(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise it returns a non-owning wrapper
  /// for the held pager.
  /// </summary>
  public TerrainPager __deref__() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef___deref__(swigCPtr);
    TerrainPager ret = (cPtr == IntPtr.Zero) ? null : new TerrainPager(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null handling as __deref__. GetHashCode and Equals call this, so each hash or comparison
  /// makes one native call per side.
  /// </summary>
  public TerrainPager get() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_get(swigCPtr);
    TerrainPager ret = (cPtr == IntPtr.Zero) ? null : new TerrainPager(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native negation of the reference. The managed result is passed through unchanged.
  /// </summary>
  public bool Not() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_Not(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_isValid(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the pager from native code as a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public TerrainPager release() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_release(swigCPtr);
    TerrainPager ret = (cPtr == IntPtr.Zero) ? null : new TerrainPager(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the native reference.
  /// </summary>
  public void forceClear() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_forceClear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the held pointers of this reference and rp in native code. Neither wrapper's
  /// swigCPtr or ownership flag changes.
  /// </summary>
  public void swap(TerrainPagerRef rp) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_swap(swigCPtr, TerrainPagerRef.getCPtr(rp));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped without ownership and without a null check, so it is a non-null wrapper
  /// even if native code returns a zero address.
  /// </summary>
  public TileSpecification getTileSpecification() {
    TileSpecification ret = new TileSpecification(agxTerrainSWIGPINVOKE.TerrainPagerRef_getTileSpecification(swigCPtr), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The directory is sent as UTF-8 bytes, and the bool result comes straight from native code.
  /// </summary>
  public bool setFileCacheDirectory(string dir) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_setFileCacheDirectory(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(dir));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Decodes the UTF-8 bytes returned by native code back into a managed string.
  /// </summary>
  public string getFileCacheDirectory() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_getFileCacheDirectory(swigCPtr));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag and the maximum depth are always passed together in one native call, so turning the
  /// flag on or off also sends a depth.
  /// </summary>
  public void setShouldStoreCompaction(bool shouldStoreCompaction, uint maximumCompactionDepth) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setShouldStoreCompaction(swigCPtr, shouldStoreCompaction, maximumCompactionDepth);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldStoreCompaction() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getShouldStoreCompaction(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDeformable(bool deformable) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setDeformable(swigCPtr, deformable);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getDeformable() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getDeformable(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEmbedCacheFilesInArchive(bool embed) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setEmbedCacheFilesInArchive(swigCPtr, embed);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with setEmbedCacheFilesInArchive. The getter's spelling matches its own native entry
  /// point, so renaming one side alone would break the call.
  /// </summary>
  public bool getEmbedCacheFilesInArhive() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getEmbedCacheFilesInArhive(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShouldStoreDeltas(bool shouldStoreDeltas) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setShouldStoreDeltas(swigCPtr, shouldStoreDeltas);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldStoreDeltas() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getShouldStoreDeltas(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing the returned vector releases its native memory.
  /// </summary>
  public TileAttachmentPtrVector getActiveTileAttachments() {
    TileAttachmentPtrVector ret = new TileAttachmentPtrVector(agxTerrainSWIGPINVOKE.TerrainPagerRef_getActiveTileAttachments(swigCPtr), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, or null when native code returns a zero pointer.
  /// </summary>
  public SoilSimulationInterface getSoilSimulationInterface() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getSoilSimulationInterface(swigCPtr);
    SoilSimulationInterface ret = (cPtr == IntPtr.Zero) ? null : new SoilSimulationInterface(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a body with a required radius and a preload radius, both sent unchanged to native
  /// code. The bool result is native code's answer.
  /// </summary>
  public bool add(agx.RigidBody body, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_add__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shovel overload of add. It uses a separate native entry point but takes the same pair of
  /// radii.
  /// </summary>
  public bool add(Shovel shovel, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_add__SWIG_1(swigCPtr, Shovel.getCPtr(shovel), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a body. The result reports native code's outcome.
  /// </summary>
  public bool remove(agx.RigidBody body) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_remove__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Shovel shovel) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_remove__SWIG_1(swigCPtr, Shovel.getCPtr(shovel));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a non-owning wrapper of the template
  /// terrain.
  /// </summary>
  public Terrain getTemplateTerrain() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getTemplateTerrain(swigCPtr);
    Terrain ret = (cPtr == IntPtr.Zero) ? null : new Terrain(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void applyChangesToTemplateTerrain() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_applyChangesToTemplateTerrain(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Updates both radii for an already given body in a single native call.
  /// </summary>
  public bool setTileLoadRadiuses(agx.RigidBody body, double requiredTileRadius, double preloadTileRadius) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_setTileLoadRadiuses(swigCPtr, agx.RigidBody.getCPtr(body), requiredTileRadius, preloadTileRadius);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pair is wrapped with ownership true, so its native memory goes away when the pair
  /// is disposed.
  /// </summary>
  public agx.RealPair getTileLoadRadius(agx.RigidBody body) {
    agx.RealPair ret = new agx.RealPair(agxTerrainSWIGPINVOKE.TerrainPagerRef_getTileLoadRadius(swigCPtr, agx.RigidBody.getCPtr(body)), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public TerrainDataSource getTerrainDataSource() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getTerrainDataSource(swigCPtr);
    TerrainDataSource ret = (cPtr == IntPtr.Zero) ? null : new TerrainDataSource(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the address of tds to the pager.
  /// </summary>
  public void setTerrainDataSource(TerrainDataSource tds) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setTerrainDataSource(swigCPtr, TerrainDataSource.getCPtr(tds));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_addNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_removeNotification(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// preCollide and last forward the simulation time unchanged.
  /// </summary>
  public void preCollide(double time) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_preCollide(swigCPtr, time);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void last(double time) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_last(swigCPtr, time);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// result is passed by reference so native code can write into it. The int return is cast to
  /// TerrainRaycastResult only after the pending-exception check has run.
  /// </summary>
  public TerrainPager.TerrainRaycastResult raycast(agx.Vec3 start, agx.Vec3 end, ref agx.Vec3 result) {
    int ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_raycast(swigCPtr, start, end, ref result);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (TerrainPager.TerrainRaycastResult)ret;
  }

  /// <summary>
  /// storeData is an opaque native vector handle, so store and restore fill and read it entirely in
  /// native code.
  /// </summary>
  public void store(SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t storeData) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_store__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t.getCPtr(storeData));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restore(SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t restoreData) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_restore__SWIG_1(swigCPtr, SWIGTYPE_p_agx__VectorPODT_agxTerrain__TileModification_t.getCPtr(restoreData));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The setter passes the value's native address. The getter wraps a non-zero address without
  /// ownership and returns null for zero.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t tileLoadEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainPagerRef_tileLoadEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t.getCPtr(value));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_tileLoadEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as tileLoadEvent, including the pending-exception checks in both accessors.
  /// </summary>
  public SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t tileUnloadEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainPagerRef_tileUnloadEvent_set(swigCPtr, SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t.getCPtr(value));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_tileUnloadEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event2T_agx__Vec2TT_int_t_agxTerrain__Terrain_p_t(cPtr, false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double getTotalTerrainMass() {
    double ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getTotalTerrainMass(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the end, most calls do not consult SWIGPendingException after returning. Only the
  /// string-based calls and setUuid still check.
  /// </summary>
  public void setMask(int mask) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setMask(swigCPtr, mask);
  }

  public void pre(double time) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_pre(swigCPtr, time);
  }

  public void post(double time) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_post(swigCPtr, time);
  }

  public int getMask() {
    int ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getMask(swigCPtr);
    return ret;
  }

  public void setEnable(bool enable) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setEnable(swigCPtr, enable);
  }

  public bool isEnabled() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_isEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a non-owning wrapper of the simulation.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The native int is converted to EventType by a plain cast.
  /// </summary>
  public agxSDK.EventListener.EventType getType() {
    agxSDK.EventListener.EventType ret = (agxSDK.EventListener.EventType)agxTerrainSWIGPINVOKE.TerrainPagerRef_getType(swigCPtr);
    return ret;
  }

  public uint getPriority() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getPriority(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The path is sent as UTF-8, and a zero result becomes null. This call does check for a pending
  /// exception.
  /// </summary>
  public agx.Component load(string path) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_load(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike tileLoadEvent and tileUnloadEvent, neither accessor here checks for a pending native
  /// exception.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainPagerRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxTerrainSWIGPINVOKE.TerrainPagerRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The single-argument overload below calls a separate native entry point rather than supplying
  /// assignContext itself.
  /// </summary>
  public void addObject(agx.agxObject object_, bool assignContext) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_addObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_), assignContext);
  }

  public void addObject(agx.agxObject object_) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_addObject__SWIG_1(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  public void removeObject(agx.agxObject object_) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_removeObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  /// <summary>
  /// Name-based removal converts the name to UTF-8 and, unlike removal by object, checks for a
  /// pending native exception.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_removeObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_removeObject__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when no address comes back.
  /// </summary>
  public agx.agxObject getObject(string name) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name goes as UTF-8, and the count is returned unchanged.
  /// </summary>
  public uint getNumObjects(string name) {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getNumObjects(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the returned vector does not release native memory.
  /// </summary>
  public agx.ObjectRefVector getObjects() {
    agx.ObjectRefVector ret = new agx.ObjectRefVector(agxTerrainSWIGPINVOKE.TerrainPagerRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void rebind() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// bindPath is encoded to UTF-8 and the result decoded back. Pending native errors are rethrown.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_getImplementationName(swigCPtr));
    return ret;
  }

  public string fullName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_fullName(swigCPtr));
    return ret;
  }

  public string fullPath() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_fullPath__SWIG_0(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Sends the address of root along with this object. The returned UTF-8 path is decoded into a
  /// managed string.
  /// </summary>
  public string fullPath(agx.agxObject root) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxTerrainSWIGPINVOKE.TerrainPagerRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root)));
    return ret;
  }

  public uint getId() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getContext, getRootContext and getNextSibling each return null for a zero pointer and
  /// otherwise a non-owning wrapper.
  /// </summary>
  public agx.agxObject getContext() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public agx.agxObject getRootContext() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getRootContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agx.agxObject node) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
    return ret;
  }

  public agx.agxObject getNextSibling() {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRef_getNextSibling__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public bool isUnique() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_isUnique(swigCPtr);
    return ret;
  }

  public void setContext(agx.agxObject context) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
  }

  public void setId(uint id) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// reference and unreference adjust the native reference count. Dispose calls the parameterless
  /// unreference only when isReferencedClass() is true and this wrapper still owns its memory.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The count is read from native code on each call.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a Uuid from a shared pool instead of constructing one, and hands it the native pointer
  /// with ownership true. A zero pointer yields null without taking anything from the pool.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr temp = agxTerrainSWIGPINVOKE.TerrainPagerRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (temp != IntPtr.Zero) {
        ret = agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(temp, true);
    }
    return ret;
  }

  /// <summary>
  /// Sends the address of uuid. Unlike the other setters nearby, this one rethrows a pending native
  /// exception.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getIndex(swigCPtr);
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxTerrainSWIGPINVOKE.TerrainPagerRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}
