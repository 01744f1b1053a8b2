/*
 * Gives managed code a handle-based wrapper around a native object whose get call yields a
 * BallJoint. Each method passes swigCPtr to a matching agxSWIGPINVOKE entry point and then
 * rethrows any exception the native side left pending. Returned objects are wrapped in one of
 * three ways: a pooled item re-pointed at the address, a new wrapper that does not own its
 * pointer, or a new wrapper that owns a value handed back by the native call. The swigCMemOwn flag
 * decides whether Dispose or the finalizer releases the native object, either through unreference
 * or through delete_BallJointRef. Equality and hashing use the address that get returns, not the
 * wrapper's own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Holds one native pointer and an ownership flag. The three public constructors create a native
/// object and own it. Wrappers that Assign builds around returned pointers do not own them, so only
/// the instance that created the native object releases it.
/// </summary>
public class BallJointRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped object, paired with this wrapper so the runtime keeps the
  /// wrapper alive while a platform call is using it. Dispose resets it to a zero handle, and any
  /// call made after that passes a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose sets it to false before
  /// releasing, so a second Dispose, or the finalizer running afterwards, finds it false and
  /// releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling into native code, and cMemoryOwn says
  /// whether this wrapper later releases it. A zero pointer is accepted, and Dispose then does no
  /// native work for that wrapper, because its release step needs a non-zero handle.
  /// </summary>
  public BallJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper maps to a zero pointer instead of
  /// throwing, so the copy constructor, Assign, swap and LessThan never fail on the managed side
  /// for null. What native code does with a zero pointer is decided there.
  /// </summary>
  public static HandleRef getCPtr(BallJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle only. The previous pointer is neither released nor referenced here, and
  /// swigCMemOwn keeps its value. GetHashCode and Equals follow the item the new pointer points to,
  /// so an instance stored in a hashed collection may no longer be found after this call.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address that get returns, not swigCPtr, so two wrappers holding the same joint hash
  /// alike. Each call goes into native code and takes one BallJoint item from its pool. Example:
  /// wrappers A and B both built from joint J both have get resolve to J's address, so their hash
  /// codes are equal.
  /// </summary>
  public override int GetHashCode() {
    return BallJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two BallJointRef values are equal when get on each yields the same joint address, even if
  /// their own swigCPtr handles differ. Any argument that is not a BallJointRef, including null,
  /// goes to base.Equals instead.
  /// </summary>
  public override bool Equals(object rhs) {
    BallJointRef rhsT = rhs as BallJointRef;
    if (rhsT != null)
      return BallJoint.getCPtr(get()).Handle == BallJoint.getCPtr(rhsT.get()).Handle;

    return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object force a reference check, so testing for null does not call this operator
  /// again. Both null gives true and only o1 null gives false. Otherwise Equals compares the joints
  /// that get returns, and an o2 of null goes on to base.Equals.
  /// </summary>
  public static bool operator==(BallJointRef o1, BallJointRef o2) {
    if ((object) o1 == null)
      return (object) o2 == null;

    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through == so that the two operators never disagree.
  /// </summary>
  public static bool operator!=(BallJointRef o1, BallJointRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path, with disposing set to false.
  /// </summary>
  ~BallJointRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object at once and stops the finalizer from doing it again. A second call
  /// releases nothing, because the first call clears both the ownership flag and the handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


/// <summary>
/// Releases the native object at most once per wrapper. The lock keeps concurrent Dispose calls on
/// the same instance apart. The release runs only when swigCMemOwn is true and the handle is
/// non-zero. The flag is cleared before the native call, so a call that throws can never lead to a
/// second release. When the branch completes, the handle is reset to zero, including for wrappers
/// that never owned their pointer.
/// </summary>
protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass reports true, the owning wrapper drops one count through
      // unreference instead of deleting the native object directly.
      if (isReferencedClass()) {
        // Same ownership and non-zero test as the other branch. Clearing the flag first means that
        // even if unreference throws, a later Dispose makes no second attempt.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Only AccessViolationException is swallowed. A pending native exception is rethrown
            // by unreference itself, and it leaves this method before the handle is reset below.
            unreference();
          } catch (global::System.AccessViolationException) {
            //Most likely an object managing code decrements ref to a deleted (due to file unload) object
          }
        }
      } else {
        // Non-referenced objects are deleted outright, but only by a wrapper that owns them and
        // has a non-zero handle.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // After this call the address no longer names a live object. The handle reset that
          // follows stops later calls on this wrapper from passing it again.
          agxSWIGPINVOKE.delete_BallJointRef(swigCPtr);
        }
      }
      // A null wrapper in the HandleRef drops the tie to this instance. Every later native call
      // from this wrapper passes a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a fresh native object owned by this wrapper. If an exception is pending, the throw
  /// comes after the chained constructor has stored the pointer with ownership set. The caller then
  /// never gets the instance, and only its finalizer can release that object.
  /// </summary>
  public BallJointRef() : this(agxSWIGPINVOKE.new_BallJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that points at the given joint. The ownership flag covers that new
  /// BallJointRef object. A null joint is passed as a zero pointer.
  /// </summary>
  public BallJointRef(BallJoint ptr) : this(agxSWIGPINVOKE.new_BallJointRef__SWIG_1(BallJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies rp through native code, giving a separate owning wrapper with its own handle. The copy
  /// and rp compare equal while both get calls return the same joint.
  /// </summary>
  public BallJointRef(BallJointRef rp) : this(agxSWIGPINVOKE.new_BallJointRef__SWIG_2(BallJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp natively and wraps the returned pointer with ownership false, so disposing the
  /// result does no native release. This instance stays the owner. The result equals this instance
  /// whenever both resolve to the same joint.
  /// </summary>
  public BallJointRef Assign(BallJointRef rp) {
    BallJointRef ret = new BallJointRef(agxSWIGPINVOKE.BallJointRef_Assign__SWIG_0(swigCPtr, BallJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign but takes a joint directly. A null joint becomes a zero pointer at
  /// the native call.
  /// </summary>
  public BallJointRef Assign(BallJoint ptr) {
    BallJointRef ret = new BallJointRef(agxSWIGPINVOKE.BallJointRef_Assign__SWIG_1(swigCPtr, BallJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering comes entirely from the native comparison. Unlike Equals, it does not call get on
  /// either side first.
  /// </summary>
  public bool LessThan(BallJointRef rp) {
    bool ret = agxSWIGPINVOKE.BallJointRef_LessThan(swigCPtr, BallJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check comes before the pool is touched, so a failed call takes no item.
  /// A zero pointer gives null. Otherwise a pooled BallJoint is re-pointed with the ownership
  /// argument false, so that item is not marked as owning the joint.
  /// </summary>
  public BallJoint __ref__() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Builds its result by the same steps as __ref__, using the deref entry point instead.
  /// </summary>
  public BallJoint __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// GetHashCode and Equals depend on this method, so every hash and comparison makes this native
  /// call and takes one pool item. The result is null when the native call yields a zero pointer.
  /// </summary>
  public BallJoint get() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native Not result unchanged. Like isValid, it lets callers test the object without
  /// taking a pooled joint.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.BallJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.BallJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds its result by the same steps as get, from the native release entry point. The returned
  /// item is not given ownership, and this wrapper's own flag and handle do not change.
  /// </summary>
  public BallJoint release() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Acts only on the native side. This wrapper's handle and ownership flag stay as they are, so
  /// Dispose still releases as usual afterwards.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.BallJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Swaps contents on the native side. Each managed wrapper keeps its own handle and flag, so only
  /// what get returns changes, and with it their hash codes and equality. A wrapper stored in a
  /// hashed set may then be hard to find.
  /// </summary>
  public void swap(BallJointRef rp) {
    agxSWIGPINVOKE.BallJointRef_swap(swigCPtr, BallJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the count as an int, while dof arguments elsewhere are long or ulong.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.BallJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a wrapper that does not own the cone limit, or null for a zero pointer. Here the
  /// wrapper is built before the pending-exception check, so a failed call discards an unowned
  /// wrapper without any release.
  /// </summary>
  public ConeLimit getConeLimit() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getConeLimit__SWIG_0(swigCPtr);
    ConeLimit ret = (cPtr == IntPtr.Zero) ? null : new ConeLimit(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created with ownership true, unlike the non-owning controller getters
  /// that follow.
  /// </summary>
  public FrictionControllerRefSetVector getConeLimitFrictionControllers() {
    FrictionControllerRefSetVector ret = new FrictionControllerRefSetVector(agxSWIGPINVOKE.BallJointRef_getConeLimitFrictionControllers(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native code and reads nothing back.
  /// </summary>
  public void setEnableConeLimitFriction(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnableConeLimitFriction(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a single double, while the matching getter returns a RealVector rather than a double.
  /// </summary>
  public void setConeLimitFrictionCoefficients(double frictionCoefficient) {
    agxSWIGPINVOKE.BallJointRef_setConeLimitFrictionCoefficients(swigCPtr, frictionCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as an owning RealVector.
  /// </summary>
  public RealVector getConeLimitFrictionCoefficients() {
    RealVector ret = new RealVector(agxSWIGPINVOKE.BallJointRef_getConeLimitFrictionCoefficients(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning FrictionController wrapper, or null when native code returns a zero
  /// pointer. The wrapper is built before the pending check.
  /// </summary>
  public FrictionController getConeLimitFrictionControllerLimit() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getConeLimitFrictionControllerLimit(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the limit getter above, from the rotational entry point.
  /// </summary>
  public FrictionController getConeLimitFrictionControllerRotational() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getConeLimitFrictionControllerRotational(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the cone-limit set, this vector is created owning its native value.
  /// </summary>
  public FrictionControllerRefSetVector getRotationalFrictionControllers() {
    FrictionControllerRefSetVector ret = new FrictionControllerRefSetVector(agxSWIGPINVOKE.BallJointRef_getRotationalFrictionControllers(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native code and reads nothing back.
  /// </summary>
  public void setEnableRotationalFriction(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnableRotationalFriction(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The U, V and N getters differ only in their native entry point. Each returns a non-owning
  /// wrapper, or null for a zero pointer.
  /// </summary>
  public FrictionController getRotationalFrictionControllerU() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getRotationalFrictionControllerU(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController getRotationalFrictionControllerV() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getRotationalFrictionControllerV(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FrictionController getRotationalFrictionControllerN() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getRotationalFrictionControllerN(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a single double, while getRotationalFrictionCoefficients returns a RealVector.
  /// </summary>
  public void setRotationalFrictionCoefficients(double frictionCoefficient) {
    agxSWIGPINVOKE.BallJointRef_setRotationalFrictionCoefficients(swigCPtr, frictionCoefficient);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as an owning RealVector.
  /// </summary>
  public RealVector getRotationalFrictionCoefficients() {
    RealVector ret = new RealVector(agxSWIGPINVOKE.BallJointRef_getRotationalFrictionCoefficients(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null. The wrapper is built before the pending check.
  /// </summary>
  public TwistRangeController getTwistRangeController() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getTwistRangeController(swigCPtr);
    TwistRangeController ret = (cPtr == IntPtr.Zero) ? null : new TwistRangeController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged. No managed field changes.
  /// </summary>
  public bool rebind() {
    bool ret = agxSWIGPINVOKE.BallJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a ulong, the same type getBodyAt takes as its index, so it can be passed on
  /// without conversion.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.BallJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check comes before the pool fetch. The RigidBody item is re-pointed with ownership
  /// false, and a zero pointer gives null.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// dof is a signed long here but an unsigned ulong in getCompliance, so reusing one variable for
  /// both needs an explicit cast.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.BallJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no dof. Which degrees of freedom are affected is decided by the native entry point.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.BallJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same signed dof as setCompliance. getElasticity takes ulong.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.BallJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without dof, forwarded to a separate native entry point.
  /// </summary>
  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.BallJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads one value per dof index. The native side decides what an index beyond getNumDOF returns.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.BallJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same form as getCompliance, using the elasticity entry point.
  /// </summary>
  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.BallJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same signed dof as the other setters. getDamping reads it back with a ulong.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.BallJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without dof, forwarded to its own native entry point.
  /// </summary>
  public void setDamping(double damping) {
    agxSWIGPINVOKE.BallJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the damping value for the given dof as a double.
  /// </summary>
  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.BallJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range is passed by handle, so a null RangeReal becomes a zero pointer.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.BallJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as above with a signed dof, while getForceRange takes a ulong.
  /// </summary>
  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.BallJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the two bounds as doubles, so no RangeReal wrapper has to be built.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.BallJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh owning RangeReal built from the native value. It is not tied to this wrapper.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.BallJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without dof, also returning an owning RangeReal.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.BallJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native value for the given dof as a double.
  /// </summary>
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.BallJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null, built before the pending check.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  public bool getValid() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning ConstraintImplementation wrapper, or null for a zero pointer.
  /// </summary>
  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native id as a uint.
  /// </summary>
  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.BallJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getEnable and isEnabled below call separate native entry points.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.BallJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value. getSolveType casts the returned int back, so a number with
  /// no named member comes back as an unnamed SolveType value rather than an error.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.BallJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.BallJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects by body and returns a RigidBodyAttachment. The index overload below returns the base
  /// Attachment type. Both are non-owning, or null.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index overload. It returns a non-owning Attachment, or null.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning AttachmentPair wrapper, or null.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native code.
  /// </summary>
  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native code. getEnableComputeForces reads it back.
  /// </summary>
  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills retForce and retTorque through ref and returns the native bool. After a false result,
  /// the vectors hold whatever native code left in them.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out giveForceAtCm, and a separate native entry point handles that case.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Chooses the body by wrapper instead of by index. A null body is passed as a zero pointer.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body overload without giveForceAtCm.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getLastForce, with its own native entry points for the local variant.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index overload without giveForceAtCm.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body overload with giveForceAtCm. A null body becomes a zero pointer.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body overload without giveForceAtCm.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.BallJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to native code.
  /// </summary>
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.BallJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, and the native bool is returned
  /// unchanged. A null constraint becomes a zero pointer.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.BallJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same form as addElementaryConstraint, using the secondary entry point.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.BallJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by wrapper. The overload below removes by UTF-8 name, and both return the native bool.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.BallJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.BallJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary counterpart of the removal by wrapper.
  /// </summary>
  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.BallJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary counterpart of the removal by name.
  /// </summary>
  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.BallJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check comes before the pool fetch. The ElementaryConstraint item is re-pointed
  /// with ownership false, and a zero pointer gives null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks up by the UTF-8 bytes of name. A zero pointer from native code gives null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same steps as getElementaryConstraint, from the secondary list.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Secondary lookup by UTF-8 name. A zero pointer gives null.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// getNumSecondaryConstraints counts the other list. Both return ulong, matching the index type
  /// of the getters.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.BallJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.BallJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count as a ulong.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.BallJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 values are passed directly, while bodies and frames go by handle, so a null RigidBody or
  /// Frame becomes a zero pointer. The bool is the native result.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.BallJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the overload above, plus secondWorldAxis.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.BallJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-relative counterpart. The same null rules apply to the body and frame arguments.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.BallJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the overload above, plus secondBodyAxis.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.BallJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both store and restore pass the StorageStream by handle. A null stream becomes a zero pointer.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.BallJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.BallJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The cast helpers follow two patterns. The pooled ones for Constraint and the joint types check
  /// for a pending exception first. The others build a new non-owning wrapper before that check. In
  /// both, a zero pointer gives null.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled result: the pending check comes first, and the item is reconfigured with ownership
  /// false.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = (cPtr == IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pooled pattern, using the Hinge pool.
  /// </summary>
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = (cPtr == IntPtr.Zero) ? null : Hinge.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = (cPtr == IntPtr.Zero) ? null : Prismatic.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = (cPtr == IntPtr.Zero) ? null : LockJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = (cPtr == IntPtr.Zero) ? null : SplineJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Uses the same BallJoint pool as get, but through the asBallJoint entry point.
  /// </summary>
  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = (cPtr == IntPtr.Zero) ? null : DistanceJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = (cPtr == IntPtr.Zero) ? null : AngularLockJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = (cPtr == IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper built before the pending check, like the other Slack helpers below.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setName sends UTF-8 bytes, and getName decodes the returned bytes with the matching helper.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.BallJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decodes the native result with agxSWIG.Utf8BytesToString.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.BallJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null container is passed as a zero pointer.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.BallJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null. hasPropertyContainer lets callers check first without
  /// building one.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.BallJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null DynamicsSystem is passed as a zero pointer.
  /// </summary>
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.BallJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Interaction wrapper, or null.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Serializable wrapper, or null.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike every other pooled result here, the Uuid item is reconfigured with ownership true, so
  /// the managed item is marked as owning the returned native Uuid.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.BallJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    
    if(ret != null)
      ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.BallJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string as marshalled by the platform call, without the UTF-8 helper that getName
  /// uses.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.BallJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.BallJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null Uuid becomes a zero pointer at the native call.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.BallJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adjusts the native count directly. Dispose calls the parameterless unreference once for an
  /// owning wrapper when isReferencedClass is true, so manual calls here come on top of that one.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.BallJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No-argument form, forwarded to its own native entry point.
  /// </summary>
  public void reference() {
    agxSWIGPINVOKE.BallJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw IntPtr is passed through unchanged.
  /// </summary>
  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.BallJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the overload Dispose calls. Calling it by hand and then disposing an owning wrapper
  /// lowers the count twice.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.BallJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count as an int.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.BallJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isFinished below reads back the native state.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.BallJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.BallJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getEnableUuidGeneration reads back the flag set here.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.BallJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.BallJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
