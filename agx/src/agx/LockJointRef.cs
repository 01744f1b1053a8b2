/*
 * Gives managed code a handle to a native reference that holds a LockJoint. The HandleRef field
 * carries the native pointer. Almost every method passes that pointer to a matching agxSWIGPINVOKE
 * entry point, then checks SWIGPendingException and rethrows any error the native side queued.
 * Native objects come back in one of two ways: a pooled wrapper from the target type's
 * GetObjectPool pointed at the returned pointer, or a freshly built wrapper around it. Either way
 * the ownership flag passed is false, except in getUuid. Dispose settles the handle's own
 * lifetime: it unreferences or deletes the native object, depending on isReferencedClass and the
 * ownership flag, and then zeroes the handle. Equality and hashing look through the handle to the
 * LockJoint pointer it currently holds, not to the wrapper object.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Instances made by the public constructors own their native handle, so callers should Dispose
/// them; otherwise the handle is only released when the finalizer runs.
/// </summary>
public class LockJointRef : CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each P/Invoke call that uses the pointer.
  /// Dispose replaces it with a zero handle, after which every forwarding method passes IntPtr.Zero
  /// to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// the release happens at most once. Wrappers returned by Assign are built with false and never
  /// release anything.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose later unreferences or
  /// deletes it: the three public constructors pass true, and Assign passes false.
  /// </summary>
  public LockJointRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that it accepts null. A null wrapper maps to a zero handle, which lets callers pass
  /// an absent LockJointRef (to the copy constructor, Assign, LessThan or swap) as a native null
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(LockJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at a different native object without releasing the old one and without
  /// touching swigCMemOwn. The caller has to settle ownership of both pointers.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the LockJoint pointer obtained through get(), which keeps it consistent with Equals:
  /// two refs holding the same joint land in the same bucket. Each call crosses into native code
  /// and takes a pooled LockJoint wrapper.
  /// </summary>
  public override int GetHashCode() {
    return LockJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// When rhs is another LockJointRef, the result depends on the joint pointers the two handles
  /// hold, not on whether they are the same handle. Any other argument falls back to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    LockJointRef otherObj = rhs as LockJointRef;
    return (otherObj != null) ? (LockJoint.getCPtr(get()).Handle == LockJoint.getCPtr(otherObj.get()).Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// Tests o1 with ReferenceEquals rather than == so the check does not recurse into this operator.
  /// Two nulls are equal, a null left side against a non-null right side is not, and otherwise
  /// Equals decides.
  /// </summary>
  public static bool operator ==(LockJointRef o1, LockJointRef o2) {
    return (ReferenceEquals(o1, null)) ? ReferenceEquals(o2, null) : o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the negation of == so the two operators cannot disagree.
  /// </summary>
  public static bool operator != (LockJointRef o1, LockJointRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path, reached only when Dispose() was never called, because Dispose() suppresses
  /// finalization.
  /// </summary>
  ~LockJointRef() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release stops the finalizer from running Dispose a second time on
  /// an already zeroed handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so concurrent Dispose calls cannot both see swigCMemOwn as
  /// true and release the native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass reports true, ownership is given up through unreference() rather
      // than a delete, so destruction is left to the native reference count.
      if(this.isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            // The flag is cleared before the native call, so a later Dispose skips the release
            // even if unreference fails partway.
            swigCMemOwn = false;
            // Prevent crash upon multiple destructor calls.
            try {
              this.unreference();
            } catch (AccessViolationException) {
            }
          }

      } else
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // Same order as the referenced branch: drop the flag first, then delete the native handle
        // through delete_LockJointRef.
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_LockJointRef(swigCPtr);
      }
      // Runs for owning and non-owning wrappers alike, and also when the handle was already zero,
      // so every wrapper ends with a zero handle after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

  }

  /// <summary>
  /// Creates an empty native handle that this wrapper owns. If the native side queued an error, the
  /// throw happens after base construction, with the wrapper already holding the returned pointer.
  /// </summary>
  public LockJointRef() : this(agxSWIGPINVOKE.new_LockJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native handle around ptr that this wrapper owns. Dispose releases that handle,
  /// not the LockJoint wrapper passed in.
  /// </summary>
  public LockJointRef(LockJoint ptr) : this(agxSWIGPINVOKE.new_LockJointRef__SWIG_1(LockJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: makes a second native handle from rp. Both wrappers then own separate
  /// handles, and each has to be disposed on its own.
  /// </summary>
  public LockJointRef(LockJointRef rp) : this(agxSWIGPINVOKE.new_LockJointRef__SWIG_2(LockJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp's target to this handle on the native side and wraps whatever pointer that call
  /// returns, with ownership false. Disposing the returned ref therefore only zeroes its own field
  /// and never releases the native object.
  /// </summary>
  public LockJointRef Assign(LockJointRef rp) {
    LockJointRef ret = new LockJointRef(agxSWIGPINVOKE.LockJointRef_Assign__SWIG_0(swigCPtr, LockJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the LockJointRef overload but takes a LockJoint directly; the returned wrapper is
  /// again non-owning.
  /// </summary>
  public LockJointRef Assign(LockJoint ptr) {
    LockJointRef ret = new LockJointRef(agxSWIGPINVOKE.LockJointRef_Assign__SWIG_1(swigCPtr, LockJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is computed natively from the two handles. A null rp reaches native code as a
  /// zero handle through getCPtr.
  /// </summary>
  public bool LessThan(LockJointRef rp) {
    bool ret = agxSWIGPINVOKE.LockJointRef_LessThan(swigCPtr, LockJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed LockJoint: the wrapper comes from LockJoint's object pool and is
  /// reconfigured with ownership false. If the native call returns a null pointer, the result is
  /// null and no pooled item is taken.
  /// </summary>
  public LockJoint __ref__() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = LockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Gives the same pooled, non-owning result as __ref__ and get, but through the native deref
  /// entry point.
  /// </summary>
  public LockJoint __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = LockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// The accessor that Equals and GetHashCode rely on. Each call takes a wrapper from LockJoint's
  /// pool and points it at the current native pointer with ownership false, so holding the result
  /// does not keep the joint alive.
  /// </summary>
  public LockJoint get() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = LockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Returns the native truth test of the handle unchanged; isValid and getValid are separate
  /// native entries.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.LockJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.LockJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the returned wrapper with ownership false, the same as get. What becomes of the
  /// handle's own hold on the joint is decided by the native call alone.
  /// </summary>
  public LockJoint release() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = LockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Forwards to the native clear. The managed fields, including swigCMemOwn, are left as they
  /// were, so Dispose still releases the handle itself.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.LockJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges targets with rp on the native side only. Each managed wrapper keeps its own swigCPtr
  /// and ownership flag, so only what each handle points to changes.
  /// </summary>
  public void swap(LockJointRef rp) {
    agxSWIGPINVOKE.LockJointRef_swap(swigCPtr, LockJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int comes back without a range check on the managed side.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.LockJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.LockJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.LockJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// i has the same unsigned type that getNumBodies returns. The body comes back as a pooled
  /// RigidBody wrapper with ownership false, or null when the native call returns a null pointer.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = RigidBody.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// dof is a signed long here, while getCompliance takes an unsigned ulong. Passing a value read
  /// from one to the other therefore needs an explicit cast. The one-argument overload calls a
  /// separate native entry that takes no DOF index.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.LockJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.LockJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pattern as setCompliance: a signed dof, or no dof through its own native
  /// entry.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.LockJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.LockJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getters for compliance, elasticity and damping all take an unsigned dof and return the
  /// native double unchanged.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.LockJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.LockJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload pair as setCompliance and setElasticity.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.LockJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.LockJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.LockJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has three overloads: a RangeReal with no dof, a RangeReal with a dof, or the bounds as two
  /// doubles with a dof. Each goes to its own native entry.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.LockJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.LockJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.LockJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most getters here, this wraps the result with ownership true, so the returned RangeReal
  /// is responsible for the native object it was given.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.LockJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.LockJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native double for the given dof unchanged.
  /// </summary>
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.LockJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built with ownership false before the pending-exception check. A null native
  /// pointer yields null.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh, non-owning wrapper, or null when the native call returns a null pointer.
  /// </summary>
  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.LockJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.LockJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.LockJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value, and getSolveType casts the native int back. C# accepts any
  /// int in that cast, so an unexpected native value comes back without error as an undeclared
  /// SolveType value.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.LockJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.LockJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// Looks up by body. The RigidBodyAttachment is a fresh non-owning wrapper, or null when the
  /// native call returns a null pointer.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based overload that returns the base Attachment type, again non-owning and null on a
  /// null native pointer.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper, or null when the native call returns a null pointer.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.LockJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.LockJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed by ref, so the caller's variables receive whatever the
  /// native call writes. The native bool is returned unchanged.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits giveForceAtCm by calling a separate native entry point, not by supplying a default on
  /// the managed side.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the body with a RigidBody handle through getCPtr instead of an index.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local-force versions have the same four overload shapes as getLastForce and handle the ref
  /// vectors the same way.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.LockJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.LockJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// name is converted to UTF-8 bytes before the call, so any characters in the managed string
  /// reach native code. The native bool is returned as is.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.LockJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the name to UTF-8 just as addElementaryConstraint does, but targets the secondary
  /// constraint set.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.LockJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal has two overloads, by constraint handle or by name, each through its own native entry.
  /// The native bool is returned unchanged.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.LockJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.LockJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.LockJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.LockJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pooled, non-owning ElementaryConstraint, or null when the native call returns a null
  /// pointer.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = ElementaryConstraint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes. The result is a pooled, non-owning wrapper, or null when the
  /// native side returns a null pointer.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = ElementaryConstraint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Mirrors getElementaryConstraint for the secondary set.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = ElementaryConstraint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = ElementaryConstraint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Counts come back as ulong, matching the index type the indexed getters take.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.LockJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.LockJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native calculation and returns its count unchanged.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.LockJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 values go straight to the native call, while bodies and frames cross as handles through
  /// getCPtr. The native bool is returned unchanged.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.LockJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds secondWorldAxis and goes to a separate native entry; the other arguments cross the same
  /// way.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.LockJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterparts of calculateFramesFromWorld that take a point and axes given relative to body,
  /// with the same argument handling.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.LockJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.LockJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the stream as a native handle. storeLightData and restoreLightData use separate native
  /// entries with the same shape.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.LockJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The casts come in two forms. asConstraint1DOF and asConstraint2DOF build fresh non-owning
  /// wrappers before the exception check. asConstraint and the joint casts below it take pooled
  /// wrappers after the check. Each returns null when the native call returns a null pointer.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a pooled Constraint wrapper with ownership false, or returns null on a null native
  /// pointer.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = Constraint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// Every joint-type cast from here through asPlaneJoint follows the same steps: native cast,
  /// exception check, then a pooled non-owning wrapper or null.
  /// </summary>
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = Hinge.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = Prismatic.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = LockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = CylindricalJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = SplineJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = BallJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = DistanceJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = AngularLockJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = PlaneJoint.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, false);
      }
    return ret;
  }

  /// <summary>
  /// The slack joint casts build fresh non-owning wrappers instead of pooled ones, and construct
  /// them before the exception check.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes; getName converts the native bytes back with
  /// Utf8BytesToString.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.LockJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.LockJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.LockJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper, or null when the native call returns a null pointer.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.LockJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.LockJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes obj as a handle and wraps the returned pointer as a non-owning Interaction, or returns
  /// null when the native call returns a null pointer.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only pooled result in this class reconfigured with ownership true, so the returned Uuid is
  /// responsible for its native object, unlike the borrowed wrappers elsewhere.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.LockJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
      if(cPtr != IntPtr.Zero) {
        ret = Uuid.GetObjectPool().GetItem();;
        ret.ReconfigurePooledObject(cPtr, true);
      }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.LockJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getName, the native result is used as a string directly, with no UTF-8 conversion step.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.LockJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.LockJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the Uuid as a handle through getCPtr; the native call decides what is kept.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.LockJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adjusts the native reference count directly. Dispose calls the parameterless unreference for
  /// referenced classes, so every manual reference needs a matching unreference to keep the count
  /// balanced.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxSWIGPINVOKE.LockJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.LockJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(System.IntPtr ptr) {
    agxSWIGPINVOKE.LockJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the overload Dispose calls inside its try block once it has cleared swigCMemOwn.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.LockJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native count as an int, with no caching on the managed side.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.LockJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.LockJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged. setFinished and isFinished are separate native entries.
  /// </summary>
  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.LockJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.LockJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag unchanged; setEnableUuidGeneration forwards the flag the same way.
  /// </summary>
  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.LockJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
