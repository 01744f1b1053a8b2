/*
 * Wraps one native particle record so managed code can read and write its fields and advance it in
 * time. Each getter, setter and integrate call forwards the stored native handle to a matching
 * native entry point. After the call it checks for a pending native error and rethrows it as a
 * managed exception before returning. Equality and hashing follow the native address, not the
 * wrapper instance. Disposal releases the native object only when this wrapper owns it, then
 * zeroes the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class ParticleSemantics : CSBase, System.IDisposable {
  /// <summary>
  /// Address of the native particle object. HandleRef keeps this wrapper from being collected while
  /// a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a second Dispose or the finalizer does not release the object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose will later delete or
  /// unreference it.
  /// </summary>
  public ParticleSemantics(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ParticleSemantics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native address. The ownership flag is not changed, so the
  /// caller must keep ownership consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so that two wrappers that compare equal also hash equally.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two ParticleSemantics wrappers are equal when they hold the same native address, even if they
  /// are distinct managed objects. Any other argument, including null, falls back to the base
  /// comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticleSemantics other = rhs as ParticleSemantics;
    if (other != null && other != (ParticleSemantics)null)
      return (swigCPtr.Handle == other.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object avoids calling this operator recursively. Two nulls are equal, and null is
  /// never equal to a non-null wrapper.
  /// </summary>
  public static bool operator ==(ParticleSemantics o1, ParticleSemantics o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ParticleSemantics o1, ParticleSemantics o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, so only the native handle is handled and no other managed objects
  /// are touched.
  /// </summary>
  ~ParticleSemantics() {
    Dispose(false);
  }

  /// <summary>
  /// Release the native side first, then suppress finalization so the finalizer does not repeat the
  /// work.
  /// </summary>
  public void Dispose() {
    try {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
    finally {
    }
  }

  /// <summary>
  /// Locking the wrapper keeps an explicit Dispose and any other locked call on the same instance
  /// from releasing the handle at the same time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of being deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is caught and ignored, so disposal
            // still goes on to clear the handle.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else  {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-reference-counted objects are deleted directly, but only when this wrapper owns
          // them and the pointer is non-zero.
          agxSWIGPINVOKE.delete_ParticleSemantics(swigCPtr);
        }
      }
      // Zeroing the handle means any later call on this wrapper passes a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SWIGTYPE_p_agx__ParticleState getState() {
    // The returned wrapper is built with ownership false, so disposing it does not release the
    // native state.
    SWIGTYPE_p_agx__ParticleState ret = new SWIGTYPE_p_agx__ParticleState(agxSWIGPINVOKE.ParticleSemantics_getState(swigCPtr), false);
// Every call below follows the same order: invoke native code, then rethrow any error it recorded,
// so a failing call never returns a value.
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getPosition() {
    Vec3 ret = agxSWIGPINVOKE.ParticleSemantics_getPosition(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ParticleSemantics_getVelocity(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getOldVelocity() {
    Vec3 ret = agxSWIGPINVOKE.ParticleSemantics_getOldVelocity(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getForce() {
    Vec3 ret = agxSWIGPINVOKE.ParticleSemantics_getForce(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value comes straight from native memory, and no range is checked here.
  /// </summary>
  public double getLife() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getLife(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRadius() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getRadius(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getMass(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse mass is stored separately from mass. setMass and setInvMass are separate native calls,
  /// and nothing in this wrapper keeps the two in step.
  /// </summary>
  public double getInvMass() {
    double ret = agxSWIGPINVOKE.ParticleSemantics_getInvMass(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getMaterialUuid() {
    // A zero pointer means there is no material, and the method then returns null.
    IntPtr cPtr = agxSWIGPINVOKE.ParticleSemantics_getMaterialUuid(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // A wrapper is taken from Uuid's shared object pool instead of being newly allocated. It is
      // then pointed at the native address without ownership.
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }

    return ret;
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr getCollisionGroupSet() {
    // Like getState, this returns a non-owning view of a native pointer field.
    SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr ret = new SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(agxSWIGPINVOKE.ParticleSemantics_getCollisionGroupSet(swigCPtr), false);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public byte getTier() {
    byte ret = agxSWIGPINVOKE.ParticleSemantics_getTier(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getCellIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getCellIndex(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort getCellSlot() {
    ushort ret = agxSWIGPINVOKE.ParticleSemantics_getCellSlot(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOldCell() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getOldCell(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getGeometryContactList() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getGeometryContactList(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getSolveBodyIndex() {
    uint ret = agxSWIGPINVOKE.ParticleSemantics_getSolveBodyIndex(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr getGraphNode() {
    SWIGTYPE_p_agx__Physics__GraphNodePtr ret = new SWIGTYPE_p_agx__Physics__GraphNodePtr(agxSWIGPINVOKE.ParticleSemantics_getGraphNode(swigCPtr), false);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec4f getColor() {
    Vec4f ret = agxSWIGPINVOKE.ParticleSemantics_getColor(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getGeometryContactVector() {
    Vec3 ret = agxSWIGPINVOKE.ParticleSemantics_getGeometryContactVector(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getEnableRendering() {
    float ret = agxSWIGPINVOKE.ParticleSemantics_getEnableRendering(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The time step goes unchanged to the native integrator, which updates the particle in place.
  /// </summary>
  public void integrate(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integrate(swigCPtr, clock_timeStep);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native position-only integration with the given time step.
  /// </summary>
  public void integratePosition(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integratePosition(swigCPtr, clock_timeStep);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native velocity-only integration with the given time step.
  /// </summary>
  public void integrateVelocity(double clock_timeStep) {
    agxSWIGPINVOKE.ParticleSemantics_integrateVelocity(swigCPtr, clock_timeStep);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(Vec4f color) {
    agxSWIGPINVOKE.ParticleSemantics_setColor(swigCPtr, color);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the mass. Whether the native side updates the inverse mass as well is not visible
  /// from this wrapper.
  /// </summary>
  public void setMass(double mass) {
    agxSWIGPINVOKE.ParticleSemantics_setMass(swigCPtr, mass);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(Vec3 position) {
    agxSWIGPINVOKE.ParticleSemantics_setPosition(swigCPtr, position);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double radius) {
    agxSWIGPINVOKE.ParticleSemantics_setRadius(swigCPtr, radius);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(Vec3 velocity) {
    agxSWIGPINVOKE.ParticleSemantics_setVelocity(swigCPtr, velocity);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setState(SWIGTYPE_p_agx__ParticleState value) {
    // A null state wrapper is sent as a null pointer by getCPtr.
    agxSWIGPINVOKE.ParticleSemantics_setState(swigCPtr, SWIGTYPE_p_agx__ParticleState.getCPtr(value));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldVelocity(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setOldVelocity(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForce(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setForce(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLife(double value) {
    agxSWIGPINVOKE.ParticleSemantics_setLife(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setInvMass(double value) {
    agxSWIGPINVOKE.ParticleSemantics_setInvMass(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaterialUuid(Uuid value) {
    // A null Uuid is sent as a null pointer.
    agxSWIGPINVOKE.ParticleSemantics_setMaterialUuid(swigCPtr, Uuid.getCPtr(value));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCollisionGroupSet(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr value) {
    agxSWIGPINVOKE.ParticleSemantics_setCollisionGroupSet(swigCPtr, SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr.getCPtr(value));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTier(byte value) {
    agxSWIGPINVOKE.ParticleSemantics_setTier(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCellIndex(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setCellIndex(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCellSlot(ushort value) {
    agxSWIGPINVOKE.ParticleSemantics_setCellSlot(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOldCell(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setOldCell(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactList(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setGeometryContactList(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolveBodyIndex(uint value) {
    agxSWIGPINVOKE.ParticleSemantics_setSolveBodyIndex(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGraphNode(SWIGTYPE_p_agx__Physics__GraphNodePtr value) {
    // The graph node is sent as a raw native pointer. This wrapper does not take ownership of it.
    agxSWIGPINVOKE.ParticleSemantics_setGraphNode(swigCPtr, SWIGTYPE_p_agx__Physics__GraphNodePtr.getCPtr(value));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGeometryContactVector(Vec3 value) {
    agxSWIGPINVOKE.ParticleSemantics_setGeometryContactVector(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rendering switch is stored as a float, matching the type of the native field.
  /// </summary>
  public void setEnableRendering(float value) {
    agxSWIGPINVOKE.ParticleSemantics_setEnableRendering(swigCPtr, value);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
