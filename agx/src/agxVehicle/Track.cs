/*
 * Exposes a native track, a linked structure of nodes running over wheels, to managed code.
 * Lookups by rigid body, wheel, name, UUID or Serializable take a recycled wrapper from
 * agx.ObjectPool<Track> and point it at the native track without taking ownership. ReturnToPool
 * clears such a wrapper and hands it back to the pool. The constructors create native tracks that
 * their wrapper owns. Forwarding methods pass swigCPtr to agxVehicleSWIGPINVOKE and rethrow any
 * queued native exception. Node, wheel and property accessors return borrowing wrappers, while
 * vectors and node ranges come back as wrappers that own their native result.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

public class Track : agxSDK.LinkedStructure, agx.IPoolable {
  /// <summary>
  /// Handle typed for Track. The base class keeps its own upcast handle to the same native object,
  /// and both must be kept in step.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Track_SWIGUpcast, so base-class calls see the
  /// pointer adjusted to the LinkedStructure type.
  /// </summary>
  public Track(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxVehicleSWIGPINVOKE.Track_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(Track obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method so that both handles move together: this one gets cPtr and the base gets
  /// its upcast form.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxVehicleSWIGPINVOKE.Track_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For a referenced class, owned handles are unreferenced. Otherwise an owned handle makes this
  /// throw MethodAccessException after clearing ownership, so the handle is not zeroed and
  /// base.Dispose is not reached on that path.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      // Runs inside the lock after this handle is zeroed, so the base can release its own upcast
      // handle.
      base.Dispose(disposing);
    }
  }

        /// <summary>
        /// Every Track wrapper handed out by lookups comes from this one shared pool instance.
        /// </summary>
        public static agx.ObjectPool<Track> GetObjectPool() {
          return agx.ObjectPool<Track>.Instance;
        }
/// <summary>
/// Returns false when the handle is already zero. ReturnToPool relies on that to avoid putting the
/// same wrapper into the pool twice.
/// </summary>
public  bool ClearObjectForPool() {
    bool result = false;
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Unlike Dispose, this unreference call has no AccessViolationException guard.
          unreference();
        }
        // Reports success even for a borrowing wrapper, whose native track is left untouched.
        result = true;
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
    return result;
  }

  /// <summary>
  /// After this call the wrapper may be handed out for a different native track, so callers must
  /// drop their reference to it.
  /// </summary>
  public void ReturnToPool() {
    bool wasCleared = ClearObjectForPool();
    if (wasCleared) {
      GetObjectPool().ReturnToPool (this);
    }
  }
  /// <summary>
  /// Ownership is set before repointing, so the recycled wrapper's flag matches its new pointer.
  /// </summary>
  public void ReconfigurePooledObject(global::System.IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// A zero native result gives null. Otherwise a pooled wrapper borrows the track (owner false),
  /// so disposing or returning it does not unreference the track.
  /// </summary>
  public static Track get(agx.RigidBody rb) {
    global::System.IntPtr ret;
    ret = agxVehicleSWIGPINVOKE.Track_get__SWIG_0(agx.RigidBody.getCPtr(rb));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      returnHandle = GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, false);
    }
    return returnHandle;
  }

  /// <summary>
  /// Same flow as the rigid-body lookup, but keyed by a wheel.
  /// </summary>
  public static Track get(Wheel wheel) {
    global::System.IntPtr ret;
    ret = agxVehicleSWIGPINVOKE.Track_get__SWIG_2(Wheel.getCPtr(wheel));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      returnHandle = GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, false);
    }
    return returnHandle;
  }

  public static Track find(agxSDK.Simulation simulation, string name) {
    global::System.IntPtr ret;
    // The name is passed as UTF-8 bytes. No match (a zero pointer) gives null.
    ret = agxVehicleSWIGPINVOKE.Track_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      returnHandle = GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, false);
    }
    return returnHandle;
  }

  /// <summary>
  /// UUID lookup that returns null when nothing matches and otherwise a borrowing pooled wrapper.
  /// </summary>
  public static Track find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    global::System.IntPtr ret;
    ret = agxVehicleSWIGPINVOKE.Track_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      returnHandle = GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, false);
    }
    return returnHandle;
  }

  public static TrackPtrVector findAll(agxSDK.Simulation simulation) {
    // The returned vector owns its native storage, which is separate from the tracks it lists.
    TrackPtrVector ret = new TrackPtrVector(agxVehicleSWIGPINVOKE.Track_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TrackPtrVector findAll(agxSDK.Simulation simulation, string name) {
    // Same as the unfiltered findAll but restricted to tracks with the given UTF-8 encoded name.
    TrackPtrVector ret = new TrackPtrVector(agxVehicleSWIGPINVOKE.Track_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native track with the given node count, width, thickness and initial distance
  /// tension, owned by this wrapper.
  /// </summary>
  public Track(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) : this(agxVehicleSWIGPINVOKE.new_Track__SWIG_0(numberOfNodes, width, thickness, initialDistanceTension), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the four-argument constructor but without an initial distance tension argument.
  /// </summary>
  public Track(ulong numberOfNodes, double width, double thickness) : this(agxVehicleSWIGPINVOKE.new_Track__SWIG_1(numberOfNodes, width, thickness), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new borrowing TrackWheel wrapper, or returns null when native code returns
  /// no wheel.
  /// </summary>
  public TrackWheel findReferenceWheel() {
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_findReferenceWheel(swigCPtr);
    TrackWheel ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackWheel getWheel(agx.RigidBody rb) {
    // Null when the body does not map to a wheel of this track.
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_getWheel(swigCPtr, agx.RigidBody.getCPtr(rb));
    TrackWheel ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackWheel(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumNodes() {
    // The count is read from native code on every call.
    ulong ret = agxVehicleSWIGPINVOKE.Track_getNumNodes(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked; a zero native result gives null, and the node wrapper
  /// only borrows the node.
  /// </summary>
  public TrackNode getNode(ulong index) {
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_getNode(swigCPtr, index);
    TrackNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body's native pointer is passed through, and the native result comes back unchanged.
  /// </summary>
  public ulong getNodeIndex(agx.RigidBody rb) {
    ulong ret = agxVehicleSWIGPINVOKE.Track_getNodeIndex(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The borrowed wrapper is valid only while this track's native object lives.
  /// </summary>
  public TrackInternalMergeProperties getInternalMergeProperties() {
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_getInternalMergeProperties(swigCPtr);
    TrackInternalMergeProperties ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackInternalMergeProperties(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowing wrapper or null; changes made through it act on the native properties
  /// object.
  /// </summary>
  public TrackProperties getProperties() {
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_getProperties(swigCPtr);
    TrackProperties ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackProperties(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProperties(TrackProperties properties) {
    // A null argument reaches native code as a zero pointer through getCPtr.
    agxVehicleSWIGPINVOKE.Track_setProperties(swigCPtr, TrackProperties.getCPtr(properties));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned index vector is owned by the wrapper and released with it.
  /// </summary>
  public agx.UInt32Vector onPreGetNodeContacts(TrackWheel wheel) {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxVehicleSWIGPINVOKE.Track_onPreGetNodeContacts(swigCPtr, TrackWheel.getCPtr(wheel)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so subclasses can override; returns the native success flag, with the callback passed
  /// as a native pointer.
  /// </summary>
  public virtual bool initialize(TrackNodeOnInitializeCallback onInitializeCallback) {
    bool ret = agxVehicleSWIGPINVOKE.Track_initialize__SWIG_0(swigCPtr, TrackNodeOnInitializeCallback.getCPtr(onInitializeCallback));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool initialize() {
    bool ret = agxVehicleSWIGPINVOKE.Track_initialize__SWIG_1(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reinitializes with a new node count, width, thickness and initial distance tension, and
  /// returns the native result flag.
  /// </summary>
  public virtual bool reinitialize(ulong numberOfNodes, double width, double thickness, double initialDistanceTension) {
    bool ret = agxVehicleSWIGPINVOKE.Track_reinitialize__SWIG_0(swigCPtr, numberOfNodes, width, thickness, initialDistanceTension);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the four-argument reinitialize but without the tension argument.
  /// </summary>
  public virtual bool reinitialize(ulong numberOfNodes, double width, double thickness) {
    bool ret = agxVehicleSWIGPINVOKE.Track_reinitialize__SWIG_1(swigCPtr, numberOfNodes, width, thickness);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the geometry contact by pointer to native code, so the contact is handled in place
  /// rather than copied.
  /// </summary>
  public virtual void handleGeometryContact(agxCollide.GeometryContact gc) {
    agxVehicleSWIGPINVOKE.Track_handleGeometryContact(swigCPtr, agxCollide.GeometryContact.getCPtr(gc));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(TrackWheel wheel) {
    // The native result flag is returned as is.
    bool ret = agxVehicleSWIGPINVOKE.Track_add(swigCPtr, TrackWheel.getCPtr(wheel));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(TrackWheel wheel) {
    // Detaches the wheel in native code and returns its result flag.
    bool ret = agxVehicleSWIGPINVOKE.Track_remove(swigCPtr, TrackWheel.getCPtr(wheel));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeRange nodes() {
    // The node range returned is owned by its wrapper; the nodes it refers to are not.
    TrackNodeRange ret = new TrackNodeRange(agxVehicleSWIGPINVOKE.Track_nodes__SWIG_0(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeRange nodes(IndexRange range) {
    // Like nodes(), but limited to the given index range, which is passed by pointer.
    TrackNodeRange ret = new TrackNodeRange(agxVehicleSWIGPINVOKE.Track_nodes__SWIG_1(swigCPtr, IndexRange.getCPtr(range)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackWheelRefVector getWheels() {
    // The wheel vector wrapper is owned and released on its own disposal.
    TrackWheelRefVector ret = new TrackWheelRefVector(agxVehicleSWIGPINVOKE.Track_getWheels(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
 Creates a Track from the provided object instance obj containing valid serializable data. Will return null if
 the argument is null or if the argument is not containing serializable data representing a Track (deep check
 is performed).
 \param obj - Serializable object containing a pointer to an object of type Track as returned from Track.asSerializable().
 \return Track instance if successfully created, otherwise None/Null
     */
  public static Track fromSerializable(agx.Serializable obj) {
    // Same pooled, borrowing wrapper flow as get and find; a zero result gives null.
    global::System.IntPtr ret;
    ret = agxVehicleSWIGPINVOKE.Track_fromSerializable(agx.Serializable.getCPtr(obj));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      returnHandle = GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, false);
    }
    return returnHandle;
  }

  /**
 \return An instance representing this object instance as an instance of the Serializable type
     */
  public agx.Serializable asSerializable() {
    // Each call makes a new borrowing wrapper, valid only while the track lives.
    global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.Track_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
 \return The UUID identifying this instance.
*/
  public agx.Uuid getUuid() {
    global::System.IntPtr ret;
    ret = agxVehicleSWIGPINVOKE.Track_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid returnHandle = null;
    if (ret != global::System.IntPtr.Zero) {
      // Unlike Track lookups, the pooled Uuid is configured with ownership true, so it releases
      // its native object when disposed or returned.
      returnHandle = agx.Uuid.GetObjectPool().GetItem();
      returnHandle.ReconfigurePooledObject(ret, true);
    }
    return returnHandle;
  }

/**
 \return The Serializable-created index of this instance.
*/
  public uint getIndex() {
    // Forwards to native code and returns its index as is.
    uint ret = agxVehicleSWIGPINVOKE.Track_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
 Gets the class name of this object
 \return The class name of this object.
     */
  public string getClassName() {
    // The string is marshalled from native code on every call.
    string ret = agxVehicleSWIGPINVOKE.Track_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
 Sets the flag determining whether this object is serializable or not. Default is true.
 \param flag - The enable flag.
     */
  public void setEnableSerialization(bool flag) {
    // Forwards the flag to native code with no local state kept.
    agxVehicleSWIGPINVOKE.Track_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
 Set the UUID of this object instance.
 \param uuid - The new UUID.
*/
  public void setUuid(agx.Uuid uuid) {
    // A null uuid reaches native code as a zero pointer.
    agxVehicleSWIGPINVOKE.Track_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag back from native code, so it reflects what setEnableSerialization last stored.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.Track_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
