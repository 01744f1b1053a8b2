/*
 * Wraps a native constraint object in a managed class. Each method passes the stored native handle
 * to an agxSWIGPINVOKE entry point, then rethrows any exception the native side left pending. When
 * a call returns a native object, its wrapper is either built fresh or taken from a per-type
 * ObjectPool and pointed at the new address; both kinds are marked as not owning it. Ownership of
 * this object's own native instance is tracked by swigCMemOwn together with swigCPtr. Dispose and
 * ClearObjectForPool each release it once under a lock and zero the handle, so a pooled instance
 * must go through ReconfigurePooledObject before it is used again.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Adds the constraint-specific calls and the IPoolable contract on top of Interaction. The base
/// class holds the upcast form of the same native pointer, so whenever the address changes, both
/// layers must be updated together.
/// </summary>
public class Constraint : Interaction, IPoolable {
  /// <summary>
  /// Native address of this constraint as the derived type. It is zero after Dispose or
  /// ClearObjectForPool, and every call below forwards it unchanged to the native layer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by Constraint_SWIGUpcast, while this class keeps the
  /// raw one. cMemoryOwn decides whether disposal later drops the native reference.
  /// </summary>
  public Constraint(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers hand a possibly null Constraint to native code. A null object becomes a handle
  /// holding IntPtr.Zero instead of causing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both layers at a new native object. The base must get the upcast address rather than
  /// cPtr itself, the same conversion the constructor applies.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Constraint_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock on this instance keeps Dispose and ClearObjectForPool from releasing the same
    // native reference concurrently.
    lock(this) {
      if (isReferencedClass()) {
        // Ownership is cleared before unreference, so a repeated Dispose finds swigCMemOwn false
        // and does not drop the reference a second time.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed, so disposal still goes on
          // to reset the handle and dispose the base.
          try {
            unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else {
        // For a class that is not reference counted there is no public way to destroy the native
        // object, so an owning wrapper raises MethodAccessException. The flag is cleared before
        // the throw, so a second Dispose passes through without throwing again.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // After this point, later calls on the wrapper pass IntPtr.Zero instead of the released
      // address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The single shared pool of Constraint wrappers, used by ReturnToPool and by asConstraint below.
  /// </summary>
  public static ObjectPool<Constraint> GetObjectPool() { return ObjectPool<Constraint>.Instance; }
  /// <summary>
  /// Detaches this wrapper from its native object so it can be reused, and returns true only when a
  /// native handle was present. An owning wrapper drops its reference first; a non-owning one just
  /// forgets the address. Unlike Dispose, it does not call base.Dispose, and the base keeps its old
  /// pointer until ReconfigurePooledObject replaces it.
  /// </summary>
  public bool ClearObjectForPool() 
  {
    bool returnval = false;
    lock(this) 
    {
      // A wrapper that was already cleared has a zero handle, falls through and returns false.
      // That false result is what stops ReturnToPool from adding the same wrapper to the pool
      // twice.
      if (swigCPtr.Handle != IntPtr.Zero) 
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          unreference();
        }
        returnval = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return returnval;
  }
  /// <summary>
  /// Only a wrapper that ClearObjectForPool actually detached is handed back. For example, calling
  /// ReturnToPool twice clears and pools on the first call, while the second finds a zero handle
  /// and does nothing.
  /// </summary>
  public void ReturnToPool() { if (ClearObjectForPool()) GetObjectPool().ReturnToPool(this); }
  /// <summary>
  /// Entry point for reusing a pooled wrapper. Ownership is set before the pointer, so the flag
  /// already matches the new native object when both layers are repointed. All the pooled accessors
  /// in this class pass owner false.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) { 
    swigCMemOwn = owner; 
    ReconfigureSwigPointer(ptr); 
  }

  public virtual bool rebind() {
    // The native result is returned unchanged. As everywhere in this class, the pending-exception
    // check right after the call turns an error raised on the native side into a managed exception
    // before the value is used.
    bool ret = agxSWIGPINVOKE.Constraint_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.Constraint_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check runs before a RigidBody is taken from its pool, so a failing call does not
  /// consume a pool item. A zero pointer yields null rather than an empty wrapper, and a returned
  /// body is marked non-owning.
  /// </summary>
  public agx.RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// dof is a signed long here, while getCompliance takes an unsigned ulong. The value is forwarded
  /// without any range check on this side.
  /// </summary>
  public virtual void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.Constraint_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls its own native entry point with no dof argument, so the native code
  /// decides which degrees of freedom it applies to.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.Constraint_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.Constraint_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the single-argument setCompliance and setDamping, this overload is virtual and can be
  /// overridden.
  /// </summary>
  public virtual void setElasticity(double elasticity) {
    agxSWIGPINVOKE.Constraint_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the value for one dof index. It pairs with the setter overload that takes dof,
  /// apart from the signed/unsigned difference in the index type.
  /// </summary>
  public virtual double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.Constraint_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.Constraint_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.Constraint_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.Constraint_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.Constraint_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// forceRange is passed by its native handle through RangeReal.getCPtr. The overloads with and
  /// without dof call different native entry points.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the two bounds as plain doubles, so the caller does not need a RangeReal wrapper.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.Constraint_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange(ulong dof) {
    // The wrapper is built with owner true, so the returned RangeReal holds the native range it
    // points to. This differs from the non-owning wrappers returned elsewhere in this class.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.Constraint_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.Constraint_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.Constraint_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise a fresh non-owning RegularizationParameters wrapper is
  /// created on each call instead of being taken from a pool, so two calls return distinct managed
  /// objects.
  /// </summary>
  public virtual RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.Constraint_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mgr is passed by its native handle through garriTix.RenderManager.getCPtr, and scale is
  /// forwarded as given.
  /// </summary>
  public virtual void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.Constraint_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getRep(swigCPtr);
    // A fresh non-owning wrapper is built on every call, or null when the native side returns a
    // zero pointer.
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.Constraint_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnable(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getEnable and isEnabled each call their own native function; this wrapper does not relate
  /// their results.
  /// </summary>
  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.Constraint_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getNumDOF() {
    int ret = agxSWIGPINVOKE.Constraint_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(Constraint.SolveType solveType) {
    // The enum crosses as its int value, so DIRECT_AND_ITERATIVE is sent as 5.
    agxSWIGPINVOKE.Constraint_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.Constraint_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast back without validation. 5 maps to DIRECT_AND_ITERATIVE, while a value with
    // no name, such as 2, still becomes a SolveType instead of throwing.
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// This overload passes the body's native handle and returns the RigidBodyAttachment type. The
  /// index overload below returns the base Attachment type. Both return a fresh non-owning wrapper
  /// or null.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getAttachment: a fresh non-owning wrapper, or null when the pointer is zero.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The results come back through the two ref Vec3 arguments, and the native bool is returned
  /// unchanged. giveForceAtCm is forwarded as given.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without giveForceAtCm uses its own native entry point instead of supplying a
  /// default from this side.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-based overloads select the body by passing rb through RigidBody.getCPtr instead of an
  /// index.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors getLastForce with its own native entry points, giving the same four combinations of
  /// index or body, with or without giveForceAtCm.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.Constraint_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.Constraint_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.Constraint_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before the call, so non-ASCII names reach native code in that
  /// encoding. The native bool result is returned as is.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal is available by wrapper handle here and by UTF-8 encoded name in the overloads below,
  /// each through a separate native function.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.Constraint_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.Constraint_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pooled pattern as getBodyAt: errors are checked first, a zero pointer gives
  /// null, and otherwise a non-owning ElementaryConstraint comes from its pool.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Looks up by the UTF-8 bytes of name. A zero native result comes back as null rather than an
  /// exception.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Secondary constraints use the same pooled, non-owning wrapper type as elementary ones but have
  /// their own native index space.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The counts are unsigned, so a loop bound like i &lt; getNumElementaryConstraints() should use
  /// ulong to match getElementaryConstraint's index type.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.Constraint_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.Constraint_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.Constraint_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is sent. worldPoint and worldAxis go to the native entry point
  /// directly, while the bodies and frames go by native handle.
  /// </summary>
  public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromWorld__SWIG_0(worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds secondWorldAxis and calls a separate native entry point from the two-axis-free overload
  /// above.
  /// </summary>
  public static bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromWorld__SWIG_1(worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart taking a point and axis given for body, with the same handle passing for bodies
  /// and frames.
  /// </summary>
  public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromBody__SWIG_0(bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.Constraint_calculateFramesFromBody__SWIG_1(bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// str is passed by its native handle. Store and restore are virtual, so overrides can change
  /// both sides of the stream format together.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.Constraint_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.Constraint_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asConstraint1DOF(swigCPtr);
    // The result is a fresh non-owning wrapper, or null when the native side returns a zero
    // pointer, so callers must handle null.
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if(cPtr != IntPtr.Zero) {
      // Draws from Constraint's own shared pool, so the returned wrapper is a separate non-owning
      // object even when it refers to the same native instance as this one.
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// asHinge and the casts after it up to asPlaneJoint check the pending exception first, then
  /// reuse a pooled, non-owning wrapper of the target type, or return null for a zero pointer.
  /// </summary>
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asSlackLockJoint(swigCPtr);
    // The slack joint casts build a new non-owning wrapper on each call instead of drawing from a
    // pool, and build it before the pending check.
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The values are bit flags. DIRECT is 1, ITERATIVE is 4, and DIRECT_AND_ITERATIVE is 1 | 4 = 5.
  /// So (type &amp; SolveType.ITERATIVE) != 0 holds for both ITERATIVE and DIRECT_AND_ITERATIVE.
  /// </summary>
  public enum SolveType {
    DIRECT = 1,
    ITERATIVE = 4,
    DIRECT_AND_ITERATIVE = 1 | 4
  }

}

}
