/*
 * Exposes a native reference-holding handle to a Track to managed code. Nearly every method passes
 * the handle in swigCPtr to a static entry point in agxVehicleSWIGPINVOKE and turns any returned
 * native pointer into a managed wrapper. Returned wrappers for Track, RigidBody, Constraint,
 * Geometry and Uuid come from per-type object pools and are re-pointed in place; the other wrapper
 * types are newly constructed. swigCMemOwn decides whether Dispose releases the native object.
 * Once Dispose has run, swigCPtr is zero, so later calls hand a null handle to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace agxVehicle {

public class TrackRef : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef pairs the native address with this wrapper, which keeps the wrapper from being
  /// collected while a P/Invoke call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a second Dispose finds it false and skips the release.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stores the pointer and ownership flag as given, with no check for a zero pointer. The
  /// constructors below pass true for objects they create. Accessors elsewhere pass false for
  /// objects that belong to something else.
  /// </summary>
  public TrackRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Static so it can accept null: a null TrackRef becomes a zero HandleRef, and that is what the
  /// native call receives. Every method that takes a TrackRef argument goes through here.
  /// </summary>
  public static HandleRef getCPtr(TrackRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces only the address. The ownership flag is left as it is, and the previously held native
  /// object is not released.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) { swigCPtr = new HandleRef(this, cPtr); }
  /// <summary>
  /// Hashes the address of the Track this reference points at, not the address of the reference
  /// object. This matches Equals. Each call makes a native get() call and draws a Track wrapper
  /// from the pool.
  /// </summary>
  public override int GetHashCode() {
    return Track.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    // The as-cast yields null both for a null argument and for an object of another type, so both
    // take the base.Equals path.
    TrackRef r = rhs as TrackRef;
    if (r == null)
      return base.Equals(rhs);
    // Handle equality is address identity of the Track pointed at: different native ref objects
    // pointing at the same Track compare equal here.
    return Track.getCPtr(get()).Handle == Track.getCPtr(r.get()).Handle;
  }

  /// <summary>
  /// ReferenceEquals is used so the null test does not call this operator again. Two nulls compare
  /// equal, and a null left side equals only a null right side. Otherwise the result comes from
  /// Equals, i.e. from the Track addresses.
  /// </summary>
  public static bool operator==(TrackRef o1, TrackRef o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the exact negation of operator==, so the null handling and the address comparison
  /// carry over unchanged.
  /// </summary>
  public static bool operator!=(TrackRef o1, TrackRef o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
  /// Dispose(bool) ignores its argument, so this path performs the same native release, but on the
  /// finalizer thread.
  /// </summary>
  ~TrackRef() {
  Dispose(false);
  }

  /// <summary>
  /// Explicit release path for callers that create or own a TrackRef.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Removes the object from the finalization queue, since the native side has already been dealt
    // with.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Has two release strategies chosen by isReferencedClass(). One drops a reference count through
  /// unreference(); the other deletes the native object outright. Both run only when this wrapper
  /// owns the object and the handle is non-zero. The lock on this keeps concurrent Dispose calls,
  /// for example an explicit one racing the finalizer, from both entering the release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn)
        {
          if (swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before the native call. If the call throws or the method runs
            // again, the release is not attempted a second time.
            swigCMemOwn = false;
            try {
              // This calls the parameterless unreference() defined below on this handle. An
              // AccessViolationException from it is caught and discarded, so Dispose itself does
              // not throw for that case.
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
      }
      else
      {
        if (swigCMemOwn) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            // Non-referenced path: the native TrackRef object is deleted directly instead of
            // having its count decremented.
            agxVehicleSWIGPINVOKE.delete_TrackRef(swigCPtr);
          }
        }
      }
      // Reached whether or not this wrapper owned the object. Non-owning wrappers are also left
      // with a zero handle after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference and takes ownership of it. The pending-exception check runs
  /// after the base constructor has already stored the pointer. If it throws, the half-built
  /// wrapper is left to the finalizer, which releases it.
  /// </summary>
  public TrackRef() : this(agxVehicleSWIGPINVOKE.new_TrackRef__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native reference to the given Track and owns that reference object. A null Track
  /// is passed as a zero handle.
  /// </summary>
  public TrackRef(Track ptr) : this(agxVehicleSWIGPINVOKE.new_TrackRef__SWIG_1(Track.getCPtr(ptr)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side builds a second reference object from rp, and this wrapper
  /// owns it. Disposing either wrapper does not dispose the other wrapper's native object.
  /// </summary>
  public TrackRef(TrackRef rp) : this(agxVehicleSWIGPINVOKE.new_TrackRef__SWIG_2(TrackRef.getCPtr(rp)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp into this native reference. The returned wrapper is built with ownership false, so
  /// disposing it only zeroes its own handle and releases nothing.
  /// </summary>
  public TrackRef Assign(TrackRef rp) {
    TrackRef ret = new TrackRef(agxVehicleSWIGPINVOKE.TrackRef_Assign__SWIG_0(swigCPtr, TrackRef.getCPtr(rp)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the TrackRef overload, but the source is a bare Track; its address goes through
  /// Track.getCPtr.
  /// </summary>
  public TrackRef Assign(Track ptr) {
    TrackRef ret = new TrackRef(agxVehicleSWIGPINVOKE.TrackRef_Assign__SWIG_1(swigCPtr, Track.getCPtr(ptr)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided entirely on the native side; only the boolean is passed back.
  /// </summary>
  public bool LessThan(TrackRef rp) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_LessThan(swigCPtr, TrackRef.getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same retrieval pattern as get(). A zero result gives null, and a non-zero one
  /// gives a pooled, non-owning Track wrapper.
  /// </summary>
  public Track __ref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef___ref__(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Retrieves the Track exactly as get() does, through a different native entry point.
  /// </summary>
  public Track __deref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef___deref__(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Turns the native result into a Track in three steps: a zero pointer returns null; otherwise a
  /// wrapper is taken from Track.GetObjectPool() and re-pointed with ownership false. Because the
  /// pending-exception check comes first, no pooled wrapper is drawn when the native call failed.
  /// GetHashCode and Equals both depend on this method.
  /// </summary>
  public Track get() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_get(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native logical negation of the reference, which reports whether it holds a Track.
  /// </summary>
  public bool Not() {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_Not(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes straight from the native side. Use it before calling Track methods, because
  /// get() returns null on an empty reference.
  /// </summary>
  public bool isValid() {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_isValid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Track comes back in a non-owning pooled wrapper, like get(). This wrapper does not take
  /// over any release duty for it.
  /// </summary>
  public Track release() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_release(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Clears the native reference; nothing here changes swigCPtr or swigCMemOwn.
  /// </summary>
  public void forceClear() {
    agxVehicleSWIGPINVOKE.TrackRef_forceClear(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the targets of the two native reference objects. The managed wrappers keep their own
  /// handles and ownership flags.
  /// </summary>
  public void swap(TrackRef rp) {
    agxVehicleSWIGPINVOKE.TrackRef_swap(swigCPtr, TrackRef.getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call. A match arrives as a pooled, non-owning
  /// Track, and a miss as null.
  /// </summary>
  public Track find(agxSDK.Simulation simulation, string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_find__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks a Track up by Uuid instead of by name. A miss gives null, as in the name overload.
  /// </summary>
  public Track find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_find__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned vector is built with ownership true, so the caller is responsible for disposing
  /// it.
  /// </summary>
  public TrackPtrVector findAll(agxSDK.Simulation simulation) {
    TrackPtrVector ret = new TrackPtrVector(agxVehicleSWIGPINVOKE.TrackRef_findAll__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the single-argument overload, with a UTF-8 encoded name filter; the vector is again
  /// caller-owned.
  /// </summary>
  public TrackPtrVector findAll(agxSDK.Simulation simulation, string name) {
    TrackPtrVector ret = new TrackPtrVector(agxVehicleSWIGPINVOKE.TrackRef_findAll__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a fresh TrackWheel wrapper (not pooled) with ownership false. Here the wrapper is
  /// created before the pending-exception check, so it is discarded if that check throws.
  /// </summary>
  public TrackWheel findReferenceWheel() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_findReferenceWheel(swigCPtr);
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a rigid body to its wheel; a zero native result becomes null.
  /// </summary>
  public TrackWheel getWheel(agx.RigidBody rb) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getWheel(swigCPtr, agx.RigidBody.getCPtr(rb));
    TrackWheel ret = (cPtr == IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is an unsigned 64-bit value and pairs with getNode's index type.
  /// </summary>
  public ulong getNumNodes() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackRef_getNumNodes(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed through without any bounds check on this side. Whatever the native side
  /// returns for it is wrapped, and a zero pointer becomes null. For example, with getNumNodes() ==
  /// 3, valid indices are 0 to 2.
  /// </summary>
  public TrackNode getNode(ulong index) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getNode(swigCPtr, index);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse of getNode: the index of the node that owns the given body, as reported natively.
  /// </summary>
  public ulong getNodeIndex(agx.RigidBody rb) {
    ulong ret = agxVehicleSWIGPINVOKE.TrackRef_getNodeIndex(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper: disposing it does not free the merge properties held by the track.
  /// </summary>
  public TrackInternalMergeProperties getInternalMergeProperties() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getInternalMergeProperties(swigCPtr);
    TrackInternalMergeProperties ret = (cPtr == IntPtr.Zero) ? null : new TrackInternalMergeProperties(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned without ownership, like getInternalMergeProperties. The object stays owned on the
  /// native side.
  /// </summary>
  public TrackProperties getProperties() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getProperties(swigCPtr);
    TrackProperties ret = (cPtr == IntPtr.Zero) ? null : new TrackProperties(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(TrackProperties properties) {
    agxVehicleSWIGPINVOKE.TrackRef_setProperties(swigCPtr, TrackProperties.getCPtr(properties));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector of unsigned 32-bit values is wrapped with ownership true, so the caller
  /// disposes it.
  /// </summary>
  public agx.UInt32Vector onPreGetNodeContacts(TrackWheel wheel) {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxVehicleSWIGPINVOKE.TrackRef_onPreGetNodeContacts(swigCPtr, TrackWheel.getCPtr(wheel)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The callback is passed by native address; a null callback becomes a zero handle through its
  /// getCPtr.
  /// </summary>
  public bool initialize(TrackNodeOnInitializeCallback onInitializeCallback) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_initialize__SWIG_0(swigCPtr, TrackNodeOnInitializeCallback.getCPtr(onInitializeCallback));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialize() {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_initialize__SWIG_1(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four-argument form goes to a separate native entry point than the three-argument form. The
  /// shorter overload sends no initialDistanceTension at all instead of a managed default.
  /// </summary>
  public bool reinitialize(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_reinitialize__SWIG_0(swigCPtr, numberOfNodes, width, thickness, initialDistanceTension);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool reinitialize(ulong numberOfNodes, double width, double thickness) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_reinitialize__SWIG_1(swigCPtr, numberOfNodes, width, thickness);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the contact straight to the native track; any result is reported only through the
  /// pending-exception mechanism.
  /// </summary>
  public void handleGeometryContact(agxCollide.GeometryContact gc) {
    agxVehicleSWIGPINVOKE.TrackRef_handleGeometryContact(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native success flag unchanged. The same pattern holds for remove.
  /// </summary>
  public bool add(TrackWheel wheel) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_add(swigCPtr, TrackWheel.getCPtr(wheel));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(TrackWheel wheel) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_remove(swigCPtr, TrackWheel.getCPtr(wheel));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range object is caller-owned (ownership true), so it should be disposed after iteration.
  /// </summary>
  public TrackNodeRange nodes() {
    TrackNodeRange ret = new TrackNodeRange(agxVehicleSWIGPINVOKE.TrackRef_nodes__SWIG_0(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as nodes(), restricted to the IndexRange passed by native address.
  /// </summary>
  public TrackNodeRange nodes(IndexRange range) {
    TrackNodeRange ret = new TrackNodeRange(agxVehicleSWIGPINVOKE.TrackRef_nodes__SWIG_1(swigCPtr, IndexRange.getCPtr(range)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a caller-owned vector of wheel references.
  /// </summary>
  public TrackWheelRefVector getWheels() {
    TrackWheelRefVector ret = new TrackWheelRefVector(agxVehicleSWIGPINVOKE.TrackRef_getWheels(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts a serializable object to a Track on the native side, using the same pooled,
  /// non-owning wrapping as get().
  /// </summary>
  public Track fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = (cPtr == IntPtr.Zero) ? null : Track.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A new, non-owning Serializable wrapper over the same native object.
  /// </summary>
  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled results in this class, the Uuid is re-pointed with ownership true. The
  /// returned Uuid is therefore responsible for releasing its native object.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxVehicleSWIGPINVOKE.TrackRef_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is returned as marshalled by the P/Invoke declaration, with no UTF-8 decoding step
  /// here, unlike getName.
  /// </summary>
  public string getClassName() {
    string ret = agxVehicleSWIGPINVOKE.TrackRef_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.TrackRef_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxVehicleSWIGPINVOKE.TrackRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and many of those after it return directly from the native call with no
  /// SWIGPendingException check. The string-taking overloads and setRotation(OrthoMatrix3x3) are
  /// the ones that still check.
  /// </summary>
  public void setMaterial(agx.Material material) {
    agxVehicleSWIGPINVOKE.TrackRef_setMaterial(swigCPtr, agx.Material.getCPtr(material));
  }

  /// <summary>
  /// Non-owning wrapper, or null when no material is set natively.
  /// </summary>
  public agx.Material getMaterial() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getMaterial(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
  }

  public uint getUniqueId() {
    return agxVehicleSWIGPINVOKE.TrackRef_getUniqueId(swigCPtr);
  }

  public uint getDisabledCollisionGroupId() {
    return agxVehicleSWIGPINVOKE.TrackRef_getDisabledCollisionGroupId(swigCPtr);
  }

  /// <summary>
  /// The rigid-body and geometry overloads use separate native entry points; both pass the object
  /// by native address.
  /// </summary>
  public void setEnableCollisions(agx.RigidBody rb, bool enable) {
    agxVehicleSWIGPINVOKE.TrackRef_setEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
  }

  public void setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
    agxVehicleSWIGPINVOKE.TrackRef_setEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
  }

  public bool getEnableCollisions(agx.RigidBody rb) {
    return agxVehicleSWIGPINVOKE.TrackRef_getEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
  }

  public bool getEnableCollisions(agxCollide.Geometry geometry) {
    return agxVehicleSWIGPINVOKE.TrackRef_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
  }

  /// <summary>
  /// Groups can be added by numeric id or by name. Only the name overloads convert to UTF-8 and
  /// check for a pending exception.
  /// </summary>
  public void addGroup(uint id) {
    agxVehicleSWIGPINVOKE.TrackRef_addGroup__SWIG_0(swigCPtr, id);
  }

  public void addGroup(string name) {
    agxVehicleSWIGPINVOKE.TrackRef_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id) {
    agxVehicleSWIGPINVOKE.TrackRef_removeGroup__SWIG_0(swigCPtr, id);
  }

  public void removeGroup(string name) {
    agxVehicleSWIGPINVOKE.TrackRef_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id overload returns the native result directly; the name overload below adds UTF-8
  /// conversion and the exception check.
  /// </summary>
  public bool hasGroup(uint id) {
    return agxVehicleSWIGPINVOKE.TrackRef_hasGroup__SWIG_0(swigCPtr, id);
  }

  public bool hasGroup(string name) {
    bool ret = agxVehicleSWIGPINVOKE.TrackRef_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The collection is created with ownership true, so the caller disposes it.
  /// </summary>
  public agxCollide.GroupIdCollection findGroupIdCollection() {
    return new agxCollide.GroupIdCollection(agxVehicleSWIGPINVOKE.TrackRef_findGroupIdCollection(swigCPtr), true);
  }

  /// <summary>
  /// agx.Vec3 is handed to the native call directly rather than through a getCPtr handle, and the
  /// getters return it the same way.
  /// </summary>
  public void setLinearVelocityDamping(agx.Vec3 linearVelocityDamping) {
    agxVehicleSWIGPINVOKE.TrackRef_setLinearVelocityDamping(swigCPtr, linearVelocityDamping);
  }

  public agx.Vec3 getLinearVelocityDamping() {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_getLinearVelocityDamping(swigCPtr);
    return tmp;
  }

  public void setAngularVelocityDamping(agx.Vec3 angularVelocityDamping) {
    agxVehicleSWIGPINVOKE.TrackRef_setAngularVelocityDamping(swigCPtr, angularVelocityDamping);
  }

  public agx.Vec3 getAngularVelocityDamping() {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_getAngularVelocityDamping(swigCPtr);
    return tmp;
  }

  /// <summary>
  /// Rest length and current length are separate native queries. findCurrentLength and
  /// findRestLength convert distances measured from the start between the two.
  /// </summary>
  public double getRestLength() {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_getRestLength(swigCPtr);
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_getCurrentLength(swigCPtr);
    return ret;
  }

  public double getMass() {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_getMass(swigCPtr);
    return ret;
  }

  public double getRestVolume() {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_getRestVolume(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Two overloads: one takes a rest-length distance from the start, the other a world point, and
  /// each uses its own native entry point.
  /// </summary>
  public agx.Vec3 findPoint(double restLengthFromStart) {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_findPoint__SWIG_0(swigCPtr, restLengthFromStart);
    return tmp;
  }

  public agx.Vec3 findPoint(agx.Vec3 worldPoint) {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_findPoint__SWIG_1(swigCPtr, worldPoint);
    return tmp;
  }

  public double findCurrentLength(double restLengthFromStart) {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_findCurrentLength(swigCPtr, restLengthFromStart);
    return ret;
  }

  public double findRestLength(double currentLengthFromStart) {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_findRestLength(swigCPtr, currentLengthFromStart);
    return ret;
  }

  public double findRestLengthTo(agxSDK.LinkedSegment segment) {
    double ret = agxVehicleSWIGPINVOKE.TrackRef_findRestLengthTo(swigCPtr, agxSDK.LinkedSegment.getCPtr(segment));
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged, with no exception check.
  /// </summary>
  public bool rebind() {
    return agxVehicleSWIGPINVOKE.TrackRef_rebind(swigCPtr);
  }

  public bool addComponent(agxSDK.LinkedStructureComponent component) {
    return agxVehicleSWIGPINVOKE.TrackRef_addComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
  }

  public bool removeComponent(agxSDK.LinkedStructureComponent component) {
    return agxVehicleSWIGPINVOKE.TrackRef_removeComponent(swigCPtr, agxSDK.LinkedStructureComponent.getCPtr(component));
  }

  /// <summary>
  /// Component lookup by UTF-8 name; a miss gives null and a hit a non-owning wrapper.
  /// </summary>
  public agxSDK.LinkedStructureComponent getComponent(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getComponent(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agxSDK.LinkedStructureComponent ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.LinkedStructureComponent(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The segment range is caller-owned, while getSegmentsContainer below is built without
  /// ownership. Only the range needs disposing by the caller.
  /// </summary>
  public agxSDK.LinkedStructureSegmentRange segments() {
    return new agxSDK.LinkedStructureSegmentRange(agxVehicleSWIGPINVOKE.TrackRef_segments(swigCPtr), true);
  }

  public ulong getSegmentIndex(agx.RigidBody rb) {
    return agxVehicleSWIGPINVOKE.TrackRef_getSegmentIndex(swigCPtr, agx.RigidBody.getCPtr(rb));
  }

  public agxSDK.LinkedSegmentRefContainer getSegmentsContainer() {
    return new agxSDK.LinkedSegmentRefContainer(agxVehicleSWIGPINVOKE.TrackRef_getSegmentsContainer(swigCPtr), false);
  }

  /// <summary>
  /// The Simulation and Assembly overloads of addNotification and removeNotification each have
  /// their own native entry point.
  /// </summary>
  public void addNotification(agxSDK.Simulation simulation) {
    agxVehicleSWIGPINVOKE.TrackRef_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public void addNotification(agxSDK.Assembly arg0) {
    agxVehicleSWIGPINVOKE.TrackRef_addNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
  }

  public void removeNotification(agxSDK.Simulation simulation) {
    agxVehicleSWIGPINVOKE.TrackRef_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
  }

  public void removeNotification(agxSDK.Assembly arg0) {
    agxVehicleSWIGPINVOKE.TrackRef_removeNotification__SWIG_1_0(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
  }

  /// <summary>
  /// The name is sent as UTF-8 and the recursive flag is passed through. A found body comes back as
  /// a pooled, non-owning RigidBody wrapper; the overloads below differ only in key type and in
  /// whether recursive is given.
  /// </summary>
  public agx.RigidBody getRigidBody(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getRigidBody__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Constraint lookups follow the same pooled, non-owning pattern as getRigidBody, keyed by Uuid
  /// or by name.
  /// </summary>
  public agx.Constraint getConstraint(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Assembly lookups build a new non-owning wrapper before the pending-exception check, unlike the
  /// pooled lookups, which check first.
  /// </summary>
  public agxSDK.Assembly getAssembly(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getAssembly__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry lookups draw from the Geometry pool and check for a pending exception before taking a
  /// wrapper.
  /// </summary>
  public agxCollide.Geometry getGeometry(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getGeometry__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = (cPtr == IntPtr.Zero) ? null : agxCollide.Geometry.GetObjectPool().GetItem();
    if (ret != null)
       ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Observer frames are wrapped fresh and without ownership, by name or by Uuid, with an optional
  /// recursive flag.
  /// </summary>
  public agx.ObserverFrame getObserverFrame(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getObserverFrame__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merged bodies can only be looked up by Uuid.
  /// </summary>
  public agx.MergedBody getMergedBody(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getMergedBody__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(agx.Uuid uuid) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getMergedBody__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void traverse(agxSDK.AssemblyVisitor visitor) {
    agxVehicleSWIGPINVOKE.TrackRef_traverse__SWIG_0(swigCPtr, agxSDK.AssemblyVisitor.getCPtr(visitor));
  }

  /// <summary>
  /// These collection getters wrap native containers with ownership false, so disposing the
  /// returned vector does not free the underlying set.
  /// </summary>
  public agx.RigidBodyRefSetVector getRigidBodies() {
    return new agx.RigidBodyRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getRigidBodies(swigCPtr), false);
  }

  public agxCollide.GeometryRefSetVector getGeometries() {
    return new agxCollide.GeometryRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getGeometries(swigCPtr), false);
  }

  public agxSDK.EventListenerRefSetVector getEventListeners() {
    return new agxSDK.EventListenerRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getEventListeners(swigCPtr), false);
  }

  public agxSDK.AssemblyRefSetVector getAssemblies() {
    return new agxSDK.AssemblyRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getAssemblies(swigCPtr), false);
  }

  public agx.ParticleSystemRefSetVector getParticleSystems() {
    return new agx.ParticleSystemRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getParticleSystems(swigCPtr), false);
  }

  public agx.EmitterRefSetVector getEmitters() {
    return new agx.EmitterRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getEmitters(swigCPtr), false);
  }

  public agx.ConstraintRefSetVector getConstraints() {
    return new agx.ConstraintRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getConstraints(swigCPtr), false);
  }

  public agx.InteractionRefSetVector getInteractions() {
    return new agx.InteractionRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getInteractions(swigCPtr), false);
  }

  public agx.ObserverFrameRefSetVector getObserverFrames() {
    return new agx.ObserverFrameRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getObserverFrames(swigCPtr), false);
  }

  public agx.MergedBodyRefSetVector getMergedBodies() {
    return new agx.MergedBodyRefSetVector(agxVehicleSWIGPINVOKE.TrackRef_getMergedBodies(swigCPtr), false);
  }

  /// <summary>
  /// Non-owning frame wrapper, or null for a zero pointer.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
  }

  public agxSDK.Assembly getParent() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
  }

  /// <summary>
  /// Matrices are passed by value into the native call, and getters return them the same way.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxVehicleSWIGPINVOKE.TrackRef_setTransform(swigCPtr, matrix);
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 tmp = agxVehicleSWIGPINVOKE.TrackRef_getLocalTransform(swigCPtr);
    return tmp;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxVehicleSWIGPINVOKE.TrackRef_setLocalTransform(swigCPtr, matrix);
  }

  public agx.Vec3 getLocalPosition() {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_getLocalPosition(swigCPtr);
    return tmp;
  }

  public void setLocalPosition(agx.Vec3 p) {
    agxVehicleSWIGPINVOKE.TrackRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  /// <summary>
  /// The component overload reaches a different native entry point from the Vec3 overload, not a
  /// conversion to Vec3 on this side.
  /// </summary>
  public void setLocalPosition(double x, double y, double z) {
    agxVehicleSWIGPINVOKE.TrackRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  /// <summary>
  /// Quat and EulerAngles are passed directly. OrthoMatrix3x3 goes by native address and is the
  /// only rotation setter that checks for a pending exception.
  /// </summary>
  public void setRotation(agx.Quat q) {
    agxVehicleSWIGPINVOKE.TrackRef_setRotation__SWIG_0(swigCPtr, q);
  }

  public void setRotation(agx.EulerAngles e) {
    agxVehicleSWIGPINVOKE.TrackRef_setRotation__SWIG_1(swigCPtr, e);
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxVehicleSWIGPINVOKE.TrackRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    agx.Quat tmp = agxVehicleSWIGPINVOKE.TrackRef_getLocalRotation(swigCPtr);
    return tmp;
  }

  public void setLocalRotation(agx.Quat q) {
    agxVehicleSWIGPINVOKE.TrackRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxVehicleSWIGPINVOKE.TrackRef_setLocalRotation__SWIG_1(swigCPtr, e);
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
  }

  /// <summary>
  /// Returns the native success flag for reparenting.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    return agxVehicleSWIGPINVOKE.TrackRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
  }

  public void setPosition(agx.Vec3 p) {
    agxVehicleSWIGPINVOKE.TrackRef_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    agxVehicleSWIGPINVOKE.TrackRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 tmp = agxVehicleSWIGPINVOKE.TrackRef_getTransform(swigCPtr);
    return tmp;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 tmp = agxVehicleSWIGPINVOKE.TrackRef_getPosition(swigCPtr);
    return tmp;
  }

  public agx.Quat getRotation() {
    agx.Quat tmp = agxVehicleSWIGPINVOKE.TrackRef_getRotation(swigCPtr);
    return tmp;
  }

  /// <summary>
  /// Null when the native side returns a zero pointer.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxVehicleSWIGPINVOKE.TrackRef_setVelocity(swigCPtr, velocity);
  }

  public void setAngularVelocity(agx.Vec3 velocity) {
    agxVehicleSWIGPINVOKE.TrackRef_setAngularVelocity(swigCPtr, velocity);
  }

  /// <summary>
  /// The native integer is cast straight to the enum with no range check. A value outside the
  /// declared members still produces an enum value rather than an error.
  /// </summary>
  public agxSDK.Assembly.Type getType() {
    return (agxSDK.Assembly.Type)agxVehicleSWIGPINVOKE.TrackRef_getType(swigCPtr);
  }

  /// <summary>
  /// Encoded to UTF-8 on the way in; getName decodes the returned bytes with the matching helper.
  /// </summary>
  public void setName(string name) {
    agxVehicleSWIGPINVOKE.TrackRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    return agx.agxSWIG.Utf8BytesToString(agxVehicleSWIGPINVOKE.TrackRef_getName(swigCPtr));
  }

  /// <summary>
  /// Typed constraint lookups by name wrap the result fresh and without ownership; the 2DOF
  /// variants follow the same pattern.
  /// </summary>
  public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is passed by native address; a zero result becomes null.
  /// </summary>
  public agxSDK.Assembly asAssembly(agx.Serializable obj) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackRef_asAssembly(swigCPtr, agx.Serializable.getCPtr(obj));
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
  }

  /// <summary>
  /// Takes a raw IntPtr with no HandleRef, so nothing on this side keeps any managed owner of that
  /// pointer alive during the call.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxVehicleSWIGPINVOKE.TrackRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// The parameterless overload is the one Dispose calls for referenced classes when this wrapper
  /// owns the handle.
  /// </summary>
  public void unreference() {
    agxVehicleSWIGPINVOKE.TrackRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Read directly from the native object, with no caching on this side.
  /// </summary>
  public int getReferenceCount() {
    return agxVehicleSWIGPINVOKE.TrackRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxVehicleSWIGPINVOKE.TrackRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxVehicleSWIGPINVOKE.TrackRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxVehicleSWIGPINVOKE.TrackRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxVehicleSWIGPINVOKE.TrackRef_getEnableUuidGeneration(swigCPtr);
  }

}
}
