/*
 * Wraps a native ref object that points at a collision Space, and forwards Space operations
 * through that ref to native code. Each wrapper holds the ref's address in a HandleRef plus a flag
 * saying whether it must release the ref. The public constructors create owning refs. Dispose, or
 * the finalizer, either unreferences or deletes the ref, then zeroes the handle. Each method
 * passes the handle and converted arguments (UTF-8 byte arrays for strings, native addresses for
 * wrappers) to agxCollideSWIGPINVOKE and wraps any returned pointer, and many then rethrow an
 * error the native call left pending. Equality and hashing follow the address of the target Space,
 * not the ref, so they change whenever the ref is retargeted.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {
/// <summary>
/// Two wrappers can hold different native ref objects yet compare equal, because identity is taken
/// from the Space each ref currently targets.
/// </summary>
public class SpaceRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the ref object, paired with this wrapper so the wrapper stays reachable
  /// while a P/Invoke call that receives it is running. Dispose resets it to IntPtr.Zero, so later
  /// calls on a disposed wrapper hand native code a zero address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native ref. Dispose clears it before releasing,
  /// so a second Dispose finds it false and releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing address without calling native code. The public constructors pass true.
  /// Assign passes false, so disposing its result leaves that native ref alone.
  /// </summary>
  public SpaceRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets interop calls take a null wrapper: null becomes a HandleRef around IntPtr.Zero instead of
  /// throwing. For example, new SpaceRef((SpaceRef)null) hands native code a zero address.
  /// </summary>
  public static HandleRef getCPtr(SpaceRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper without reading or changing swigCMemOwn and without releasing the
  /// previous address, so the caller has to settle ownership of the old pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the target Space's address, matching Equals, so two refs to one Space hash alike. get()
  /// is called every time, so the hash moves if the ref is assigned, swapped or cleared. Don't
  /// mutate a ref while it is a key in a hash table.
  /// </summary>
  public override int GetHashCode() {
    return Space.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the address of the Space the native SpaceRef points at. For example, new
  /// SpaceRef(a) makes a second native ref to the same Space, and that ref compares equal to a.
  /// </summary>
  public override bool Equals(object rhs) {
    // An argument that is not a SpaceRef, including null, falls back to the base class comparison
    // instead of comparing targets.
    SpaceRef o = rhs as SpaceRef;
    if (o == null)
      return base.Equals(rhs);
    // Each side calls get(), which builds a fresh non-owning Space wrapper. Only the Handle values
    // are compared, so those short-lived wrappers play no part in the result.
    return Space.getCPtr(get()).Handle == Space.getCPtr(o.get()).Handle;
  }

  /// <summary>
  /// ReferenceEquals is used so the null checks don't recurse into this operator. Example: null ==
  /// null is true, null == r is false, and r == null goes to Equals and so to the base comparison.
  /// </summary>
  public static bool operator ==(SpaceRef o1, SpaceRef o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    // Relies on the null check above: o1 is known to be non-null here, so the call cannot fail on
    // the left operand.
    return o1.Equals(o2);  
  }

  /// <summary>
  /// Defined through == so the two operators can never disagree.
  /// </summary>
  public static bool operator !=(SpaceRef o1, SpaceRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called. The body of Dispose(bool) never reads its flag, so this
  /// takes exactly the same release path as an explicit Dispose.
  /// </summary>
  ~SpaceRef() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit release the finalizer has nothing left to do, so it is suppressed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so two threads disposing the same object run this body one at a time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      // For a referenced class the native ref is released with unreference() rather than deleted.
      // The ownership flag and a non-zero handle are required in either branch.
      if (isReferencedClass()) {
	// Clearing swigCMemOwn before the native call makes a repeated Dispose skip this block, even
	// if the call below throws.
	if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	  swigCMemOwn = false;
          try {
		  // Calls the parameterless unreference member of this class, which forwards the current
		  // handle to SpaceRef_unreference__SWIG_1.
		  unreference();
	  } catch (System.AccessViolationException ) {
		// Its an unfortunate effect that Disposing more than once can cause this
		// particular exception, but we cannot do the singleton check within this path
	  }
	}
      } else {
	// Same guard as the referenced branch: non-owning wrappers and already-zeroed handles skip the
	// delete.
	if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
	  swigCMemOwn = false;
	   // Deletes the native ref object itself. Only owning wrappers reach this point.
	   agxCollideSWIGPINVOKE.delete_SpaceRef(swigCPtr);
	 }
      }
      // Runs for owning and non-owning wrappers alike, so every disposed wrapper ends up holding a
      // zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates and owns a new native ref. If construction fails natively, the error is held as
  /// pending instead of crossing the interop boundary.
  /// </summary>
  public SpaceRef() : this(agxCollideSWIGPINVOKE.new_SpaceRef__SWIG_0(), true) {
    // Rethrows the error left pending by the native call, once control is back in managed code.
    // The same two-step pattern follows many calls below.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a new native ref to ptr and owns it, so disposing this wrapper releases only the ref and
  /// not ptr's own wrapper.
  /// </summary>
  public SpaceRef(Space ptr) : this(agxCollideSWIGPINVOKE.new_SpaceRef__SWIG_1(Space.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native ref to the same target as rp. By Equals it compares equal to rp.
  /// </summary>
  public SpaceRef(SpaceRef rp) : this(agxCollideSWIGPINVOKE.new_SpaceRef__SWIG_2(SpaceRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Retargets this ref in native code to whatever rp points at. The returned wrapper is built with
  /// ownership false, so disposing it never touches the native ref. After the call, Equals and
  /// GetHashCode on this wrapper follow the new target.
  /// </summary>
  public SpaceRef Assign(SpaceRef rp) {
    SpaceRef ret = new SpaceRef(agxCollideSWIGPINVOKE.SpaceRef_Assign__SWIG_0(swigCPtr, SpaceRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the SpaceRef overload, but the new target is given as a Space. The result is again a
  /// non-owning wrapper.
  /// </summary>
  public SpaceRef Assign(Space ptr) {
    SpaceRef ret = new SpaceRef(agxCollideSWIGPINVOKE.SpaceRef_Assign__SWIG_1(swigCPtr, Space.getCPtr(ptr)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering comes entirely from native code. Nothing managed is compared here.
  /// </summary>
  public bool LessThan(SpaceRef rp) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_LessThan(swigCPtr, SpaceRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always returns a wrapper, even around a zero address, because there is no zero check here.
  /// __deref__, get and release return null in that case.
  /// </summary>
  public Space __ref__() {
    Space ret = new Space(agxCollideSWIGPINVOKE.SpaceRef___ref__(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the ref is empty. Otherwise it returns a non-owning Space wrapper, so
  /// disposing the result leaves the Space alive.
  /// </summary>
  public Space __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef___deref__(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode call this method, so each comparison or hash costs one native call and
  /// one short-lived wrapper. It returns null when the native pointer is zero.
  /// </summary>
  public Space get() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_get(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native answer unchanged, with no managed logic of its own.
  /// </summary>
  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only native code decides validity. A disposed wrapper still makes the call, passing a zero
  /// handle.
  /// </summary>
  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Space wrapper does not own the Space, and this wrapper still owns its native ref
  /// object. The call leaves swigCMemOwn unchanged.
  /// </summary>
  public Space release() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_release(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards straight to native code. Any error is rethrown only after the native call has
  /// returned.
  /// </summary>
  public void forceClear() {
    agxCollideSWIGPINVOKE.SpaceRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native targets change hands. Each wrapper keeps its own handle, but Equals and
  /// GetHashCode follow the targets, so they change with the swap.
  /// </summary>
  public void swap(SpaceRef rp) {
    // Swaps only what the two native refs point at. Both wrappers keep their own handles and their
    // own ownership flags.
    agxCollideSWIGPINVOKE.SpaceRef_swap(swigCPtr, SpaceRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to native code, and any pending error is raised once the call returns.
  /// </summary>
  public void cleanup() {
    agxCollideSWIGPINVOKE.SpaceRef_cleanup(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its int value, so managed and native numbering must match.
  /// The bool result comes straight from native code.
  /// </summary>
  public bool setBroadPhaseAlgorithm(Space.BroadPhaseAlgorithm algorithm) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_setBroadPhaseAlgorithm(swigCPtr, (int)algorithm);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to the enum. A value with no named member still casts without error,
  /// so callers should not assume one of the declared names.
  /// </summary>
  public Space.BroadPhaseAlgorithm getBroadPhaseAlgorithm() {
    Space.BroadPhaseAlgorithm ret = (Space.BroadPhaseAlgorithm)agxCollideSWIGPINVOKE.SpaceRef_getBroadPhaseAlgorithm(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the Geometry's native address is passed, and the bool comes straight from native code.
  /// This method records nothing on the managed side.
  /// </summary>
  public bool add(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_add(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same address-only handoff as add. Whether removal happened is decided natively.
  /// </summary>
  public bool remove(Geometry geometry) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_remove(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is encoded as UTF-8 bytes. Instead of allocating, it takes a Geometry wrapper from
  /// Geometry's object pool and points it at the returned address with false as the ownership
  /// argument. A zero address yields null. Here the pending-error check runs before any wrapper is
  /// taken from the pool.
  /// </summary>
  public Geometry getGeometry(string name) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning lookup as the name overload, keyed by the Uuid's native address.
  /// </summary>
  public Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getGeometry__SWIG_2(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled lookup as the name overload, keyed by the numeric id, which is passed unchanged.
  /// </summary>
  public Geometry getGeometry(uint id) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getGeometry__SWIG_4(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer without a zero check and without ownership, so the vector stays
  /// native-owned.
  /// </summary>
  public GeometryRefVector getGeometries() {
    GeometryRefVector ret = new GeometryRefVector(agxCollideSWIGPINVOKE.SpaceRef_getGeometries(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three update entry points forwards to its own native call. None of them calls
  /// another on the managed side.
  /// </summary>
  public void updateBroadPhase() {
    agxCollideSWIGPINVOKE.SpaceRef_updateBroadPhase(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void update() {
    agxCollideSWIGPINVOKE.SpaceRef_update(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateNarrowPhase() {
    agxCollideSWIGPINVOKE.SpaceRef_updateNarrowPhase(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view of the native contact vector. It is not a managed copy.
  /// </summary>
  public GeometryContactPtrVector getGeometryContacts() {
    GeometryContactPtrVector ret = new GeometryContactPtrVector(agxCollideSWIGPINVOKE.SpaceRef_getGeometryContacts__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// matches is passed by address so native code can write into the caller's vector. The returned
  /// uint is passed back unchanged.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1, Geometry geometry2) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getGeometryContacts__SWIG_1(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the two-geometry overload, but it filters on a single geometry.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, Geometry geometry1) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getGeometryContacts__SWIG_2(swigCPtr, GeometryContactPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same contact query as above, but it filters by rigid bodies instead of geometries.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, agx.RigidBody body1, agx.RigidBody body2) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getGeometryContacts__SWIG_3(swigCPtr, GeometryContactPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single-body form of the query above. matches is again written by native code.
  /// </summary>
  public uint getGeometryContacts(GeometryContactPtrVector matches, agx.RigidBody body1) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getGeometryContacts__SWIG_4(swigCPtr, GeometryContactPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the vector's native address is passed. The contents are read natively.
  /// </summary>
  public void addGeometryContacts(LocalGeometryContactVector localContacts) {
    agxCollideSWIGPINVOKE.SpaceRef_addGeometryContacts(swigCPtr, LocalGeometryContactVector.getCPtr(localContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the listener's native address is handed over. This method stores no managed reference to
  /// the listener.
  /// </summary>
  public void addListener(SpaceListener listener) {
    agxCollideSWIGPINVOKE.SpaceRef_addListener(swigCPtr, SpaceListener.getCPtr(listener));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool from native code reports the outcome. This wrapper holds no managed listener list to
  /// update.
  /// </summary>
  public bool removeListener(SpaceListener listener) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_removeListener(swigCPtr, SpaceListener.getCPtr(listener));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads differ only in skip. The shorter one calls a separate native entry point, so the
  /// value used without skip is decided natively.
  /// </summary>
  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t particleGeometryPairs, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_testBoundingVolumeOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testBoundingVolumeOverlap(GeometryPtrVector testGeometries, GeometryPairVector geometryPairs, SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t particleGeometryPairs) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_testBoundingVolumeOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), GeometryPairVector.getCPtr(geometryPairs), SWIGTYPE_p_agx__VectorT_std__pairT_agx__Physics__ParticlePtr_agx__Physics__GeometryPtr_t_t.getCPtr(particleGeometryPairs));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with testBoundingVolumeOverlap, the overload without skip maps to its own native function
  /// rather than passing a managed default.
  /// </summary>
  public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts, bool skip) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_testGeometryOverlap__SWIG_0(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts), skip);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool testGeometryOverlap(GeometryPtrVector testGeometries, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_testGeometryOverlap__SWIG_1(swigCPtr, GeometryPtrVector.getCPtr(testGeometries), LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses a pooled GeometryContact wrapper like getGeometry, but passes true as the second argument
  /// where the Geometry lookups pass false. It returns null for a zero address.
  /// </summary>
  public GeometryContact getContact(Geometry g1, Geometry g2) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getContact(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryContact ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = GeometryContact.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Overloads differ only by length. Omitting it selects a different native entry point, not a
  /// managed default value.
  /// </summary>
  public bool intersect(agx.Vec3 point, agx.Vec3 direction, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts, double length) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_intersect__SWIG_0(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts), length);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool intersect(agx.Vec3 point, agx.Vec3 direction, LocalGeometryContactVector geometryContacts, LocalParticleGeometryContactVector particleGeometryContacts) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_intersect__SWIG_1(swigCPtr, point, direction, LocalGeometryContactVector.getCPtr(geometryContacts), LocalParticleGeometryContactVector.getCPtr(particleGeometryContacts));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enables or disables contact reduction natively. The flag is read back with
  /// getEnableContactReduction.
  /// </summary>
  public void setEnableContactReduction(bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableContactReduction(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ulong is passed unchanged. getContactReductionBinResolution reads back the native value.
  /// </summary>
  public void setContactReductionBinResolution(ulong binResolution) {
    agxCollideSWIGPINVOKE.SpaceRef_setContactReductionBinResolution(swigCPtr, binResolution);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableContactReduction() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnableContactReduction(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getContactReductionBinResolution() {
    ulong ret = agxCollideSWIGPINVOKE.SpaceRef_getContactReductionBinResolution(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed as an unsigned 64-bit value with no range check on the managed side.
  /// </summary>
  public void setContactReductionThreshold(ulong threshold) {
    agxCollideSWIGPINVOKE.SpaceRef_setContactReductionThreshold(swigCPtr, threshold);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong getContactReductionThreshold() {
    ulong ret = agxCollideSWIGPINVOKE.SpaceRef_getContactReductionThreshold(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id comes entirely from native code. Nothing on the managed side tracks which ids were
  /// handed out.
  /// </summary>
  public uint getUniqueGroupID() {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getUniqueGroupID(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric form. The string overload below encodes both names as UTF-8 and calls a separate
  /// native function.
  /// </summary>
  public void setEnablePair(uint group1, uint group2, bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnablePair__SWIG_0(swigCPtr, group1, group2, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnablePair(string group1, string group2, bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePair(uint group1, uint group2) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnablePair__SWIG_0(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// String group names are converted to UTF-8 bytes on every call.
  /// </summary>
  public bool getEnablePair(string group1, string group2) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnablePair__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Group ids are passed unchanged. eraseDisabledGroupPair forwards the same pair of ids to its
  /// own native call.
  /// </summary>
  public void insertDisabledGroupPair(uint group1, uint group2) {
    agxCollideSWIGPINVOKE.SpaceRef_insertDisabledGroupPair(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void eraseDisabledGroupPair(uint group1, uint group2) {
    agxCollideSWIGPINVOKE.SpaceRef_eraseDisabledGroupPair(swigCPtr, group1, group2);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer is decided in native code from the two geometry addresses.
  /// </summary>
  public bool canCollide(Geometry g1, Geometry g2) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_canCollide(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableCollisions(Geometry g1, Geometry g2, bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableCollisions(swigCPtr, Geometry.getCPtr(g1), Geometry.getCPtr(g2), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableGeometry(Geometry geometry, bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableGeometry(swigCPtr, Geometry.getCPtr(geometry), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This getter and setOrientedBoundsThreshold pass the double through with no managed validation.
  /// </summary>
  public double getOrientedBoundsThreshold() {
    double ret = agxCollideSWIGPINVOKE.SpaceRef_getOrientedBoundsThreshold(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrientedBoundsThreshold(double threshold) {
    agxCollideSWIGPINVOKE.SpaceRef_setOrientedBoundsThreshold(swigCPtr, threshold);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void commitRemovedContacts() {
    agxCollideSWIGPINVOKE.SpaceRef_commitRemovedContacts(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getGeometryContacts, but it fills a native pair vector. There are four overloads, for
  /// geometry or body filters.
  /// </summary>
  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, Geometry geometry1, Geometry geometry2) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getSeparationPairs__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, Geometry geometry1) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getSeparationPairs__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), Geometry.getCPtr(geometry1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, agx.RigidBody body1, agx.RigidBody body2) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getSeparationPairs__SWIG_2(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSeparationPairs(SWIGTYPE_p_agx__Physics__GeometryPairPtrVector matches, agx.RigidBody body1) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getSeparationPairs__SWIG_3(swigCPtr, SWIGTYPE_p_agx__Physics__GeometryPairPtrVector.getCPtr(matches), agx.RigidBody.getCPtr(body1));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reportOverlap and removeOverlap each forward the two geometry addresses to their own native
  /// call.
  /// </summary>
  public void reportOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideSWIGPINVOKE.SpaceRef_reportOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeOverlap(Geometry geometry1, Geometry geometry2) {
    agxCollideSWIGPINVOKE.SpaceRef_removeOverlap(swigCPtr, Geometry.getCPtr(geometry1), Geometry.getCPtr(geometry2));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning opaque wrapper with no zero check, so the result is never null.
  /// </summary>
  public SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t getDisabledPairs() {
    SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t ret = new SWIGTYPE_p_agx__SetVectorT_agx__SymmetricPairT_agxCollide__Geometry_p_t_t(agxCollideSWIGPINVOKE.SpaceRef_getDisabledPairs(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetParticleCellAssignments() {
    agxCollideSWIGPINVOKE.SpaceRef_resetParticleCellAssignments(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetGeometryCellAssignments(Geometry geometry) {
    agxCollideSWIGPINVOKE.SpaceRef_resetGeometryCellAssignments(swigCPtr, Geometry.getCPtr(geometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code returns a zero address. Otherwise it returns a non-owning opaque
  /// wrapper.
  /// </summary>
  public SWIGTYPE_p_HierarchicalGrid getHierarchicalGrid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getHierarchicalGrid(swigCPtr);
    SWIGTYPE_p_HierarchicalGrid ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HierarchicalGrid(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native particle-geometry contacts, wrapped even if the
  /// address is zero.
  /// </summary>
  public ParticleGeometryContactVector getParticleGeometryContacts() {
    ParticleGeometryContactVector ret = new ParticleGeometryContactVector(agxCollideSWIGPINVOKE.SpaceRef_getParticleGeometryContacts(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParticlePairContactVector getParticleParticleContacts() {
    ParticlePairContactVector ret = new ParticlePairContactVector(agxCollideSWIGPINVOKE.SpaceRef_getParticleParticleContacts(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computed on each call in native code. Nothing is cached here.
  /// </summary>
  public uint computeNumberOfEnabledContactPoints() {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_computeNumberOfEnabledContactPoints(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other returned objects in this class, this wrapper is built with ownership true, so
  /// disposing it releases the native state object.
  /// </summary>
  public DisabledCollisionsState findDisabledCollisionsState() {
    DisabledCollisionsState ret = new DisabledCollisionsState(agxCollideSWIGPINVOKE.SpaceRef_findDisabledCollisionsState(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void synchronizeTransforms() {
    agxCollideSWIGPINVOKE.SpaceRef_synchronizeTransforms(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void synchronizeBounds() {
    agxCollideSWIGPINVOKE.SpaceRef_synchronizeBounds(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The title is converted to UTF-8 before the call. Output happens natively.
  /// </summary>
  public void printContacts(string title) {
    agxCollideSWIGPINVOKE.SpaceRef_printContacts(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(title));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableParticleGridTasks(bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableParticleGridTasks(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void optimizeGridCellFitting() {
    agxCollideSWIGPINVOKE.SpaceRef_optimizeGridCellFitting(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero address. Otherwise the TaskGroup wrapper is non-owning.
  /// </summary>
  public agx.TaskGroup getUpdateTask() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getUpdateTask(swigCPtr);
    agx.TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new agx.TaskGroup(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is sent as UTF-8 bytes. A zero result becomes null, and a non-null Component wrapper
  /// is non-owning.
  /// </summary>
  public agx.Component load(string path) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_load(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    agx.Component ret = (cPtr == IntPtr.Zero) ? null : new agx.Component(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The event object crosses only as an address. Neither accessor checks the pending-error state,
  /// and get returns null for a zero address.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t addObjectEvent {
    set {
      agxCollideSWIGPINVOKE.SpaceRef_addObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_addObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as addObjectEvent: the setter passes an address, and the getter returns a
  /// non-owning wrapper or null.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t removeObjectEvent {
    set {
      agxCollideSWIGPINVOKE.SpaceRef_removeObjectEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t.getCPtr(value));
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_removeObjectEvent_get(swigCPtr);
      SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Two overloads. The one without assignContext calls a separate native function instead of
  /// supplying a managed default.
  /// </summary>
  public void addObject(agx.agxObject object_, bool assignContext) {
    agxCollideSWIGPINVOKE.SpaceRef_addObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_), assignContext);
  }

  public void addObject(agx.agxObject object_) {
    agxCollideSWIGPINVOKE.SpaceRef_addObject__SWIG_1(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  public void removeObject(agx.agxObject object_) {
    agxCollideSWIGPINVOKE.SpaceRef_removeObject__SWIG_0(swigCPtr, agx.agxObject.getCPtr(object_));
  }

  /// <summary>
  /// The name is UTF-8 encoded and the index is passed unchanged to native code.
  /// </summary>
  public void removeObject(string name, uint index) {
    agxCollideSWIGPINVOKE.SpaceRef_removeObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeObject(string name) {
    agxCollideSWIGPINVOKE.SpaceRef_removeObject__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllObjects() {
    agxCollideSWIGPINVOKE.SpaceRef_removeAllObjects(swigCPtr);
  }

  /// <summary>
  /// Returns null if native code finds nothing. A non-null result is a non-owning wrapper.
  /// </summary>
  public agx.agxObject getObject(string name, uint index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getObject__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), index);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.agxObject getObject(string name) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getObject__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumObjects(string name) {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getNumObjects(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native vector without ownership or a zero check.
  /// </summary>
  public agx.ObjectRefVector getObjects() {
    agx.ObjectRefVector ret = new agx.ObjectRefVector(agxCollideSWIGPINVOKE.SpaceRef_getObjects(swigCPtr), false);
    return ret;
  }

  public void rebind() {
    agxCollideSWIGPINVOKE.SpaceRef_rebind(swigCPtr);
  }

  public void printSubtree() {
    agxCollideSWIGPINVOKE.SpaceRef_printSubtree(swigCPtr);
  }

  public void setEnableRebind(bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableRebind(swigCPtr, flag);
  }

  public bool getEnableRebind() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnableRebind(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Strings are converted in both directions: bindPath is sent as UTF-8 bytes, and the result is
  /// decoded back from UTF-8.
  /// </summary>
  public string generateName(string bindPath) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_generateName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(bindPath)));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is decoded from UTF-8 bytes returned by native code.
  /// </summary>
  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_getName(swigCPtr));
    return ret;
  }

  public void setName(string name) {
    agxCollideSWIGPINVOKE.SpaceRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getImplementationName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_getImplementationName(swigCPtr));
    return ret;
  }

  public string fullName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_fullName(swigCPtr));
    return ret;
  }

  public string fullPath() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_fullPath__SWIG_0(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Same as fullPath() but relative to root, which is passed by native address.
  /// </summary>
  public string fullPath(agx.agxObject root) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.SpaceRef_fullPath__SWIG_1(swigCPtr, agx.agxObject.getCPtr(root)));
    return ret;
  }

  public uint getId() {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getContext, getRootContext and getNextSibling all return null for a zero address and otherwise
  /// a non-owning agxObject wrapper.
  /// </summary>
  public agx.agxObject getContext() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public agx.agxObject getRootContext() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getRootContext__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public bool hasParent(agx.agxObject node) {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_hasParent(swigCPtr, agx.agxObject.getCPtr(node));
    return ret;
  }

  public agx.agxObject getNextSibling() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getNextSibling__SWIG_0(swigCPtr);
    agx.agxObject ret = (cPtr == IntPtr.Zero) ? null : new agx.agxObject(cPtr, false);
    return ret;
  }

  public bool isUnique() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_isUnique(swigCPtr);
    return ret;
  }

  public void setContext(agx.agxObject context) {
    agxCollideSWIGPINVOKE.SpaceRef_setContext(swigCPtr, agx.agxObject.getCPtr(context));
  }

  public void setId(uint id) {
    agxCollideSWIGPINVOKE.SpaceRef_setId(swigCPtr, id);
  }

  /// <summary>
  /// Passes a raw IntPtr through unchanged, so the caller must supply a valid native address.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.SpaceRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.SpaceRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxCollideSWIGPINVOKE.SpaceRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload for owning wrappers of referenced classes. A direct call on such a
  /// wrapper is in addition to the call made when it is disposed.
  /// </summary>
  public void unreference() {
    agxCollideSWIGPINVOKE.SpaceRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the count natively on each call.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxCollideSWIGPINVOKE.SpaceRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxCollideSWIGPINVOKE.SpaceRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a pooled Uuid wrapper and passes true as its second argument, as getContact does. It
  /// returns null when native code returns zero.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.SpaceRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Only the Uuid's native address is sent. A pending native error is rethrown afterwards.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.SpaceRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.SpaceRef_getIndex(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The serialization flag is forwarded unchanged. getEnableSerialization reads it back natively.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnableSerialization(swigCPtr);
    return ret;
  }

  /// <summary>
  /// setEnableUuidGeneration and getEnableUuidGeneration each forward to their own native call with
  /// no managed state.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCollideSWIGPINVOKE.SpaceRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCollideSWIGPINVOKE.SpaceRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
