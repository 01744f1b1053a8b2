/*
 * Wraps a native particle entity pointer so that managed code can read, write and integrate one
 * particle through agxSWIGPINVOKE. Each method passes the stored native handle to its interop
 * entry point. It then checks SWIGPendingException, so an error recorded on the native side is
 * thrown as a managed exception before any result is used. The object keeps two views of the same
 * native address: the raw particle pointer in swigCPtr, and the upcast pointer held by the
 * EntityPtr base. Both views must change together. Accessors come in two kinds: the bare-named
 * ones mostly return non-owning pointer wrappers, while the get and set methods pass plain values
 * such as double, uint or Vec3.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticlePtr : agxData.EntityPtr {
  /// <summary>
  /// The particle-typed native address. The base class holds the address after
  /// ParticlePtr_SWIGUpcast, which need not be numerically equal, so methods here must use this
  /// field and not the base handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address so inherited EntityPtr members act on the same native
  /// object through its base type. cMemoryOwn decides whether Dispose releases the native object;
  /// the wrappers returned by Assign pass false and never release it.
  /// </summary>
  public ParticlePtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticlePtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native calls receive a null pointer instead of the
  /// managed code throwing a NullReferenceException while reading swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(ParticlePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides rather than overrides the base method. It resets the local handle and then the base
  /// handle with the upcast address, keeping both views pointing at one native object; resetting
  /// only one would make inherited and local calls disagree.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticlePtr_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing at once cannot both release the native object.
  /// swigCMemOwn is cleared before each release call, so a repeated Dispose finds it false and
  /// skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native classes are released by dropping a reference; other classes are
      // deleted outright through delete_ParticlePtr.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while dropping the reference is caught and
            // ignored, so disposal still goes on to clear the handle and call the base Dispose.
            unreference();
          }
          catch(System.AccessViolationException)
          {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ParticlePtr(swigCPtr);
        }
      }
      // The handle is cleared whether or not this wrapper owned the memory, so any later call on a
      // disposed wrapper passes a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native particle pointer and owns it (true), so disposing this wrapper releases
  /// it.
  /// </summary>
  public ParticlePtr() : 
      this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_0(), true) {
    // Native errors are not thrown across the interop boundary; they are stored as pending and
    // must be rethrown here, immediately after the call, or they would surface at some unrelated
    // later call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native particle pointer from an existing entity pointer. A null ptr reaches
  /// native code as a zero handle through EntityPtr.getCPtr.
  /// </summary>
  public ParticlePtr(agxData.EntityPtr ptr) : 
      this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native particle pointer from an entity instance, following the same ownership
  /// rule as the other constructors.
  /// </summary>
  public ParticlePtr(agxData.EntityInstance instance) : 
      this(agxSWIGPINVOKE.new_ParticlePtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native assignment updates the pointer behind this wrapper and returns an address. That
  /// address is wrapped with cMemoryOwn false, so disposing the returned object never frees native
  /// memory that this wrapper may still use.
  /// </summary>
  public ParticlePtr Assign(agxData.EntityPtr ptr) {
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the EntityPtr overload, but the source is an entity instance; the result is again a
  /// non-owning wrapper.
  /// </summary>
  public ParticlePtr Assign(agxData.EntityInstance instance) {
    ParticlePtr ret = new ParticlePtr(agxSWIGPINVOKE.ParticlePtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most accessors in this class, the returned ParticleInstance is created owning (true),
  /// so disposing it releases its native object.
  /// </summary>
  public ParticleInstance instance() {
    ParticleInstance ret = new ParticleInstance(agxSWIGPINVOKE.ParticlePtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero address. Otherwise it returns a non-owning
  /// ParticleSemantics wrapper over the native result.
  /// </summary>
  public ParticleSemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePtr___deref____SWIG_0(swigCPtr);
    ParticleSemantics ret = (cPtr == IntPtr.Zero) ? null : new ParticleSemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a typed pointer wrapper, not a state value, created with ownership false; disposing it
  /// leaves the particle's native storage alone.
  /// </summary>
  public SWIGTYPE_p_agx__ParticleState state() {
    SWIGTYPE_p_agx__ParticleState ret = new SWIGTYPE_p_agx__ParticleState(agxSWIGPINVOKE.ParticlePtr_state__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields a pointer to a native double, not a number. The value is read through the
  /// SWIGTYPE_p_double wrapper, which does not own that storage.
  /// </summary>
  public SWIGTYPE_p_double defaultRadius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultRadius__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer wrapper to the native default mass, with the same non-owning rule as defaultRadius.
  /// </summary>
  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the native default collision group set pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer wrapper to the native default inverse mass, kept apart from defaultMass; no managed
  /// code here relates the two.
  /// </summary>
  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_defaultInvMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 comes back from the interop call as a value, so no wrapper or ownership flag is involved,
  /// unlike the pointer-returning accessors.
  /// </summary>
  public agx.Vec3 position() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_position__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 velocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native field from velocity(); this class never copies one into the other.
  /// </summary>
  public agx.Vec3 oldVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_oldVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer wrapper to the native life value; getLife returns the same kind of data as a plain
  /// double.
  /// </summary>
  public SWIGTYPE_p_double life() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_life__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_radius__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer wrapper to mass. invMass is a separate field, and the managed code does not derive
  /// either from the other.
  /// </summary>
  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_mass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticlePtr_invMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before the pool is touched, so a native error never takes a
  /// Uuid from the pool. A zero address gives null; otherwise a pooled Uuid is reconfigured to the
  /// native address without ownership.
  /// </summary>
  public Uuid materialUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePtr_materialUuid__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) { ret = Uuid.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over this particle's own collision group set pointer, as distinct from
  /// defaultCollisionGroupSet.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_collisionGroupSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned char; getTier returns the same data as a byte.
  /// </summary>
  public SWIGTYPE_p_unsigned_char tier() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ParticlePtr_tier__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned int; the matching value accessor is getCellIndex.
  /// </summary>
  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_cellIndex__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned short; getCellSlot returns it as ushort.
  /// </summary>
  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.ParticlePtr_cellSlot__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned int, read as a value through getOldCell.
  /// </summary>
  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_oldCell__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned int, despite the list in its name; getGeometryContactList returns
  /// it as a uint.
  /// </summary>
  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_geometryContactList__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native unsigned int holding the solve body index, non-owning.
  /// </summary>
  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticlePtr_solveBodyIndex__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper over the native graph node pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__GraphNodePtr graphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticlePtr_graphNode__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a Vec4f value; setColor writes it back.
  /// </summary>
  public agx.Vec4f color() {
    agx.Vec4f ret = agxSWIGPINVOKE.ParticlePtr_color__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a Vec3 value through its own entry point, separate from position and velocity.
  /// </summary>
  public agx.Vec3 geometryContactVector() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_geometryContactVector__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer to a native float, not a bool; getEnableRendering and setEnableRendering also use
  /// float.
  /// </summary>
  public SWIGTYPE_p_float enableRendering() {
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticlePtr_enableRendering__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the same wrapper type as state() but through a different native entry point, and it is
  /// also non-owning.
  /// </summary>
  public SWIGTYPE_p_agx__ParticleState getState() {
    SWIGTYPE_p_agx__ParticleState ret = new SWIGTYPE_p_agx__ParticleState(agxSWIGPINVOKE.ParticlePtr_getState(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Value form of position(), using the getPosition entry point.
  /// </summary>
  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getOldVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_getOldVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getForce() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_getForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value counterpart of life(), returning the double directly with no wrapper allocation.
  /// </summary>
  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getLife(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getRadius(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns inverse mass as stored natively; it is not computed here from getMass.
  /// </summary>
  public double getInvMass() {
    double ret = agxSWIGPINVOKE.ParticlePtr_getInvMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning Uuid pattern as materialUuid, including a null result when the native
  /// address is zero.
  /// </summary>
  public Uuid getMaterialUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticlePtr_getMaterialUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) { ret = Uuid.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticlePtr_getCollisionGroupSet(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tier comes back as a single byte, so its range is 0 to 255.
  /// </summary>
  public byte getTier() {
    byte ret = agxSWIGPINVOKE.ParticlePtr_getTier(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getCellIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ushort limits the cell slot to 0 to 65535.
  /// </summary>
  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.ParticlePtr_getCellSlot(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getOldCell(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getGeometryContactList(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.ParticlePtr_getSolveBodyIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticlePtr_getGraphNode(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec4f getColor() {
    agx.Vec4f ret = agxSWIGPINVOKE.ParticlePtr_getColor(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getGeometryContactVector() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticlePtr_getGeometryContactVector(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as float, matching the pointer type exposed by enableRendering.
  /// </summary>
  public float getEnableRendering() {
    float ret = agxSWIGPINVOKE.ParticlePtr_getEnableRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the time step straight to native integration; the managed code does not check its sign
  /// or size.
  /// </summary>
  public void integrate(double clock_timeStep) {
    agxSWIGPINVOKE.ParticlePtr_integrate(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native entry point for integrating position only, separate from integrate and
  /// integrateVelocity.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.ParticlePtr_integratePosition(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native entry point for integrating velocity only; any order between this call and
  /// integratePosition is left to the caller.
  /// </summary>
  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.ParticlePtr_integrateVelocity(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(agx.Vec4f color) {
    agxSWIGPINVOKE.ParticlePtr_setColor(swigCPtr, color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes mass only. setInvMass is a separate call, and nothing here keeps the two values
  /// consistent.
  /// </summary>
  public void setMass(double mass) {
    agxSWIGPINVOKE.ParticlePtr_setMass(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(agx.Vec3 position) {
    agxSWIGPINVOKE.ParticlePtr_setPosition(swigCPtr, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The radius is forwarded as given, with no managed range check.
  /// </summary>
  public void setRadius(double radius) {
    agxSWIGPINVOKE.ParticlePtr_setRadius(swigCPtr, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxSWIGPINVOKE.ParticlePtr_setVelocity(swigCPtr, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the native address of value through SWIGTYPE_p_agx__ParticleState.getCPtr, not a copy
  /// made on the managed side.
  /// </summary>
  public void setState(SWIGTYPE_p_agx__ParticleState value) {
    agxSWIGPINVOKE.ParticlePtr_setState(swigCPtr, SWIGTYPE_p_agx__ParticleState.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the stored old velocity directly, separate from setVelocity.
  /// </summary>
  public void setOldVelocity(agx.Vec3 value) {
    agxSWIGPINVOKE.ParticlePtr_setOldVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the stored force vector with value, passed as given.
  /// </summary>
  public void setForce(agx.Vec3 value) {
    agxSWIGPINVOKE.ParticlePtr_setForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the life value as given.
  /// </summary>
  public void setLife(double value) {
    agxSWIGPINVOKE.ParticlePtr_setLife(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the value as given, without deriving it from the current mass.
  /// </summary>
  public void setInvMass(double value) {
    agxSWIGPINVOKE.ParticlePtr_setInvMass(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle of the given Uuid object from Uuid.getCPtr to the native setter.
  /// </summary>
  public void setMaterialUuid(Uuid value) {
    agxSWIGPINVOKE.ParticlePtr_setMaterialUuid(swigCPtr, Uuid.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native address held by the collision group set wrapper.
  /// </summary>
  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    agxSWIGPINVOKE.ParticlePtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Tier is a byte, so callers cannot pass values above 255.
  /// </summary>
  public void setTier(byte value) {
    agxSWIGPINVOKE.ParticlePtr_setTier(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cell index is forwarded unchanged as an unsigned int.
  /// </summary>
  public void setCellIndex(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setCellIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cell slot is limited to the ushort range by its parameter type.
  /// </summary>
  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.ParticlePtr_setCellSlot(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded as a uint, independent of setCellIndex.
  /// </summary>
  public void setOldCell(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setOldCell(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded as a uint, matching getGeometryContactList.
  /// </summary>
  public void setGeometryContactList(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setGeometryContactList(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded unchanged as a uint.
  /// </summary>
  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.ParticlePtr_setSolveBodyIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native address held by the graph node wrapper.
  /// </summary>
  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    agxSWIGPINVOKE.ParticlePtr_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the stored contact vector as a Vec3 value.
  /// </summary>
  public void setGeometryContactVector(agx.Vec3 value) {
    agxSWIGPINVOKE.ParticlePtr_setGeometryContactVector(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a float, matching getEnableRendering, rather than a bool.
  /// </summary>
  public void setEnableRendering(float value) {
    agxSWIGPINVOKE.ParticlePtr_setEnableRendering(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
