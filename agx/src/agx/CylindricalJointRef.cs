/*
 * Wraps a native reference to a cylindrical joint so managed code can hold it, compare it and call
 * the joint's members through it. Each method passes the stored handle to a matching
 * agxSWIGPINVOKE entry point, then checks SWIGPendingException and throws any pending error before
 * returning. Pointer results come back in one of two ways: as new wrappers built directly around
 * the pointer, or as items taken from the target type's object pool and repointed at it. Whether
 * this wrapper releases the native object depends on the ownership flag set at construction.
 * Dispose and the finalizer read that flag and clear it, so the release happens at most once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds only a handle and an ownership flag and no joint state of its own, so every query reaches
/// native code and reflects the joint's current native state.
/// </summary>
public class CylindricalJointRef : CSBase, IDisposable
{
    /// <summary>
    /// Native address wrapped in HandleRef, which keeps this wrapper from being collected while a
    /// native call that uses the handle is still running. The non-referenced Dispose path resets it
    /// to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for releasing the native object. Dispose clears it
    /// before releasing, so a second Dispose or the finalizer cannot release the same object again.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose later releases it.
    /// The public constructors below route through here with true. Assign results pass false.
    /// </summary>
    public CylindricalJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null wrapper. This means swap, LessThan, Assign and the copy
    /// constructor send a null native pointer instead of throwing a NullReferenceException when
    /// given null.
    /// </summary>
    public static HandleRef getCPtr(CylindricalJointRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Repoints the wrapper without touching swigCMemOwn and without releasing the old pointer, so
    /// the caller has to settle ownership of both the old and the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the address of the joint the ref points to, not the ref's own address, so it agrees
    /// with Equals: two refs to one joint hash alike. Each call goes to native code through get()
    /// and takes a pooled joint wrapper.
    /// </summary>
    public override int GetHashCode() {
      return CylindricalJoint.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when the ref objects they hold point to the same joint address. Two
    /// separately constructed refs to one joint therefore compare equal.
    /// </summary>
    public override bool Equals(object rhs) {
      // Both sides call get(), so each comparison makes two native calls. When rhs is another
      // type, or the joint addresses differ, the result is whatever base.Equals(rhs) returns.
      return (rhs is CylindricalJointRef && CylindricalJoint.getCPtr(get()).Handle == CylindricalJoint.getCPtr((rhs as CylindricalJointRef).get()).Handle) ? true : base.Equals(rhs);
    }

    public static bool operator==(CylindricalJointRef o1, CylindricalJointRef o2) {
      // The casts to object test for null without re-entering this operator. Two nulls compare
      // equal, and a null compared with a non-null compares unequal. In every other case Equals
      // decides by joint address.
      return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
    }

    public static bool operator!=(CylindricalJointRef o1, CylindricalJointRef o2) {
      // Defined through == so the two operators always give opposite answers.
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs Dispose(false) only if Dispose() was never called. The work is the same as on the
    /// explicit path, because Dispose(bool) never reads its disposing argument.
    /// </summary>
    ~CylindricalJointRef() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Stops the finalizer from running a second Dispose after an explicit one.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Locks on the wrapper itself, so two threads disposing the same object cannot both pass the
      // ownership check.
      lock(this) {
        // When isReferencedClass() reports true, the native object is released by dropping a
        // reference instead of deleting it. This branch returns without resetting swigCPtr.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // Ownership is cleared before the native call, so even if unreference throws, no later
            // Dispose tries the release again.
            swigCMemOwn = false;
            try 
            { 
              unreference(); 
            } 
            catch (AccessViolationException) { 
              // An access violation raised while dropping the reference ends disposal quietly
              // instead of propagating out of Dispose or the finalizer.
              return;
            } 
          }
          return;
        }

        // On the non-referenced path, a zero handle or a non-owning wrapper skips the delete. For
        // example, disposing a wrapper returned by Assign (own = false) deletes nothing.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_CylindricalJointRef(swigCPtr);
        }
        // Runs even when nothing was deleted, so any later call on a disposed wrapper passes a
        // zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates a new native ref that holds no joint, owned by this wrapper. The pending-exception
    /// check runs only after the chained constructor has already stored the pointer.
    /// </summary>
    public CylindricalJointRef() : this(agxSWIGPINVOKE.new_CylindricalJointRef__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning native ref that points at the given joint, passing the joint's native
    /// pointer from CylindricalJoint.getCPtr.
    /// </summary>
    public CylindricalJointRef(CylindricalJoint ptr) : this(agxSWIGPINVOKE.new_CylindricalJointRef__SWIG_1(CylindricalJoint.getCPtr(ptr)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning native ref from another ref's handle. A null rp is sent as a zero handle
    /// through getCPtr.
    /// </summary>
    public CylindricalJointRef(CylindricalJointRef rp) : this(agxSWIGPINVOKE.new_CylindricalJointRef__SWIG_2(CylindricalJointRef.getCPtr(rp)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public CylindricalJointRef Assign(CylindricalJointRef rp) {
      // The result is wrapped with ownership false, so disposing it never deletes or unreferences
      // anything. This wrapper's own ownership flag is unchanged by the call.
      CylindricalJointRef ret = new CylindricalJointRef(agxSWIGPINVOKE.CylindricalJointRef_Assign__SWIG_0(swigCPtr, CylindricalJointRef.getCPtr(rp)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public CylindricalJointRef Assign(CylindricalJoint ptr) {
      // Same as the ref overload but takes a joint pointer. The returned wrapper is again
      // non-owning.
      CylindricalJointRef ret = new CylindricalJointRef(agxSWIGPINVOKE.CylindricalJointRef_Assign__SWIG_1(swigCPtr, CylindricalJoint.getCPtr(ptr)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool LessThan(CylindricalJointRef rp) {
      // The ordering test is made entirely by native code. Nothing on the managed side compares
      // addresses here, unlike Equals.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_LessThan(swigCPtr, CylindricalJointRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public CylindricalJoint __ref__() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef___ref__(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // A zero native pointer maps to null without touching the pool. Otherwise a pooled
      // CylindricalJoint is repointed at the address with ownership false, so the returned joint
      // wrapper never frees the joint.
      CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public CylindricalJoint __deref__() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef___deref__(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // Same pooled, non-owning pattern as __ref__, using the separate native deref entry point.
      CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public CylindricalJoint get() {
      // GetHashCode and Equals both depend on this call, so the equality and hashing of this
      // wrapper follow whatever joint address native code reports here.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_get(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public bool Not() {
      // Not and isValid are separate native entry points. The managed side does not derive one
      // from the other.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_Not(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_isValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public CylindricalJoint release() {
      // Wraps whatever pointer the native release call returns in the same pooled, non-owning way,
      // and returns null when that pointer is zero.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_release(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public void forceClear() {
      // Only native state changes here. The managed handle and ownership flag stay as they are.
      agxSWIGPINVOKE.CylindricalJointRef_forceClear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void swap(CylindricalJointRef rp) {
      // Exchanges contents natively. Both managed wrappers keep their own handle and ownership
      // flag, since neither field is touched here.
      agxSWIGPINVOKE.CylindricalJointRef_swap(swigCPtr, CylindricalJointRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public int getNumDOF() {
      int ret = agxSWIGPINVOKE.CylindricalJointRef_getNumDOF(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Constraint2DOF safeCast(Constraint constraint) {
      // The wrapper is built before the pending-exception check. When native code has flagged an
      // error, a non-owning Constraint2DOF is created and then dropped as the exception is thrown.
      // A zero result yields null.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
      Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public LockController getLock1D(Constraint2DOF.DOF dof) {
      // The DOF enum is sent as its int value. A zero native pointer gives null; otherwise the
      // result is a pooled LockController repointed without ownership.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getLock1D__SWIG_0(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      LockController ret = (cPtr == IntPtr.Zero) ? null : LockController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
      // Same enum-to-int and pooled, non-owning pattern as getLock1D.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getMotor1D__SWIG_0(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : TargetSpeedController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
      // Same pooled, non-owning pattern, returning the electric motor controller for the given
      // DOF.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : ElectricMotorController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public RangeController getRange1D(Constraint2DOF.DOF dof) {
      // Same pooled, non-owning pattern, returning the range controller for the given DOF.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getRange1D__SWIG_0(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      RangeController ret = (cPtr == IntPtr.Zero) ? null : RangeController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public FrictionController getFrictionController(Constraint2DOF.DOF dof) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getFrictionController__SWIG_0(swigCPtr, (int)dof);
      // Unlike the other controller getters, this one wraps a new FrictionController directly
      // instead of taking one from a pool. It also builds the wrapper before the pending-exception
      // check.
      FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ScrewController getScrew1D() {
      // Takes no DOF argument, unlike the other controller getters, but returns the same pooled,
      // non-owning kind of result.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getScrew1D__SWIG_0(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ScrewController ret = (cPtr == IntPtr.Zero) ? null : ScrewController.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public double getAngle(Constraint2DOF.DOF dof) {
      // The enum is cast to int for the native call, and the double is returned unchanged.
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getAngle(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentSpeed(Constraint2DOF.DOF dof) {
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getCurrentSpeed(swigCPtr, (int)dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool rebind() {
      // Returns the native result flag as is.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_rebind(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong getNumBodies() {
      // Returns the count as ulong, the same index type getBodyAt takes.
      ulong ret = agxSWIGPINVOKE.CylindricalJointRef_getNumBodies(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public RigidBody getBodyAt(ulong i) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getBodyAt__SWIG_0(swigCPtr, i);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // Pooled RigidBody wrapper with ownership false. A zero native pointer gives null.
      RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public void setCompliance(double compliance, long dof) {
      // The setters take the DOF as a signed long, while getCompliance and the other getters take
      // ulong. Code that passes a DOF value from a getter call to a setter, or the other way,
      // needs a cast.
      agxSWIGPINVOKE.CylindricalJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setCompliance(double compliance) {
      // The overload without a DOF calls its own native entry point and forwards the value
      // unchanged.
      agxSWIGPINVOKE.CylindricalJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setElasticity(double elasticity, long dof) {
      // Same long-DOF setter shape as setCompliance.
      agxSWIGPINVOKE.CylindricalJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setElasticity(double elasticity) {
      agxSWIGPINVOKE.CylindricalJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getCompliance(ulong dof) {
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getCompliance(swigCPtr, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getElasticity(ulong dof) {
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getElasticity(swigCPtr, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDamping(double damping, long dof) {
      // Same long-DOF setter shape as setCompliance, with a DOF-less overload below.
      agxSWIGPINVOKE.CylindricalJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDamping(double damping) {
      agxSWIGPINVOKE.CylindricalJointRef_setDamping__SWIG_1(swigCPtr, damping);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getDamping(ulong dof) {
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getDamping(swigCPtr, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setForceRange(RangeReal forceRange) {
      // The range is sent as its native pointer from RangeReal.getCPtr.
      agxSWIGPINVOKE.CylindricalJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setForceRange(RangeReal forceRange, long dof) {
      agxSWIGPINVOKE.CylindricalJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setForceRange(double lower, double upper, long dof) {
      // The bounds are passed as two doubles. No managed check is made that lower is not above
      // upper.
      agxSWIGPINVOKE.CylindricalJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RangeReal getForceRange(ulong dof) {
      // The RangeReal is built with true as its second argument, unlike the false used for the
      // pointer results in this class. The wrapper exists before the pending-exception check runs.
      RangeReal ret = new RangeReal(agxSWIGPINVOKE.CylindricalJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public RangeReal getForceRange() {
      // The DOF-less overload uses its own native entry point and builds the result the same way.
      RangeReal ret = new RangeReal(agxSWIGPINVOKE.CylindricalJointRef_getForceRange__SWIG_1(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentForce(ulong dof) {
      double ret = agxSWIGPINVOKE.CylindricalJointRef_getCurrentForce(swigCPtr, dof);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public RegularizationParameters getRegularizationParameters(ulong i) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
      // Wraps the result directly and without ownership, before the pending-exception check. A
      // zero pointer yields null.
      RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getValid() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ConstraintImplementation getRep() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getRep(swigCPtr);
      // Same direct, non-owning construction as getRegularizationParameters.
      ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getEntityId() {
      uint ret = agxSWIGPINVOKE.CylindricalJointRef_getEntityId(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnable(bool enable) {
      // The flag is forwarded as is. getEnable and isEnabled below are separate native calls.
      agxSWIGPINVOKE.CylindricalJointRef_setEnable(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnable() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnable(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isEnabled() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_isEnabled(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSolveType(Constraint.SolveType solveType) {
      agxSWIGPINVOKE.CylindricalJointRef_setSolveType(swigCPtr, (int)solveType);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Constraint.SolveType getSolveType() {
      int ret = agxSWIGPINVOKE.CylindricalJointRef_getSolveType(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // The native int is cast back to the enum with no check that it names a defined SolveType
      // member.
      return (Constraint.SolveType)ret;
    }

    public RigidBodyAttachment getAttachment(RigidBody rb) {
      // There are two overloads. This one looks up by body and returns a RigidBodyAttachment; the
      // next looks up by index and returns an Attachment. Both build non-owning wrappers before
      // the pending-exception check.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
      RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Attachment getAttachment(ulong i) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getAttachment__SWIG_1(swigCPtr, i);
      Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AttachmentPair getAttachmentPair() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getAttachmentPair(swigCPtr);
      // Direct, non-owning wrapper. A zero pointer gives null.
      AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableDebugRendering(bool enable) {
      // Forwarded unchanged and read back by getEnableDebugRendering.
      agxSWIGPINVOKE.CylindricalJointRef_setEnableDebugRendering(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableDebugRendering() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnableDebugRendering(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableComputeForces(bool enable) {
      // Forwarded unchanged and read back by getEnableComputeForces.
      agxSWIGPINVOKE.CylindricalJointRef_setEnableComputeForces(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableComputeForces() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnableComputeForces(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
      // retForce and retTorque are passed by ref, so the native call can write them back into the
      // caller's Vec3 variables. The bool is the native result.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
      // Omits giveForceAtCm and calls its own native entry point, so any default for that flag
      // lives on the native side.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
      // The body overloads send the RigidBody as its native pointer instead of an index.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
      // Has the same four overload shapes as getLastForce, using the local-force native entry
      // points.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableLinearization(bool enable) {
      // Forwarded unchanged and read back by getEnableLinearization.
      agxSWIGPINVOKE.CylindricalJointRef_setEnableLinearization(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableLinearization() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnableLinearization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
      // The name is converted to UTF-8 bytes before the native call, so non-ASCII names cross
      // unchanged.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
      // Removal by object and removal by name use separate native entry points, and each returns
      // the native result.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeElementaryConstraint(string name) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeSecondaryConstraint(string name) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ElementaryConstraint getElementaryConstraint(ulong index) {
      // Index and name lookups return pooled, non-owning ElementaryConstraint wrappers, and null
      // for a zero pointer.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getElementaryConstraint(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public ElementaryConstraint getElementaryConstraintGivenName(string name) {
      // The name goes over as UTF-8 bytes, as in addElementaryConstraint.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public ElementaryConstraint getSecondaryConstraint(ulong index) {
      // Uses the same pooled, non-owning pattern for the secondary list.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getSecondaryConstraint(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public ulong getNumElementaryConstraints() {
      ulong ret = agxSWIGPINVOKE.CylindricalJointRef_getNumElementaryConstraints(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong getNumSecondaryConstraints() {
      ulong ret = agxSWIGPINVOKE.CylindricalJointRef_getNumSecondaryConstraints(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong calculateNumActiveRows() {
      ulong ret = agxSWIGPINVOKE.CylindricalJointRef_calculateNumActiveRows(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
      // The Vec3 arguments are passed as values, while bodies and frames go over as native
      // pointers from getCPtr. The bool is the native result.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
      // Adds secondWorldAxis and calls a separate native entry point.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
      // Body-space form of the frame calculation. body and otherBody go over as native pointers.
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void storeLightData(agxStream.StorageStream str) {
      // The stream is sent as its native pointer. storeLightData and restoreLightData take the
      // same stream type.
      agxSWIGPINVOKE.CylindricalJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void restoreLightData(agxStream.StorageStream str) {
      agxSWIGPINVOKE.CylindricalJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Constraint1DOF asConstraint1DOF() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asConstraint1DOF(swigCPtr);
      // asConstraint1DOF and asConstraint2DOF build direct, non-owning wrappers before the
      // pending-exception check. asConstraint and the joint getters through asAngularLockJoint and
      // asPlaneJoint use pooled wrappers after the check. A zero pointer yields null in every
      // case.
      Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Constraint2DOF asConstraint2DOF() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asConstraint2DOF(swigCPtr);
      Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Constraint asConstraint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asConstraint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // Pooled Constraint wrapper with ownership false, or null for a zero pointer.
      Constraint ret = (cPtr == IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public Hinge asHinge() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asHinge(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      Hinge ret = (cPtr == IntPtr.Zero) ? null : Hinge.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public Prismatic asPrismatic() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asPrismatic(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      Prismatic ret = (cPtr == IntPtr.Zero) ? null : Prismatic.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public LockJoint asLockJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asLockJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      LockJoint ret = (cPtr == IntPtr.Zero) ? null : LockJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public CylindricalJoint asCylindricalJoint() {
      // Returns the joint through the pool as get() does, but through its own native entry point.
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asCylindricalJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public SplineJoint asSplineJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSplineJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      SplineJoint ret = (cPtr == IntPtr.Zero) ? null : SplineJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public BallJoint asBallJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asBallJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public DistanceJoint asDistanceJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asDistanceJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      DistanceJoint ret = (cPtr == IntPtr.Zero) ? null : DistanceJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public AngularLockJoint asAngularLockJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asAngularLockJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      AngularLockJoint ret = (cPtr == IntPtr.Zero) ? null : AngularLockJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public PlaneJoint asPlaneJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asPlaneJoint(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      PlaneJoint ret = (cPtr == IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, false);
      return ret;
    }

    public SlackLockJoint asSlackLockJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSlackLockJoint(swigCPtr);
      // The slack joint getters build direct, non-owning wrappers before the pending-exception
      // check, unlike the pooled getters above.
      SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SlackHingeJoint asSlackHingeJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSlackHingeJoint(swigCPtr);
      SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SlackCylindricalJoint asSlackCylindricalJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSlackCylindricalJoint(swigCPtr);
      SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SlackPrismaticJoint asSlackPrismaticJoint() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSlackPrismaticJoint(swigCPtr);
      SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setName(string name) {
      // The name is sent as UTF-8 bytes. getName decodes the native bytes back with
      // Utf8BytesToString.
      agxSWIGPINVOKE.CylindricalJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.CylindricalJointRef_getName(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setPropertyContainer(PropertyContainer propertyContainer) {
      // The container is sent as its native pointer.
      agxSWIGPINVOKE.CylindricalJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public PropertyContainer getPropertyContainer() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getPropertyContainer__SWIG_0(swigCPtr);
      // Direct, non-owning wrapper built before the pending-exception check. A zero pointer yields
      // null.
      PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasPropertyContainer() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_hasPropertyContainer(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void updateForce(DynamicsSystem dynamicsSystem) {
      // The dynamics system is sent as its native pointer.
      agxSWIGPINVOKE.CylindricalJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Interaction fromSerializable(Serializable obj) {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
      // fromSerializable and asSerializable wrap their results directly and without ownership,
      // before the pending-exception check.
      Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Serializable asSerializable() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_asSerializable(swigCPtr);
      Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Uuid getUuid() {
      IntPtr cPtr = agxSWIGPINVOKE.CylindricalJointRef_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      // Pooled like the other lookups, but ReconfigurePooledObject receives true here, where every
      // other pooled result in this class receives false.
      Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
      if (ret != null)
        ret.ReconfigurePooledObject(cPtr, true);
      return ret;
    }

    public uint getIndex() {
      uint ret = agxSWIGPINVOKE.CylindricalJointRef_getIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getClassName() {
      // Unlike getName, the class name comes back from the native call as a string, with no UTF-8
      // decoding step here.
      string ret = agxSWIGPINVOKE.CylindricalJointRef_getClassName(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      agxSWIGPINVOKE.CylindricalJointRef_setEnableSerialization(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setUuid(Uuid uuid) {
      // The Uuid is sent as its native pointer.
      agxSWIGPINVOKE.CylindricalJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnableSerialization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void reference(IntPtr ptr) {
      // reference and unreference are forwarded to native code. The IntPtr overloads pass that
      // pointer through unchanged. Dispose calls the parameterless unreference() on its
      // referenced-class path.
      agxSWIGPINVOKE.CylindricalJointRef_reference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reference() {
      agxSWIGPINVOKE.CylindricalJointRef_reference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unreference(IntPtr ptr) {
      agxSWIGPINVOKE.CylindricalJointRef_unreference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unreference() {
      agxSWIGPINVOKE.CylindricalJointRef_unreference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public int getReferenceCount() {
      // Reads the count from native code on each call. Nothing is cached here.
      int ret = agxSWIGPINVOKE.CylindricalJointRef_getReferenceCount(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFinished() {
      // setFinished and isFinished are forwarded with no managed-side state.
      agxSWIGPINVOKE.CylindricalJointRef_setFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isFinished() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_isFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableUuidGeneration(bool flag) {
      // Forwarded unchanged and read back by getEnableUuidGeneration.
      agxSWIGPINVOKE.CylindricalJointRef_setEnableUuidGeneration(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableUuidGeneration() {
      bool ret = agxSWIGPINVOKE.CylindricalJointRef_getEnableUuidGeneration(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
