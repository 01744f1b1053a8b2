/*
 * Wraps a native collision space behind a managed handle and forwards every operation to
 * agxCollideSWIGPINVOKE with the stored pointer. After its one native call, each wrapper method
 * checks SWIGPendingException.Pending and rethrows whatever the native side recorded, so native
 * errors surface as managed exceptions at the call site. Native results come back as non-owning
 * views, as pooled wrappers, or, for a few calls, as owned objects. The handle in swigCPtr is
 * shared by all members: it is set at construction or reconfiguration and cleared by Dispose,
 * after which calls pass a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

/// <summary>
/// Managed face of a collision space. Geometries are added and removed, the broad and narrow phases
/// are run, and contacts, separations and overlap queries are read back. Group-pair and
/// per-geometry switches control which collisions are considered.
/// </summary>
public class Space : agx.Component {
  /// <summary>
  /// Pointer to the native Space itself. The base class separately holds the upcast Component
  /// pointer, which the native side may place at a different address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base receives the upcast pointer so Component members
  /// address the right subobject, while this class keeps the raw Space pointer. cMemoryOwn decides
  /// whether Dispose will try to release the native object.
  /// </summary>
  public Space(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Space_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Space to native calls; a null argument becomes a zero handle, so
  /// the native side receives a null pointer rather than a managed exception.
  /// </summary>
  public static HandleRef getCPtr(Space obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints an existing wrapper at a new native object, updating this class's handle first and
  /// then the base with the upcast form, so both layers agree on the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer (IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Space_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases native ownership once. The flag is cleared before the native call, so a repeated or
  /// concurrent Dispose finds swigCMemOwn false and skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance serialises Dispose calls that race from different threads on the
    // same wrapper.
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of being deleted directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while dropping the reference is caught here, so Dispose
            // still goes on to clear the handle and dispose the base.
            unreference();
  } catch (System.AccessViolationException) {
  }
        }
      }
      else {
        // For a non-reference-counted Space the destructor cannot be called from here, so an
        // owning wrapper clears its flag and throws. That throw also skips the handle reset and
        // base disposal below.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes later calls through this wrapper pass a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Broad-phase choice passed to native code as its integer value, for example HIERARCHICAL_GRID
  /// goes over as 1.
  /// </summary>
  public enum BroadPhaseAlgorithm {
    INVALID_BROAD_PHASE_ALGORITHM = -1,
    SWEEP_AND_PRUNE = 0,
    HIERARCHICAL_GRID = 1,
  }


  /// <summary>
  /// Creates a new native Space that this wrapper owns (cMemoryOwn is true), so Dispose is
  /// responsible for releasing it.
  /// </summary>
  public Space() : this(agxCollideSWIGPINVOKE.new_Space(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native cleanup; the wrapper and its handle stay valid afterwards.
  /// </summary>
  public void cleanup() {
    agxCollideSWIGPINVOKE.Space_cleanup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is cast to int for the native call. The returned bool is the native side's success
  /// flag, so a false result means the algorithm was not applied.
  /// </summary>
  public bool setBroadPhaseAlgorithm(Space.BroadPhaseAlgorithm algorithm) {
    bool ret = agxCollideSWIGPINVOKE.Space_setBroadPhaseAlgorithm(swigCPtr, (int)algorithm);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum without validation, so a value outside the listed
  /// members comes back as an unnamed enum value rather than an error.
  /// </summary>
  public Space.BroadPhaseAlgorithm getBroadPhaseAlgorithm() {
    Space.BroadPhaseAlgorithm ret = (Space.BroadPhaseAlgorithm)agxCollideSWIGPINVOKE.Space_getBroadPhaseAlgorithm(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the geometry's native pointer, which is zero for a null argument; the bool reports
  /// whether the native space accepted it.
  /// </summary>
  public bool add(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.Space_add(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors add. The bool is the native result, so callers can tell whether the geometry was
  /// present to remove.
  /// </summary>
  public bool remove(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.Space_remove(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks the geometry up by Uuid and returns null when the native side gives back a zero pointer.
  /// </summary>
  public Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
	if (cPtr != IntPtr.Zero) {
	  // The wrapper is taken from Geometry's object pool rather than newly allocated, and it is
	  // reconfigured as non-owning, so disposing it leaves the native geometry alive in the space.
	  ret = Geometry.GetObjectPool().GetItem();
	  ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  /// <summary>
  /// Same lookup by numeric id, with the same null-on-zero and pooled, non-owning wrapping.
  /// </summary>
  public Geometry getGeometry(uint id) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getGeometry__SWIG_4(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
	if (cPtr != IntPtr.Zero) {
	  ret = Geometry.GetObjectPool().GetItem();
	  ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the space's geometry list. Disposing the vector does not free the
  /// native storage, and its contents are whatever the native side holds when it is read.
  /// </summary>
  public GeometryRefVector getGeometries() {
    GeometryRefVector ret = new GeometryRefVector(agxCollideSWIGPINVOKE.Space_getGeometries(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each update entry point forwards straight to the matching native stage; no state is kept on
  /// the managed side between them, so their relative order is decided entirely by the caller.
  /// </summary>
  public void updateBroadPhase() {
    agxCollideSWIGPINVOKE.Space_updateBroadPhase(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void update() {
    agxCollideSWIGPINVOKE.Space_update(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateNarrowPhase() {
    agxCollideSWIGPINVOKE.Space_updateNarrowPhase(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the space's current geometry contacts, as held natively at the moment it is
  /// read.
  /// </summary>
  public GeometryContactPtrVector getGeometryContacts() {
    GeometryContactPtrVector ret = new GeometryContactPtrVector(agxCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied matches vector with contacts between the two geometries and returns
  /// a count as uint; the vector is passed by native pointer, so it must be a live, undisposed
  /// wrapper.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1, Geometry geometry2) {
    uint ret = agxCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_1(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-geometry form: the same matches vector and count, filtered by one geometry only.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1) {
    uint ret = agxCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_2(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-based forms take RigidBody handles instead of geometries, in both the pair form and the
  /// single-body form below; a null body becomes a zero pointer.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, agx.RigidBody body1, agx.RigidBody body2) {
    uint ret = agxCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_3(swigCPtr, GeometryContactPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryContacts(GeometryContactPtrVector matches, agx.RigidBody body1) {
    uint ret = agxCollideSWIGPINVOKE.Space_getGeometryContacts__SWIG_4(swigCPtr, GeometryContactPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands a vector of locally computed contacts to the native space by pointer; the managed vector
  /// is not consumed or disposed here.
  /// </summary>
  public void addGeometryContacts(LocalGeometryContactVector localContacts) {
    agxCollideSWIGPINVOKE.Space_addGeometryContacts(swigCPtr, LocalGeometryContactVector.getCPtr(localContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registers a listener by its native pointer only; nothing on the managed side keeps the
  /// listener wrapper reachable.
  /// </summary>
  public void addListener(SpaceListener listener) {
    agxCollideSWIGPINVOKE.Space_addListener(swigCPtr, SpaceListener.getCPtr(listener));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool is the native result of the removal, so false means the native side did not remove
  /// the listener.
  /// </summary>
  public bool removeListener(SpaceListener listener) {
    bool ret = agxCollideSWIGPINVOKE.Space_removeListener(swigCPtr, SpaceListener.getCPtr(listener));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overlap test whose results are written into the two caller-supplied output vectors, one for
  /// geometry pairs and one for particle–geometry pairs. The skip flag is forwarded as given, and
  /// the overload without it calls a separate native entry point.
  /// </summary>
  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t particleGeometryPairs, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t particleGeometryPairs) {
    bool ret = agxCollideSWIGPINVOKE.Space_testBoundingVolumeOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry-level overlap test that writes full local contacts into the caller's two output
  /// vectors and returns the native bool.
  /// </summary>
  public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts) {
    bool ret = agxCollideSWIGPINVOKE.Space_testGeometryOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when no native contact exists for the pair. Otherwise it returns a pooled wrapper
  /// reconfigured with ownership true, unlike getGeometry's non-owning wrappers, so disposing this
  /// contact releases its native object.
  /// </summary>
  public GeometryContact getContact(Geometry g1, Geometry g2) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getContact(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryContact ret = null;
	if (cPtr != IntPtr.Zero) {
	  ret = GeometryContact.GetObjectPool().GetItem();
	  ret.ReconfigurePooledObject(cPtr, true);
	}
    return ret;
  }

  /// <summary>
  /// Ray query from point along direction. Hits go into the caller's geometry and particle contact
  /// vectors, and the overload without length uses a separate native entry point.
  /// </summary>
  public bool intersect(agx.Vec3 point, agx.Vec3 direction, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts, double length) {
    bool ret = agxCollideSWIGPINVOKE.Space_intersect__SWIG_0(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts), length);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersect(agx.Vec3 point, agx.Vec3 direction, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts) {
    bool ret = agxCollideSWIGPINVOKE.Space_intersect__SWIG_1(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Contact reduction is configured by three independent native settings: an enable flag, a bin
  /// resolution and a threshold. Each has a setter and a getter below, and all values pass through
  /// unchanged.
  /// </summary>
  public void setEnableContactReduction(bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableContactReduction(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bin resolution is passed as a 64-bit unsigned value, so negative settings cannot be expressed
  /// from this API.
  /// </summary>
  public void setContactReductionBinResolution(ulong binResolution) {
    agxCollideSWIGPINVOKE.Space_setContactReductionBinResolution(swigCPtr, binResolution);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableContactReduction() {
    bool ret = agxCollideSWIGPINVOKE.Space_getEnableContactReduction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getContactReductionBinResolution() {
    ulong ret = agxCollideSWIGPINVOKE.Space_getContactReductionBinResolution(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setContactReductionThreshold(ulong threshold) {
    agxCollideSWIGPINVOKE.Space_setContactReductionThreshold(swigCPtr, threshold);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getContactReductionThreshold() {
    ulong ret = agxCollideSWIGPINVOKE.Space_getContactReductionThreshold(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a group id from the native space as uint, usable with the numeric setEnablePair and
  /// disabled-pair calls.
  /// </summary>
  public uint getUniqueGroupID() {
    uint ret = agxCollideSWIGPINVOKE.Space_getUniqueGroupID(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric-group form of the pair switch; group ids and the flag go straight to native code.
  /// </summary>
  public void setEnablePair(uint group1, uint group2, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnablePair__SWIG_0(swigCPtr, group1, group2, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named-group form. Each name is converted to UTF-8 bytes before the call, so non-ASCII group
  /// names reach native code intact.
  /// </summary>
  public void setEnablePair(string group1, string group2, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePair(uint group1, uint group2) {
    bool ret = agxCollideSWIGPINVOKE.Space_getEnablePair__SWIG_0(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the pair switch by group names, with the same UTF-8 conversion as the setter.
  /// </summary>
  public bool getEnablePair(string group1, string group2) {
    bool ret = agxCollideSWIGPINVOKE.Space_getEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Direct insert and erase on the disabled group-pair set, taking numeric ids only.
  /// </summary>
  public void insertDisabledGroupPair(uint group1, uint group2) {
    agxCollideSWIGPINVOKE.Space_insertDisabledGroupPair(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void eraseDisabledGroupPair(uint group1, uint group2) {
    agxCollideSWIGPINVOKE.Space_eraseDisabledGroupPair(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native space whether the two geometries may collide; null arguments become zero
  /// pointers.
  /// </summary>
  public bool canCollide(Geometry g1, Geometry g2) {
    bool ret = agxCollideSWIGPINVOKE.Space_canCollide(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Per-pair switch keyed on two geometries, distinct from the group-based pairs above.
  /// </summary>
  public void setEnableCollisions(Geometry g1, Geometry g2, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableCollisions(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Turns a single geometry on or off for collision inside this space.
  /// </summary>
  public void setEnableGeometry(Geometry geometry, bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableGeometry(swigCPtr, Geometry.getCPtr(geometry), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Threshold getter and setter forwarded as a double with no managed range check.
  /// </summary>
  public double getOrientedBoundsThreshold() {
    double ret = agxCollideSWIGPINVOKE.Space_getOrientedBoundsThreshold(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrientedBoundsThreshold(double threshold) {
    agxCollideSWIGPINVOKE.Space_setOrientedBoundsThreshold(swigCPtr, threshold);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native commit of removed contacts; nothing is buffered on the managed
  /// side.
  /// </summary>
  public void commitRemovedContacts() {
    agxCollideSWIGPINVOKE.Space_commitRemovedContacts(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separation queries parallel getGeometryContacts: a caller-owned output vector, then filtering
  /// by two geometries, one geometry, two bodies or one body, each returning a uint count.
  /// </summary>
  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, Geometry geometry1, Geometry geometry2) {
    uint ret = agxCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, Geometry geometry1) {
    uint ret = agxCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, agx.RigidBody body1, agx.RigidBody body2) {
    uint ret = agxCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_2(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, agx.RigidBody body1) {
    uint ret = agxCollideSWIGPINVOKE.Space_getSeparationPairs__SWIG_3(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overlap reporting and removal act on a geometry pair by native pointer and return nothing, so
  /// their outcome is not visible here.
  /// </summary>
  public void reportOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideSWIGPINVOKE.Space_reportOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideSWIGPINVOKE.Space_removeOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning view of the native set of disabled geometry pairs; disposing it leaves the set
  /// intact.
  /// </summary>
  public SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t getDisabledPairs() {
    SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t(agxCollideSWIGPINVOKE.Space_getDisabledPairs(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cell-assignment resets: the first covers all particles, the second only the given geometry.
  /// </summary>
  public void resetParticleCellAssignments() {
    agxCollideSWIGPINVOKE.Space_resetParticleCellAssignments(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetGeometryCellAssignments(Geometry geometry) {
    agxCollideSWIGPINVOKE.Space_resetGeometryCellAssignments(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero native pointer; the wrapper is non-owning. The pending-exception check
  /// runs after wrapping, which differs from the pooled lookups above.
  /// </summary>
  public SWIGTYPE_p_HierarchicalGrid getHierarchicalGrid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getHierarchicalGrid(swigCPtr);
    SWIGTYPE_p_HierarchicalGrid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HierarchicalGrid(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Particle–geometry and particle–particle contacts are both returned as non-owning views of
  /// native storage.
  /// </summary>
  public ParticleGeometryContactVector getParticleGeometryContacts() {
    ParticleGeometryContactVector ret = new ParticleGeometryContactVector(agxCollideSWIGPINVOKE.Space_getParticleGeometryContacts(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePairContactVector getParticleParticleContacts() {
    ParticlePairContactVector ret = new ParticlePairContactVector(agxCollideSWIGPINVOKE.Space_getParticleParticleContacts(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count computed natively and returned as uint.
  /// </summary>
  public uint computeNumberOfEnabledContactPoints() {
    uint ret = agxCollideSWIGPINVOKE.Space_computeNumberOfEnabledContactPoints(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other returned objects, this state is wrapped with ownership true, so the caller's
  /// Dispose releases the native copy.
  /// </summary>
  public DisabledCollisionsState findDisabledCollisionsState() {
    DisabledCollisionsState ret = new DisabledCollisionsState(agxCollideSWIGPINVOKE.Space_findDisabledCollisionsState(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transform and bounds synchronisation are separate native steps, and the wrapper does not chain
  /// them.
  /// </summary>
  public void synchronizeTransforms() {
    agxCollideSWIGPINVOKE.Space_synchronizeTransforms(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void synchronizeBounds() {
    agxCollideSWIGPINVOKE.Space_synchronizeBounds(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The title is converted to UTF-8 bytes before being passed to the native print routine.
  /// </summary>
  public void printContacts(string title) {
    agxCollideSWIGPINVOKE.Space_printContacts(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(title));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Enable flag for particle grid tasks, forwarded unchanged.
  /// </summary>
  public void setEnableParticleGridTasks(bool flag) {
    agxCollideSWIGPINVOKE.Space_setEnableParticleGridTasks(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void optimizeGridCellFitting() {
    agxCollideSWIGPINVOKE.Space_optimizeGridCellFitting(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer; otherwise the task group is wrapped without ownership, so
  /// disposing it leaves the native task alive.
  /// </summary>
  public agx.TaskGroup getUpdateTask() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Space_getUpdateTask(swigCPtr);
    agx.TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new agx.TaskGroup(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
