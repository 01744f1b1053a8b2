/*
 * Wraps a native wire geometry controller through P/Invoke, so managed code can drive its
 * collision geometry, group IDs, contact controllers and enable state. Each instance holds a
 * HandleRef to the native object plus a flag saying whether this wrapper owns it, and Dispose uses
 * that flag to release the native side once. Nearly every public method passes the handle and
 * arguments to a matching evmeTorSWIGPINVOKE entry point, then checks SWIGPendingException and
 * rethrows a native error as a managed exception before returning. Returned native objects come
 * back either as non-owning views or as new owning wrappers, depending on the call.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

public class WireGeometryController : agx.CSBase, IDisposable {
    /// <summary>
    /// Consecutive integer IDs starting at 170000; the members are plain int enum values, so
    /// passing one to addGroup(uint), hasGroup(uint) or removeGroup(uint) needs an explicit cast.
    /// </summary>
    public enum GeometryGroups {
    WIRE_SPHERE_GEOMETRY_GROUP = 170000,
    WIRE_WIRE_GEOMETRY_GROUP = 170001,
    WIRE_DYNAMIC_CONTACTS_GROUP = 170002,
    WIRE_SENSOR_SPHERE_CONTACTS_GROUP = 170003
  }
  

    /// <summary>
    /// Native pointer paired with this wrapper; HandleRef keeps the managed object reachable for
    /// the length of each P/Invoke call that receives it. Reset to IntPtr.Zero by Dispose.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native object; Dispose clears it
    /// before releasing so that a second Dispose or the finalizer does not release again.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will release it.
    /// Wrappers handed out by getters below pass false, so disposing them leaves the native object
    /// alone.
    /// </summary>
    public WireGeometryController(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so methods taking optional wrapper arguments pass a
    /// null pointer to the native side instead of throwing in managed code.
    /// </summary>
    public static HandleRef getCPtr(WireGeometryController obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps the native pointer in place without touching the ownership flag; the caller must make
    /// swigCMemOwn match the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, matching Equals, so two wrappers around the same native object
    /// land in the same hash bucket.
    /// </summary>
    public  override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }
    
    /// <summary>
    /// Identity is the native address, not the managed reference: two wrappers built from the same
    /// pointer are equal. After Dispose the handle is zero, so all disposed instances compare equal
    /// to each other.
    /// </summary>
    public override bool Equals(object rhs)
    {
      WireGeometryController s = rhs as WireGeometryController;
      if (s != null)
        return this.swigCPtr.Handle == s.swigCPtr.Handle;
      // Anything that is not a WireGeometryController, including null, falls back to object
      // equality, which yields false for a different object.
      return base.Equals(rhs);
    }
    

    /// <summary>
    /// A null left side is handled here because calling Equals on it would throw; null == null is
    /// true and null == instance is false.
    /// </summary>
    public static bool operator ==(WireGeometryController o1, WireGeometryController o2) {
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
        return o1.Equals(o2);
    }
    public static bool operator !=(WireGeometryController o1, WireGeometryController o2) {
        return !(o1 == o2);
    }


  /// <summary>
  /// The finalizer runs the same release path as Dispose; the disposing flag does not change the
  /// logic in Dispose(bool).
  /// </summary>
  ~WireGeometryController() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the release from running a second
    // time on the finalizer thread.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes Dispose against the finalizer and other Dispose calls, so
    // the ownership check and reset happen once.
    lock(this) {
      // Reference-counted native objects are released by dropping a reference rather than
      // deleting; an AccessViolationException from that call is swallowed so disposal still clears
      // the handle.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {}
        }
      }
      else {
        // For a class that is not reference counted, an owning wrapper has no way to destroy the
        // native object, so it throws. The flag is cleared before the throw, and because the throw
        // skips the handle reset below, a later Dispose call falls through and zeroes the handle
        // without throwing again.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes later native calls receive a null pointer and makes this instance
      // hash and compare like every other disposed wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Static: acts on the two wires only and needs no controller instance; both wires may be null,
  /// which passes zero handles.
  /// </summary>
  public static void onEnableCollisions(evmeTor.Wire wire1, evmeTor.Wire wire2, bool enable) {
    evmeTorSWIGPINVOKE.WireGeometryController_onEnableCollisions(Wire.getCPtr(wire1), Wire.getCPtr(wire2), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static getter of a process-wide value, independent of any controller instance.
  /// </summary>
  public static double getGlobalWireRadiusScaleIncrement() {
    double ret = evmeTorSWIGPINVOKE.WireGeometryController_getGlobalWireRadiusScaleIncrement();
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native object is created first and wrapped with ownership; only then is any pending native
  /// exception thrown, so a failure surfaces after the wrapper already exists and its finalizer
  /// will still run.
  /// </summary>
  public WireGeometryController() : this(evmeTorSWIGPINVOKE.new_WireGeometryController(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is passed as its int value, so any int-castable value reaches the native side
  /// unchecked here.
  /// </summary>
  public  void setActiveContactControllerType(evmeTor.Wire wire, evmeTor.WireContactControllerType type) {
    evmeTorSWIGPINVOKE.WireGeometryController_setActiveContactControllerType(swigCPtr, Wire.getCPtr(wire), (int)type);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  evmeTor.WireContactControllerType getActiveContactControllerType() {
    int ret = evmeTorSWIGPINVOKE.WireGeometryController_getActiveContactControllerType(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Casting the returned int back to the enum never throws, even for a value with no named
    // member.
    return (evmeTor.WireContactControllerType)ret;
  }

  public  evmeTor.ShapeContactColliderUtils getShapeContactControllerUtils() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getShapeContactControllerUtils(swigCPtr);
    // A zero pointer becomes null; otherwise the returned wrapper does not own the native object
    // and must not outlive this controller's native side.
    evmeTor.ShapeContactColliderUtils ret = (cPtr == IntPtr.Zero) ? null : new evmeTor.ShapeContactColliderUtils(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void preCollideUpdate() {
    evmeTorSWIGPINVOKE.WireGeometryController_preCollideUpdate(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool preUpdate() {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_preUpdate(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void updateState() {
    evmeTorSWIGPINVOKE.WireGeometryController_updateState(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, unlike the other members, so a subclass can replace it.
  /// </summary>
  public virtual void removeNotification() {
    evmeTorSWIGPINVOKE.WireGeometryController_removeNotification(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void updateGeometries() {
    evmeTorSWIGPINVOKE.WireGeometryController_updateGeometries(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void updateMaterial(agx.Material material) {
    evmeTorSWIGPINVOKE.WireGeometryController_updateMaterial(swigCPtr, agx.Material.getCPtr(material));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void initialize() {
    evmeTorSWIGPINVOKE.WireGeometryController_initialize(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two overloads call separate native entry points; the parameterless form does not forward
  /// to this one, so its default behavior is set natively.
  /// </summary>
  public  void removeGeometries(bool safeRemoveAll) {
    evmeTorSWIGPINVOKE.WireGeometryController_removeGeometries__SWIG_0(swigCPtr, safeRemoveAll);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void removeGeometries() {
    evmeTorSWIGPINVOKE.WireGeometryController_removeGeometries__SWIG_1(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool forceAddRemoveSphereGeometryOnLumpedNode(evmeTor.WireBodyFixedNode bfn, bool add) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_forceAddRemoveSphereGeometryOnLumpedNode(swigCPtr, WireBodyFixedNode.getCPtr(bfn), add);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both collision accessors take the geometry's handle; a null geometry is passed as a zero
  /// pointer.
  /// </summary>
  public  bool setEnableCollisions(agxCollide.Geometry geometry, bool enable) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_setEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool getEnableCollisions(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_getEnableCollisions(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The other controller may be null, in which case a zero handle is passed.
  /// </summary>
  public  void copyCollisionSettings(evmeTor.WireGeometryController otherLGC) {
    evmeTorSWIGPINVOKE.WireGeometryController_copyCollisionSettings(swigCPtr, WireGeometryController.getCPtr(otherLGC));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a vector supplied by the caller instead of returning a new one; the caller keeps
  /// ownership of that vector.
  /// </summary>
  public  void getGeometries(agxCollide.GeometryPtrVector geoms) {
    evmeTorSWIGPINVOKE.WireGeometryController_getGeometries(swigCPtr, agxCollide.GeometryPtrVector.getCPtr(geoms));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void addGroup(uint id) {
    evmeTorSWIGPINVOKE.WireGeometryController_addGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Names are converted to UTF-8 bytes before crossing to native code, so non-ASCII group names
  /// survive; the string overloads of hasGroup and removeGroup use the same conversion.
  /// </summary>
  public  void addGroup(string name) {
    evmeTorSWIGPINVOKE.WireGeometryController_addGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool hasGroup(uint id) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_hasGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool hasGroup(string name) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void removeGroup(uint id) {
    evmeTorSWIGPINVOKE.WireGeometryController_removeGroup__SWIG_0(swigCPtr, id);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void removeGroup(string name) {
    evmeTorSWIGPINVOKE.WireGeometryController_removeGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool hasContactNodesOn(agx.RigidBody rb) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_hasContactNodesOn(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void updateSensorTransforms() {
    evmeTorSWIGPINVOKE.WireGeometryController_updateSensorTransforms(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void enableContactWireNodeSensor(evmeTor.WireContactNode cln, bool enable) {
    evmeTorSWIGPINVOKE.WireGeometryController_enableContactWireNodeSensor(swigCPtr, WireContactNode.getCPtr(cln), enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool hasGeometry(agxCollide.Geometry geometry) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_hasGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  uint getWireUniqueGroupID() {
    uint ret = evmeTorSWIGPINVOKE.WireGeometryController_getWireUniqueGroupID(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  uint getSensorUniqueGroupID() {
    uint ret = evmeTorSWIGPINVOKE.WireGeometryController_getSensorUniqueGroupID(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  uint getDisabledCollisionsGroupId() {
    uint ret = evmeTorSWIGPINVOKE.WireGeometryController_getDisabledCollisionsGroupId(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  agx.UInt32Vector getGroupIds() {
    // The returned vector is wrapped with ownership, so disposing it releases the native copy;
    // each call yields a new, independent vector.
    agx.UInt32Vector ret = new agx.UInt32Vector(evmeTorSWIGPINVOKE.WireGeometryController_getGroupIds(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  agx.NameVector getGroupNames() {
    // Same ownership as getGroupIds: the caller owns the returned name vector.
    agx.NameVector ret = new agx.NameVector(evmeTorSWIGPINVOKE.WireGeometryController_getGroupNames(swigCPtr), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  agxCollide.Geometry getSensor(evmeTor.WireContactNode cln) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getSensor__SWIG_0(swigCPtr, WireContactNode.getCPtr(cln));
    // The pending-exception check comes before the pool is touched, so a failed native call does
    // not take an item out of the Geometry object pool.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      // A pooled Geometry wrapper is reused and repointed at the native sensor instead of
      // allocating a new one; it is marked non-owning, and a zero pointer yields null.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public  evmeTor.WireContactNode getContactWireNode(agxCollide.Geometry sensor) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getContactWireNode(swigCPtr, agxCollide.Geometry.getCPtr(sensor));
    // The wrapper is built before the exception check; because it is non-owning, discarding it
    // when an exception is thrown releases nothing.
    evmeTor.WireContactNode ret = (cPtr == IntPtr.Zero) ? null : new evmeTor.WireContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t getNodePair(agxCollide.Geometry geometry) {
    // Unlike the pointer getters, no zero check is made here: a wrapper is always returned,
    // non-owning, even if the native result is null.
    SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t ret = new SWIGTYPE_p_std__pairT_evmeTor__Node_p_evmeTor__Node_p_t(evmeTorSWIGPINVOKE.WireGeometryController_getNodePair(swigCPtr, agxCollide.Geometry.getCPtr(geometry)), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_evmeTor__WireContactController getActiveContactController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getActiveContactController(swigCPtr);
    // Returns an opaque non-owning handle, or null for a zero pointer; getOldContactController,
    // getShapeContactController and getImpactController follow the same pattern.
    SWIGTYPE_p_evmeTor__WireContactController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireContactController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_evmeTor__WireOldContactController getOldContactController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getOldContactController(swigCPtr);
    SWIGTYPE_p_evmeTor__WireOldContactController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireOldContactController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_evmeTor__WireShapeContactController getShapeContactController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getShapeContactController(swigCPtr);
    SWIGTYPE_p_evmeTor__WireShapeContactController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireShapeContactController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getEnable, isEnabled and getEnableFlag each call a distinct native function, so their results
  /// are not assumed to agree.
  /// </summary>
  public  bool getEnable() {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_getEnable(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool isEnabled() {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_isEnabled(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool getEnableFlag() {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_getEnableFlag(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setEnable(bool enable) {
    evmeTorSWIGPINVOKE.WireGeometryController_setEnable(swigCPtr, enable);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isActive() {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_isActive(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double getRadius() {
    double ret = evmeTorSWIGPINVOKE.WireGeometryController_getRadius(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double getRadiusIncMultiplier() {
    double ret = evmeTorSWIGPINVOKE.WireGeometryController_getRadiusIncMultiplier(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double getMaximumContactMovementOneTimestep() {
    double ret = evmeTorSWIGPINVOKE.WireGeometryController_getMaximumContactMovementOneTimestep(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The sensor radius is computed natively from the wire radius supplied by the caller, not from
  /// this controller's own getRadius result.
  /// </summary>
  public  double getSensorRadius(double wireRadius) {
    double ret = evmeTorSWIGPINVOKE.WireGeometryController_getSensorRadius(swigCPtr, wireRadius);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  agxCollide.LocalGeometryContact getGeometryContact(agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
    // The contact result is wrapped with ownership: each call yields a new managed object that
    // releases its own native copy when disposed.
    agxCollide.LocalGeometryContact ret = new agxCollide.LocalGeometryContact(evmeTorSWIGPINVOKE.WireGeometryController_getGeometryContact(swigCPtr, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2)), true);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool areColliding(agxCollide.Geometry geom1, agxCollide.Geometry geom2) {
    bool ret = evmeTorSWIGPINVOKE.WireGeometryController_areColliding(swigCPtr, agxCollide.Geometry.getCPtr(geom1), agxCollide.Geometry.getCPtr(geom2));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the rigid body's handle; a null body passes a zero pointer.
  /// </summary>
  public  void removeGeometryReference(agx.RigidBody lumpedNodeBody) {
    evmeTorSWIGPINVOKE.WireGeometryController_removeGeometryReference(swigCPtr, agx.RigidBody.getCPtr(lumpedNodeBody));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIGTYPE_p_evmeTor__WireImpactController getImpactController() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireGeometryController_getImpactController(swigCPtr);
    SWIGTYPE_p_evmeTor__WireImpactController ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_evmeTor__WireImpactController(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
