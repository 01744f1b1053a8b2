/*
 * Wraps one native particle entity instance so managed code can reach its fields through P/Invoke
 * calls. Each accessor passes the stored handle to a native function, rethrows any pending native
 * exception, then returns either the marshalled value or a non-owning pointer wrapper around the
 * native field. The class keeps its own handle beside the base class handle, which gets the upcast
 * pointer, so both must change together. Dispose either drops a reference or deletes the native
 * object, depending on whether the class is reference counted.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleInstance : agxData.EntityInstance {
  /// <summary>
  /// Holds the pointer typed as this class, while the base holds the upcast pointer, which may
  /// differ. HandleRef keeps this wrapper from being collected until a native call that uses it
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn true makes this wrapper responsible for releasing the native object in Dispose. The
  /// base constructor receives the upcast pointer, not cPtr itself.
  /// </summary>
  public ParticleInstance(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParticleInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so native calls get a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ParticleInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both handles, so calls through the base class and through this class keep addressing
  /// the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParticleInstance_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locking on the instance serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {

      // Reference-counted native objects get unreference instead of delete, so other holders of a
      // reference keep the object alive.
      if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Clearing ownership before releasing makes a second Dispose skip the native release.
            swigCMemOwn = false;
            // An access violation raised by unreference is caught and ignored, so the handle reset
            // and base disposal below still run.
            try {
              unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-reference-counted objects are deleted outright, but only when this wrapper owns
          // them.
          agxSWIGPINVOKE.delete_ParticleInstance(swigCPtr);
        }
      }
      // After this reset, getCPtr and every accessor pass a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The owning pointer is already stored by the chained constructor before the pending-exception
  /// check runs.
  /// </summary>
  public ParticleInstance() : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index selects an entry within the given particle data. A null data argument reaches native
  /// code as a zero pointer.
  /// </summary>
  public ParticleInstance(SWIGTYPE_p_agx__Physics__ParticleData data, uint index) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_1(SWIGTYPE_p_agx__Physics__ParticleData.getCPtr(data), index), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other instance is passed by its base pointer. The new native object is owned by this
  /// wrapper.
  /// </summary>
  public ParticleInstance(agxData.EntityInstance other) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_2(agxData.EntityInstance.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds from an entity pointer wrapper, again owning the created native object.
  /// </summary>
  public ParticleInstance(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_ParticleInstance__SWIG_3(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it never frees the particle state it
  /// points to.
  /// </summary>
  public SWIGTYPE_p_agx__ParticleState state() {
    SWIGTYPE_p_agx__ParticleState ret = new SWIGTYPE_p_agx__ParticleState(agxSWIGPINVOKE.ParticleInstance_state__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pointer wrapper to the native double rather than a managed copy of the value.
  /// </summary>
  public SWIGTYPE_p_double defaultRadius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultRadius__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double defaultMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr defaultCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleInstance_defaultCollisionGroupSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double defaultInvMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_defaultInvMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the pointer-wrapped accessors, the result comes straight from the P/Invoke return with
  /// no wrapper or ownership flag.
  /// </summary>
  public agx.Vec3 position() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticleInstance_position__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 velocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticleInstance_velocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same direct-return pattern as position and velocity.
  /// </summary>
  public agx.Vec3 oldVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticleInstance_oldVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 force() {
    agx.Vec3 ret = agxSWIGPINVOKE.ParticleInstance_force__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning pointer to the native life value.
  /// </summary>
  public SWIGTYPE_p_double life() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_life__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double radius() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_radius__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double mass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_mass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_double invMass() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.ParticleInstance_invMass__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise a Uuid is taken from the shared pool and pointed
  /// at the native data without ownership, avoiding a fresh allocation per call.
  /// </summary>
  public agx.Uuid materialUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleInstance_materialUuid__SWIG_0(swigCPtr);
    // The exception check runs before any pooled item is taken, so a failing call consumes no pool
    // entry.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the per-particle collision group set pointer, separate from
  /// defaultCollisionGroupSet.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr collisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleInstance_collisionGroupSet__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pointer wrapper typed as unsigned char, so the value is not converted to a managed number.
  /// </summary>
  public SWIGTYPE_p_unsigned_char tier() {
    SWIGTYPE_p_unsigned_char ret = new SWIGTYPE_p_unsigned_char(agxSWIGPINVOKE.ParticleInstance_tier__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This accessor and the three that follow return non-owning unsigned int pointer wrappers.
  /// </summary>
  public SWIGTYPE_p_unsigned_int cellIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_cellIndex__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed as a pointer to unsigned short, unlike the unsigned int cell fields around it.
  /// </summary>
  public SWIGTYPE_p_unsigned_short cellSlot() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.ParticleInstance_cellSlot__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int oldCell() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_oldCell__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int geometryContactList() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_geometryContactList__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_int solveBodyIndex() {
    SWIGTYPE_p_unsigned_int ret = new SWIGTYPE_p_unsigned_int(agxSWIGPINVOKE.ParticleInstance_solveBodyIndex__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the native graph node pointer field.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__GraphNodePtr graphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticleInstance_graphNode__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a four-component float vector marshalled directly, with no pointer wrapper.
  /// </summary>
  public agx.Vec4f color() {
    agx.Vec4f ret = agxSWIGPINVOKE.ParticleInstance_color__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unqualified Vec3 resolves to agx.Vec3 because the code sits inside namespace agx.
  /// </summary>
  public Vec3 geometryContactVector() {
    Vec3 ret = agxSWIGPINVOKE.ParticleInstance_geometryContactVector__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Despite the name, the native field is exposed as a pointer to float.
  /// </summary>
  public SWIGTYPE_p_float enableRendering() {
    SWIGTYPE_p_float ret = new SWIGTYPE_p_float(agxSWIGPINVOKE.ParticleInstance_enableRendering__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
