/*
 * Wraps a pointer to a native granular body so managed code can read and write its particle state
 * and its rotational state. Each method passes its handle, swigCPtr, to a matching agxSWIGPINVOKE
 * entry point. It then checks SWIGPendingException and rethrows any error the native call recorded
 * before the result is used. Wrappers come either from constructors that own their native object
 * or from an object pool that hands out non-owning wrappers for returned pointers.
 * ReconfigurePooledObject refills a pooled wrapper and ClearObjectForPool empties it. Disposal and
 * pool clearing both lock the object and clear the owner flag before releasing, so this wrapper
 * releases a given native object at most once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
using agxCollide;
using agxModel;
using cylaRia;
using agxSDK;
using agxUtil;
using evmeTor;

/// <summary>
/// Implements IPoolable so that Assign can reuse instances from ObjectPool&lt;GranularBodyPtr&gt;
/// instead of allocating a new wrapper for every native pointer it returns.
/// </summary>
public class GranularBodyPtr : ParticlePtr, IPoolable {
  /// <summary>
  /// Handle to the native object as this class sees it. The base class keeps its own handle to the
  /// upcast pointer, so the two must change together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Gives ParticlePtr the upcast pointer and keeps the original pointer here. cMemoryOwn decides
  /// whether Dispose or ClearObjectForPool deletes the native object.
  /// </summary>
  public GranularBodyPtr(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass a missing object to native code
  /// without checking for null first.
  /// </summary>
  public static HandleRef getCPtr(GranularBodyPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so it hides the base method rather than overriding it; a call through a
  /// ParticlePtr reference updates only the base handle. ReconfigurePooledObject calls this
  /// version, so both handles are updated there.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    this.swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.GranularBodyPtr_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Reference-counted native objects are released through unreference and all others through
  /// delete_GranularBodyPtr. In both branches, only an owning wrapper with a nonzero handle
  /// releases anything.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before the release means that a second Dispose, or a later
          // ClearObjectForPool, sees swigCMemOwn as false and does not release the same native
          // object again.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_GranularBodyPtr(swigCPtr);
        }
      }
      // Zeroes this class's handle before the base disposes its own, so any later call on this
      // wrapper passes a zero handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All wrappers of this type share this single pool instance.
  /// </summary>
  public static ObjectPool<GranularBodyPtr> GetObjectPool() {
    return ObjectPool<GranularBodyPtr>.Instance;
  }

  /// <summary>
  /// Empties the wrapper for reuse and reports whether it held a handle. Example: a wrapper
  /// returned by Assign (owner false) is emptied without deleting the native object, and the call
  /// returns true. A second call returns false because the handle is already zero.
  /// </summary>
  public bool ClearObjectForPool() {
    bool wasNonEmpty = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object; a non-owning wrapper just drops the
        // pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_GranularBodyPtr(swigCPtr);
        }
        wasNonEmpty = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return wasNonEmpty;
  }

  /// <summary>
  /// Puts the wrapper back in the pool only when ClearObjectForPool found a handle, so repeated
  /// calls return the same instance at most once for each use.
  /// </summary>
  public void ReturnToPool() {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Sets ownership before the handles, so a later disposal of the refilled wrapper follows the new
  /// owner flag. Assign passes false here.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns. The pending-exception check runs after
  /// the chained constructor, so on failure the wrapper already holds the handle when the exception
  /// is thrown.
  /// </summary>
  public GranularBodyPtr() : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning wrapper over the native object built from ptr's handle, then checks for a
  /// native error.
  /// </summary>
  public GranularBodyPtr(agxData.EntityPtr ptr) : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_1(agxData.EntityPtr.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the EntityPtr constructor, but builds the native object from an entity instance's
  /// handle.
  /// </summary>
  public GranularBodyPtr(agxData.EntityInstance instance) : this(agxSWIGPINVOKE.new_GranularBodyPtr__SWIG_2(agxData.EntityInstance.getCPtr(instance)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes this wrapper's handle and ptr's handle to the native assignment. The pointer it returns
  /// is wrapped in a pooled, non-owning GranularBodyPtr, or null is returned when that pointer is
  /// zero. The exception check runs before a pool item is taken, so a failed call leaves the pool
  /// untouched.
  /// </summary>
  public new GranularBodyPtr Assign(agxData.EntityPtr ptr) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_0(swigCPtr, agxData.EntityPtr.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same flow as the EntityPtr overload. The returned wrapper has owner false, so disposing it or
  /// returning it to the pool does not delete the native object.
  /// </summary>
  public new GranularBodyPtr Assign(agxData.EntityInstance instance) {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtr_Assign__SWIG_1(swigCPtr, agxData.EntityInstance.getCPtr(instance));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    GranularBodyPtr ret = (cPtr == IntPtr.Zero) ? null : GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike Assign, this creates the GranularBodyInstance as owner (true), so its own disposal is
  /// responsible for the native object it receives.
  /// </summary>
  public GranularBodyInstance instance() {
    GranularBodyInstance ret = new GranularBodyInstance(agxSWIGPINVOKE.GranularBodyPtr_instance__SWIG_0(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning GranularBodySemantics view, or null when the native side returns a zero
  /// pointer. Here the exception check comes after the view is built.
  /// </summary>
  public GranularBodySemantics __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtr___deref____SWIG_0(swigCPtr);
    GranularBodySemantics ret = (cPtr == IntPtr.Zero) ? null : new GranularBodySemantics(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 comes back from the native call as a returned value, so changing it does not change
  /// the body; use setAngularVelocity for that.
  /// </summary>
  public agx.Vec3 angularVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_angularVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as angularVelocity, for the stored previous angular velocity.
  /// </summary>
  public agx.Vec3 oldAngularVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_oldAngularVelocity__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the orientation as a Quat value read through its own native entry point.
  /// </summary>
  public agx.Quat rotation() {
    agx.Quat ret = agxSWIGPINVOKE.GranularBodyPtr_rotation__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Torque is returned as a Vec3 value; setTorque writes it back.
  /// </summary>
  public agx.Vec3 torque() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_torque__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning pointer wrapper to the native inertia value rather than a copy.
  /// getInertia returns the value itself as a double.
  /// </summary>
  public SWIGTYPE_p_double inertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyPtr_inertia__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as inertia but for the inverse inertia; getInvInertia returns it as a double.
  /// </summary>
  public SWIGTYPE_p_double invInertia() {
    SWIGTYPE_p_double ret = new SWIGTYPE_p_double(agxSWIGPINVOKE.GranularBodyPtr_invInertia__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads a Vec3 of the same kind as angularVelocity, through a separate native entry point.
  /// </summary>
  public agx.Vec3 getAngularVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getOldAngularVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getOldAngularVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Quat getRotation() {
    agx.Quat ret = agxSWIGPINVOKE.GranularBodyPtr_getRotation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTorque() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getTorque(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar inertia as a double; the wrapper does no conversion.
  /// </summary>
  public double getInertia() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInertia(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInvInertia() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInvInertia(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes clock_timeStep unchanged to the native position step.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integratePosition(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes clock_timeStep unchanged to the native velocity step.
  /// </summary>
  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integrateVelocity(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAngularVelocity(agx.Vec3 angularVelocity) {
    agxSWIGPINVOKE.GranularBodyPtr_setAngularVelocity(swigCPtr, angularVelocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes only the mass field. This wrapper does no cross-field updates, so any link to invMass
  /// is left to the native call.
  /// </summary>
  public void setMass(double mass) {
    agxSWIGPINVOKE.GranularBodyPtr_setMass(swigCPtr, mass);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.GranularBodyPtr_setRadius(swigCPtr, radius);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldAngularVelocity(agx.Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldAngularVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotation(agx.Quat value) {
    agxSWIGPINVOKE.GranularBodyPtr_setRotation(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTorque(agx.Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setTorque(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like setMass, this makes one native call; any link to setInvInertia is left to the native
  /// side.
  /// </summary>
  public void setInertia(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInertia(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInvInertia(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInvInertia(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native particle state pointer; disposing it does not
  /// free the state.
  /// </summary>
  public SWIGTYPE_p_agx__ParticleState getState() {
    SWIGTYPE_p_agx__ParticleState ret = new SWIGTYPE_p_agx__ParticleState(agxSWIGPINVOKE.GranularBodyPtr_getState(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position, velocity, old velocity and force are each returned as Vec3 values from their own
  /// native calls.
  /// </summary>
  public agx.Vec3 getPosition() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getPosition(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getOldVelocity() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getOldVelocity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getForce() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getForce(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Life, radius, mass and invMass are read as plain doubles with no conversion in managed code.
  /// </summary>
  public double getLife() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getLife(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getRadius(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInvMass() {
    double ret = agxSWIGPINVOKE.GranularBodyPtr_getInvMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned native Uuid in a pooled, non-owning agx.Uuid, or returns null for a zero
  /// pointer. The pending-exception check comes first, so a failing call takes no pool item.
  /// </summary>
  public agx.Uuid getMaterialUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.GranularBodyPtr_getMaterialUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native collision group set pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.GranularBodyPtr_getCollisionGroupSet(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tier is returned as a byte, so its values range from 0 to 255.
  /// </summary>
  public byte getTier() {
    byte ret = agxSWIGPINVOKE.GranularBodyPtr_getTier(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cell index, old cell, geometry contact list and solve body index are all returned as uint
  /// values from 0 to 4294967295.
  /// </summary>
  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getCellIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cell slot is a ushort, limited to the range 0 to 65535.
  /// </summary>
  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.GranularBodyPtr_getCellSlot(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getOldCell(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getGeometryContactList(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.GranularBodyPtr_getSolveBodyIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native graph node pointer.
  /// </summary>
  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.GranularBodyPtr_getGraphNode(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The colour comes back as a Vec4f value with float components.
  /// </summary>
  public agx.Vec4f getColor() {
    agx.Vec4f ret = agxSWIGPINVOKE.GranularBodyPtr_getColor(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getGeometryContactVector() {
    agx.Vec3 ret = agxSWIGPINVOKE.GranularBodyPtr_getGeometryContactVector(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rendering switch is returned as a float, not a bool, and the wrapper applies no
  /// conversion.
  /// </summary>
  public float getEnableRendering() {
    float ret = agxSWIGPINVOKE.GranularBodyPtr_getEnableRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes clock_timeStep unchanged to the native integrate call, alongside integratePosition and
  /// integrateVelocity.
  /// </summary>
  public void integrate(double clock_timeStep) {
    agxSWIGPINVOKE.GranularBodyPtr_integrate(swigCPtr, clock_timeStep);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(agx.Vec4f color) {
    agxSWIGPINVOKE.GranularBodyPtr_setColor(swigCPtr, color);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(agx.Vec3 position) {
    agxSWIGPINVOKE.GranularBodyPtr_setPosition(swigCPtr, position);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxSWIGPINVOKE.GranularBodyPtr_setVelocity(swigCPtr, velocity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the handle held by value; no ownership changes in this managed code, so value's wrapper
  /// keeps its own owner flag.
  /// </summary>
  public void setState(SWIGTYPE_p_agx__ParticleState value) {
    agxSWIGPINVOKE.GranularBodyPtr_setState(swigCPtr, SWIGTYPE_p_agx__ParticleState.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(agx.Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldVelocity(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(agx.Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setForce(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setLife(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the inverse mass by itself; setMass is a separate call with no managed link to this
  /// one.
  /// </summary>
  public void setInvMass(double value) {
    agxSWIGPINVOKE.GranularBodyPtr_setInvMass(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the Uuid's handle; the value wrapper stays owned by its caller.
  /// </summary>
  public void setMaterialUuid(agx.Uuid value) {
    agxSWIGPINVOKE.GranularBodyPtr_setMaterialUuid(swigCPtr, agx.Uuid.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the collision group set's handle; no ownership changes here.
  /// </summary>
  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts only a byte, so the compiler rejects tier values outside 0 to 255.
  /// </summary>
  public void setTier(byte value) {
    agxSWIGPINVOKE.GranularBodyPtr_setTier(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCellIndex(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCellIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts only a ushort, matching the type returned by getCellSlot.
  /// </summary>
  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.GranularBodyPtr_setCellSlot(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldCell(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setOldCell(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGeometryContactList(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.GranularBodyPtr_setSolveBodyIndex(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the graph node's handle; no ownership changes here.
  /// </summary>
  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(agx.Vec3 value) {
    agxSWIGPINVOKE.GranularBodyPtr_setGeometryContactVector(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a float to match getEnableRendering, and the value is passed through unchanged.
  /// </summary>
  public void setEnableRendering(float value) {
    agxSWIGPINVOKE.GranularBodyPtr_setEnableRendering(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
