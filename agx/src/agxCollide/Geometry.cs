/*
 * Wraps a native collision geometry so managed code can build it from shapes and their local
 * transforms, place it, and query or change its collision groups, material, sensor flags, surface
 * velocity and mass data. Each method forwards the native handle in swigCPtr to a matching
 * agxCollideSWIGPINVOKE entry point and then rethrows any exception the native side left pending.
 * Native Geometry, RigidBody, Shape and Uuid results are wrapped by reconfiguring an item taken
 * from that type's object pool; other results get new wrappers, most of which do not own their
 * native object. Whether Dispose or ClearObjectForPool releases a native reference depends on the
 * inherited swigCMemOwn flag; both clear the handle under a lock on the wrapper. The nested
 * MergeSplitProperties class wraps a separate native object and compares instances by native
 * address.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace agxCollide {

/** A pair of <see cref="agxCollide.Shape"/> and an affine transform that places it in the model.
  One or several such pairs create a Geometry.
  
  The shapes of a Geometry can be merged and will then be represented with a single compound child shape for improved performance.
  When calling Geometry.merge(), a pointer to the compound shape representing the geometry is cached, so that it can be split later.
  
  @see agx::Referenced
  @see agxCollide::Shape
  @see agxCollide::Control */

public class Geometry : agx.Referenced , agx.IPoolable {
  /// <summary>
  /// Native address of this geometry. It is replaced on pool reconfiguration and reset to a zero
  /// handle on dispose or pool clearing, so any later call passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Geometry_SWIGUpcast, while this class keeps
  /// the unconverted pointer. Both views must point at the same native object. cMemoryOwn decides
  /// whether this wrapper releases a native reference when it is disposed.
  /// </summary>
  public Geometry(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.Geometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Geometry to native calls. A null Geometry becomes a zero handle, so
  /// a call such as setEnableCollisions(null, flag) sends a null pointer to the native side.
  /// </summary>
  public static HandleRef getCPtr(Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both this wrapper and its base at a new native object. The base again gets the upcast
  /// pointer, which keeps the two handles consistent. ReconfigurePooledObject uses this when a
  /// pooled wrapper is reused.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxCollideSWIGPINVOKE.Geometry_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases this wrapper's hold on the native object. A wrapper that does not own its object
  /// (swigCMemOwn false, as for clone results) only clears its handle. The work runs under
  /// lock(this), the same lock ClearObjectForPool takes, so the two cannot both release the same
  /// reference.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
      // swigCMemOwn is cleared before the native call. A second Dispose therefore skips the
      // release and does not drop the reference count twice.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
            // An AccessViolationException raised inside unreference is caught and ignored.
            // Disposal then goes on to clear the handle and call the base Dispose.
            unreference();
        }
        catch (System.AccessViolationException)
        {
        }
      }
    } else {
      // On this branch an owned handle cannot be deleted from managed code, so the call throws
      // MethodAccessException. The ownership flag is already false by then, and the handle is not
      // cleared, because the throw leaves before the reset below.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
    }
    // The handle is reset before base.Dispose runs, so this wrapper no longer refers to the native
    // object whatever the base does.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
  }
  }

  /// <summary>
  /// Every Geometry result in this class that comes from a native pointer is wrapped with an item
  /// taken from this shared pool instead of a new wrapper.
  /// </summary>
  public static agx.ObjectPool<Geometry> GetObjectPool() {
    return agx.ObjectPool<Geometry>.Instance;
  }

  /// <summary>
  /// Detaches the wrapper from its native object so it can be pooled. It returns true only when a
  /// handle was present; a wrapper that was already cleared returns false. A native reference is
  /// released only when this wrapper owned it, and the handle is cleared in either case.
  /// </summary>
  public bool ClearObjectForPool() {
    bool cleared = false;
    lock(this)
    {
      if( swigCPtr.Handle != IntPtr.Zero ) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          unreference();
        }
        cleared = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleared;
  }


  /// <summary>
  /// Returning an item only when ClearObjectForPool reports true means a second call on an already
  /// cleared wrapper does not put it into the pool twice.
  /// </summary>
  public void ReturnToPool() {
    if( ClearObjectForPool() ) {
      GetObjectPool().ReturnToPool( this );
    }
  }

  /// <summary>
  /// Reattaches a pooled wrapper to a native pointer. Ownership is set first and the pointer
  /// second, so a later Dispose or ClearObjectForPool sees the ownership that belongs to the new
  /// pointer.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer( ptr );
  }

  /// <summary>
  /// Exposes the native event field as an opaque wrapper. The getter builds a new non-owning
  /// wrapper on each read, and returns null when the native field address is zero.
  /// </summary>
  public
  SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t shapeChangeEvent {
    set {
      agxCollideSWIGPINVOKE.Geometry_shapeChangeEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t.getCPtr(value));
      // Exceptions recorded during a native call are only raised here, after the call has
      // returned, so the managed caller sees them as ordinary exceptions.
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_shapeChangeEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agxCollide__Geometry_p_t(cPtr, false);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes. This constructor, like the other three, marks the new
  /// wrapper as the owner of the native object it creates.
  /// </summary>
  public Geometry(string name) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Geometry() : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_1(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a geometry holding one shape. Shape.getCPtr maps a null shape to a zero handle, and
  /// what the native constructor does with that is decided there.
  /// </summary>
  public Geometry(Shape shape) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_2(Shape.getCPtr(shape)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the single-shape constructor, but it also gives the transform that places the shape
  /// inside the geometry.
  /// </summary>
  public Geometry(Shape shape, agx.AffineMatrix4x4 localShapeTransform) : this(agxCollideSWIGPINVOKE.new_Geometry__SWIG_3(Shape.getCPtr(shape), localShapeTransform), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a native copy in a pooled wrapper. The wrapper is marked non-owning, so disposing it
  /// does not release the clone. shallowCopyRenderData is passed through unchanged.
  /// </summary>
  public Geometry clone(bool shallowCopyRenderData) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_clone__SWIG_0(swigCPtr, shallowCopyRenderData);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    // The pending-exception check comes before the pool is touched, so a failed call does not take
    // and configure a pooled wrapper. A zero pointer gives null.
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same as clone(bool) but calls a separate native overload, so how render data is copied is
  /// decided on the native side.
  /// </summary>
  public Geometry clone() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_clone__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public long getId() {
    long ret = agxCollideSWIGPINVOKE.Geometry_getId(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native UTF-8 bytes are converted back to a managed string, mirroring the encoding used by
  /// setName and the named constructor.
  /// </summary>
  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxCollideSWIGPINVOKE.Geometry_getName(swigCPtr));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxCollideSWIGPINVOKE.Geometry_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The body, when present, is wrapped by a pooled RigidBody marked non-owning. A geometry that
  /// returns a zero pointer yields null.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getRigidBody__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// agx.Material.getCPtr turns a null material into a zero handle, which is then passed straight
  /// to the native setter.
  /// </summary>
  public void setMaterial(agx.Material material) {
    agxCollideSWIGPINVOKE.Geometry_setMaterial(swigCPtr, agx.Material.getCPtr(material));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Material getMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getMaterial__SWIG_0(swigCPtr);
    // Unlike the pooled results, the material gets a fresh non-owning wrapper on every call. Two
    // calls therefore give two distinct managed objects for the same native material.
    agx.Material ret = (cPtr == IntPtr.Zero) ? null : new agx.Material(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeMaterial() {
    agxCollideSWIGPINVOKE.Geometry_removeMaterial(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// calculateMass, calculateVolume and calculateCenterOfMassOffset return values computed by the
  /// native side. The vector is returned by value.
  /// </summary>
  public double calculateMass() {
    double ret = agxCollideSWIGPINVOKE.Geometry_calculateMass(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double calculateVolume() {
    double ret = agxCollideSWIGPINVOKE.Geometry_calculateVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 calculateCenterOfMassOffset() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Geometry_calculateCenterOfMassOffset(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computes an inertia matrix for the given mass. The returned matrix wrapper is marked as owner,
  /// so it releases its native copy when disposed, unlike most results in this class.
  /// </summary>
  public agx.SPDMatrix3x3 calculateInertia(double mass) {
    agx.SPDMatrix3x3 ret = new agx.SPDMatrix3x3(agxCollideSWIGPINVOKE.Geometry_calculateInertia(swigCPtr, mass), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enable state has three native accessors here: this setter, isEnabled and getEnable. Each
  /// forwards to its own entry point.
  /// </summary>
  public void setEnable(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnable(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_isEnabled(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnable() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnable(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marks the geometry as a sensor and passes a second flag, generateContactData, which
  /// isSensorGeneratingContactData reads back.
  /// </summary>
  public void setSensor(bool flag, bool generateContactData) {
    agxCollideSWIGPINVOKE.Geometry_setSensor__SWIG_0(swigCPtr, flag, generateContactData);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves out the contact-data flag, so its value comes from the native overload.
  /// </summary>
  public void setSensor(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setSensor__SWIG_1(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSensor() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_isSensor(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSensorGeneratingContactData() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_isSensorGeneratingContactData(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMassProperties(bool enableMassProperties) {
    agxCollideSWIGPINVOKE.Geometry_setEnableMassProperties(swigCPtr, enableMassProperties);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMassProperties() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableMassProperties(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a collision group by numeric id. forceContactUpdate is passed through unchanged; the
  /// overload without it leaves the choice to the native side.
  /// </summary>
  public void addGroup(uint id, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(uint id) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_1(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the id form, but the group is named by a string sent as UTF-8 bytes.
  /// </summary>
  public void addGroup(string name, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGroup(string name) {
    agxCollideSWIGPINVOKE.Geometry_addGroup__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_0(swigCPtr, id, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(uint id) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_1(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name, bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeGroup(string name) {
    agxCollideSWIGPINVOKE.Geometry_removeGroup__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes every group at once. The flag means the same as in the per-group removeGroup
  /// overloads.
  /// </summary>
  public void removeAllGroups(bool forceContactUpdate) {
    agxCollideSWIGPINVOKE.Geometry_removeAllGroups__SWIG_0(swigCPtr, forceContactUpdate);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllGroups() {
    agxCollideSWIGPINVOKE.Geometry_removeAllGroups__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// hasGroup has an id form and a UTF-8 name form, matching the addGroup and removeGroup
  /// overloads.
  /// </summary>
  public bool hasGroup(uint id) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_0(swigCPtr, id);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasGroup(string name) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasGroup__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the opaque group-set pointer wrapper straight to native code. A null argument becomes a
  /// zero handle through getCPtr.
  /// </summary>
  public void setGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr set) {
    agxCollideSWIGPINVOKE.Geometry_setGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(set));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getGroupSet() {
    // This wrapper is built without a null check and does not own its object, so even a zero
    // native result yields a non-null managed object.
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxCollideSWIGPINVOKE.Geometry_getGroupSet(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native group-id hash, with no null check.
  /// </summary>
  public SWIGTYPE_p_CollisionGroupManager__GroupIdHash getGroupIDs() {
    SWIGTYPE_p_CollisionGroupManager__GroupIdHash ret = new SWIGTYPE_p_CollisionGroupManager__GroupIdHash(agxCollideSWIGPINVOKE.Geometry_getGroupIDs(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets whether this geometry and one other geometry may collide. The other geometry is passed by
  /// its native handle, so a null argument becomes a zero pointer.
  /// </summary>
  public void setEnableCollisions(Geometry otherGeometry, bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry), flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCollisions(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_0(swigCPtr, Geometry.getCPtr(otherGeometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes only a flag and calls a different native entry point from the pairwise
  /// form above.
  /// </summary>
  public void setEnableCollisions(bool collide) {
    agxCollideSWIGPINVOKE.Geometry_setEnableCollisions__SWIG_1(swigCPtr, collide);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCollisions() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableCollisions__SWIG_1(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side whether the pair may collide. Its answer can combine settings such as
  /// groups and the pairwise flag, but the rule lives in native code.
  /// </summary>
  public bool canCollide(Geometry otherGeometry) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_canCollide(swigCPtr, Geometry.getCPtr(otherGeometry));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computes a surface velocity for one point of a contact, chosen by index. The method is
  /// virtual, but a managed override is only a managed override; calls from native code do not
  /// reach it.
  /// </summary>
  public virtual agx.Vec3f calculateSurfaceVelocity(LocalContactPoint point, uint index) {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.Geometry_calculateSurfaceVelocity(swigCPtr, LocalContactPoint.getCPtr(point), index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper around the bounding box held by the native geometry, or
  /// null if the pointer is zero.
  /// </summary>
  public virtual BoundingAABB getBoundingVolume() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getBoundingVolume(swigCPtr);
    BoundingAABB ret = (cPtr == IntPtr.Zero) ? null : new BoundingAABB(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// May return null when the native side reports no container. Use hasPropertyContainer to check
  /// first without creating a wrapper.
  /// </summary>
  public agx.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getPropertyContainer__SWIG_0(swigCPtr);
    agx.PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_hasPropertyContainer(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(agx.PropertyContainer container) {
    agxCollideSWIGPINVOKE.Geometry_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(container));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The space wrapper is new and non-owning each time. It is null when the native side returns a
  /// zero pointer.
  /// </summary>
  public Space getSpace() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getSpace__SWIG_0(swigCPtr);
    Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Custom data is typed only as agx.Referenced. The wrapper is new and non-owning each call, so
  /// type information beyond the base is lost.
  /// </summary>
  public agx.Referenced getCustomData() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getCustomData__SWIG_0(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(agx.Referenced data) {
    agxCollideSWIGPINVOKE.Geometry_setCustomData(swigCPtr, agx.Referenced.getCPtr(data));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result in a pooled, non-owning RigidBody, in the same way as getRigidBody.
  /// The check for pending exceptions comes before the pool is used.
  /// </summary>
  public agx.RigidBody getOriginalBody() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getOriginalBody__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The vector is passed by value, so changing it after the call does not affect the geometry.
  /// </summary>
  public void setSurfaceVelocity(agx.Vec3f surfaceVelocity) {
    agxCollideSWIGPINVOKE.Geometry_setSurfaceVelocity(swigCPtr, surfaceVelocity);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3f getSurfaceVelocity() {
    agx.Vec3f ret = agxCollideSWIGPINVOKE.Geometry_getSurfaceVelocity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an index kept by the native side; this wrapper does not interpret it.
  /// </summary>
  public uint getSweepAndPruneIndex() {
    uint ret = agxCollideSWIGPINVOKE.Geometry_getSweepAndPruneIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side to recompute the bounding volume that getBoundingVolume exposes.
  /// </summary>
  public virtual void updateBoundingVolume() {
    agxCollideSWIGPINVOKE.Geometry_updateBoundingVolume(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tells the native geometry that a shape has changed. The managed shapeChangeEvent property
  /// exposes the related native event.
  /// </summary>
  public virtual void shapeUpdated() {
    agxCollideSWIGPINVOKE.Geometry_shapeUpdated(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GroupIdCollection findGroupIdCollection() {
    // The collection wrapper owns its native object, so disposing it frees the native collection
    // this call returned.
    GroupIdCollection ret = new GroupIdCollection(agxCollideSWIGPINVOKE.Geometry_findGroupIdCollection(swigCPtr), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getFrame and getParentFrame both return new non-owning Frame wrappers, or null for a zero
  /// pointer.
  /// </summary>
  public agx.Frame getFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrices and vectors in these transform setters go by value. setTransform and
  /// setLocalTransform use separate native entry points; how the two relate is decided natively.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.Geometry_setTransform(swigCPtr, matrix);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.Geometry_getLocalTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    agxCollideSWIGPINVOKE.Geometry_setLocalTransform(swigCPtr, matrix);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getLocalPosition() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Geometry_getLocalPosition(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setLocalPosition has a vector overload and an x, y, z overload that reach separate native
  /// entry points.
  /// </summary>
  public void setLocalPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_0(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.Geometry_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three rotation overloads accept a quaternion, Euler angles or an orthogonal matrix. Only the
  /// matrix is passed by native handle; the other two go by value.
  /// </summary>
  public void setRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_0(swigCPtr, q);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_1(swigCPtr, e);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    agxCollideSWIGPINVOKE.Geometry_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    agx.Quat ret = agxCollideSWIGPINVOKE.Geometry_getLocalRotation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocalRotation(agx.Quat q) {
    agxCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_0(swigCPtr, q);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLocalRotation(agx.EulerAngles e) {
    agxCollideSWIGPINVOKE.Geometry_setLocalRotation__SWIG_1(swigCPtr, e);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getParentFrame__SWIG_0(swigCPtr);
    agx.Frame ret = (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as a boolean; false is reported by native code, not decided here.
  /// </summary>
  public bool setParentFrame(agx.Frame frame) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setLocalPosition, this goes to a separate setPosition entry point; the native side
  /// decides how the two differ.
  /// </summary>
  public void setPosition(agx.Vec3 p) {
    agxCollideSWIGPINVOKE.Geometry_setPosition__SWIG_0(swigCPtr, p);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(double x, double y, double z) {
    agxCollideSWIGPINVOKE.Geometry_setPosition__SWIG_1(swigCPtr, x, y, z);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getTransform, getPosition and getRotation return values by value. Changing a returned matrix
  /// does not move the geometry.
  /// </summary>
  public agx.AffineMatrix4x4 getTransform() {
    agx.AffineMatrix4x4 ret = agxCollideSWIGPINVOKE.Geometry_getTransform(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxCollideSWIGPINVOKE.Geometry_getPosition(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxCollideSWIGPINVOKE.Geometry_getRotation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds one shape, placed by a local transform, to this geometry. The boolean result comes from
  /// native code.
  /// </summary>
  public bool add(Shape shape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_add__SWIG_0(swigCPtr, Shape.getCPtr(shape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a shape with no transform argument, so the placement is left to the native overload.
  /// </summary>
  public bool add(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_add__SWIG_1(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a shape given by reference. The overload that takes a uint removes by position
  /// instead.
  /// </summary>
  public bool remove(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_remove__SWIG_0(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result in a pooled, non-owning Shape, or returns null for a zero pointer.
  /// Which shape is returned when there are several is decided natively.
  /// </summary>
  public Shape getShape() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getShape__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Shape ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Shape.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Sets the geometry's shape through a separate native entry point from add, and reports success
  /// as a boolean.
  /// </summary>
  public bool setShape(Shape shape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_setShape(swigCPtr, Shape.getCPtr(shape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(uint index) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_remove__SWIG_1(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native shape vector with no null check. The shapes are not
  /// copied into managed memory.
  /// </summary>
  public ShapeRefVector getShapes() {
    ShapeRefVector ret = new ShapeRefVector(agxCollideSWIGPINVOKE.Geometry_getShapes(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces the shape at shapeIndex and gives it a new local transform. Whether an out-of-range
  /// index fails or throws is decided on the native side.
  /// </summary>
  public bool replace(uint shapeIndex, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_0(swigCPtr, shapeIndex, Shape.getCPtr(newShape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(uint shapeIndex, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_1(swigCPtr, shapeIndex, Shape.getCPtr(newShape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Picks the shape to replace by reference instead of by index. Both forms return a native
  /// success flag.
  /// </summary>
  public bool replace(Shape oldShape, Shape newShape, agx.AffineMatrix4x4 localTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_2(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape), localTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replace(Shape oldShape, Shape newShape) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replace__SWIG_3(swigCPtr, Shape.getCPtr(oldShape), Shape.getCPtr(newShape));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the transform of an existing shape, picked here by index and in the next overload
  /// by reference.
  /// </summary>
  public bool replaceShapeTransform(uint shapeIndex, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_0(swigCPtr, shapeIndex, newTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceShapeTransform(Shape shape, agx.AffineMatrix4x4 newTransform) {
    bool ret = agxCollideSWIGPINVOKE.Geometry_replaceShapeTransform__SWIG_1(swigCPtr, Shape.getCPtr(shape), newTransform);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies render data onto target. shallowCopy is passed through unchanged.
  /// </summary>
  public void cloneShapeRenderData(Shape target, bool shallowCopy) {
    agxCollideSWIGPINVOKE.Geometry_cloneShapeRenderData(swigCPtr, Shape.getCPtr(target), shallowCopy);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the merge/split settings held inside the geometry. The
  /// object belongs to the geometry and should not outlive it.
  /// </summary>
  public MergeSplitProperties getMergeSplitProperties() {
    MergeSplitProperties ret = new MergeSplitProperties(agxCollideSWIGPINVOKE.Geometry_getMergeSplitProperties__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Turns a serializable pointer back into a Geometry. The result is a pooled, non-owning wrapper,
  /// or null when the native side returns a zero pointer.
  /// </summary>
  public static Geometry fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_fromSerializable(SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Hides the base member with new. The call goes through a Geometry-specific native entry point
  /// and returns a non-owning wrapper, or null.
  /// </summary>
  public new SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_asSerializable(swigCPtr);
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled results, the Uuid wrapper is marked as owner. Returning it to the pool
  /// or disposing it releases the native Uuid this call produced.
  /// </summary>
  public new agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.Geometry_getUuid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.Geometry_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class name is returned as a managed string directly, without the UTF-8 conversion used for
  /// getName.
  /// </summary>
  public string getClassName() {
    string ret = agxCollideSWIGPINVOKE.Geometry_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serialization flag is kept natively and read back by getEnableSerialization.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new void setUuid(agx.Uuid uuid) {
    agxCollideSWIGPINVOKE.Geometry_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/** Contains information about how a geometry is merged and split. Can be disabled for performance reasons and for when the geometry
    is known not to change during simulation. */
public class MergeSplitProperties : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the properties object. Equality and hashing both use it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release or delete the native object on dispose. False for wrappers
  /// handed out by Geometry.getMergeSplitProperties.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The base is built with false, and this class keeps its own handle and ownership flag.
  /// </summary>
  public MergeSplitProperties(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, which lets native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(MergeSplitProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper only. Unlike Geometry, there is no upcast and no base handle to keep in
  /// step.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which keeps hashing consistent with Equals. Two wrappers around the
  /// same native object hash the same.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct managed wrappers are equal when they hold the same native address. For example,
  /// two calls to getMergeSplitProperties on one geometry that return the same pointer give equal
  /// wrappers.
  /// </summary>
  public override bool Equals(object rhs) {
    MergeSplitProperties ptr_rhs = rhs as MergeSplitProperties;
    if (ptr_rhs != null)
      return swigCPtr.Handle == ptr_rhs.swigCPtr.Handle;

    // Any object that is not a MergeSplitProperties, null included, falls back to the base Equals.
    return base.Equals(rhs);
  }

  /// <summary>
  /// Two null operands are equal. A null left operand is never equal to a non-null right operand.
  /// Otherwise the operator defers to Equals, which compares native addresses.
  /// </summary>
  public static bool operator == (MergeSplitProperties o1, MergeSplitProperties o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  public static bool operator != (MergeSplitProperties o1, MergeSplitProperties o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer disposes with disposing false, so an owned native object is still released if
  /// Dispose was never called.
  /// </summary>
  ~MergeSplitProperties() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit dispose, finalization is suppressed, so the release path does not run again
  /// from the finalizer.
  /// </summary>
  public new void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases the native object only when this wrapper owns it and the handle is non-zero. Clearing
  /// the flag first makes repeated calls harmless. The lock keeps concurrent disposals from both
  /// releasing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
            unreference();
        }
        catch (System.AccessViolationException)
        {
        }
      }
    } else {
      // Unlike Geometry, this class can delete its native object directly, so an owned,
      // non-referenced instance is freed here instead of throwing.
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_Geometry_MergeSplitProperties(swigCPtr);
      }
    }
    // The handle is cleared on every path, so later calls pass a zero pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a standalone native properties object owned by this wrapper. Disposing the wrapper
  /// deletes the object, or unreferences it if it is a referenced class.
  /// </summary>
  public MergeSplitProperties() : this(agxCollideSWIGPINVOKE.new_Geometry_MergeSplitProperties(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The split and merge flags each have a setter and a getter that read and write native state
  /// directly; nothing is cached on the managed side.
  /// </summary>
  public void setEnableSplit(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableSplit(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSplit() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableSplit(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableMerge(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setEnableMerge(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableMerge() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getEnableMerge(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a native flag about splitting in the pre-step, read back by getForceSplitInPreStep.
  /// </summary>
  public void setForceSplitInPreStep(bool flag) {
    agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_setForceSplitInPreStep(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getForceSplitInPreStep() {
    bool ret = agxCollideSWIGPINVOKE.Geometry_MergeSplitProperties_getForceSplitInPreStep(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}

}
