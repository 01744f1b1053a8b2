/*
 * Wraps a native reference-counted handle to a spline joint so that managed code can hold it,
 * compare it, and call the joint's operations through it. Every public method follows the same
 * pattern. It passes swigCPtr to an agxSWIGPINVOKE entry point, checks SWIGPendingException, and
 * rethrows any error the native call raised before it returns. Native objects that come back are
 * wrapped without ownership. Some come from a type's object pool via GetItem and
 * ReconfigurePooledObject, and others from a new wrapper constructed with false; RangeReal results
 * and getUuid are the exceptions. The swigCMemOwn flag controls lifetime: Dispose or the finalizer
 * releases the native handle at most once and then zeroes swigCPtr.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class SplineJointRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle object; HandleRef keeps this wrapper reachable until each interop
  /// call using it returns. Dispose resets it to a zero handle, after which every forwarded call
  /// receives a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native handle. Dispose clears it before releasing, so
  /// a second Dispose, or the finalizer after an explicit Dispose, skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the native pointer and ownership flag as given. The public constructors pass true;
  /// Assign passes false, so a wrapper it returns never releases the native handle it points to.
  /// </summary>
  public SplineJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a null wrapper: null becomes a zero handle, so the native side receives a
  /// null pointer instead of the call throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SplineJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer: swigCMemOwn is left as it was, and the previous native pointer is
  /// neither released nor tracked further.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the joint that get() returns rather than the handle's own address. Two
  /// handles to the same joint therefore hash alike, which keeps GetHashCode consistent with
  /// Equals.
  /// </summary>
  public override int GetHashCode() {
    return SplineJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two handles are equal when get() yields the same joint address on both, even if the handle
  /// objects differ. Any object that is not a SplineJointRef falls through to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    SplineJointRef rhsRef = rhs as SplineJointRef;
    if (rhsRef != null)
      return (SplineJoint.getCPtr(get()).Handle == SplineJoint.getCPtr(rhsRef.get()).Handle); //reference comparison

    return base.Equals(rhs);
  }

  /// <summary>
  /// Checks the left operand with ReferenceEquals so that the operator does not recurse into
  /// itself. null == null is true, null == x is false for non-null x, and any other pair goes to
  /// Equals.
  /// </summary>
  public static bool operator == (SplineJointRef o1, SplineJointRef o2)
  {
    if(ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through == so the two operators cannot disagree.
  /// </summary>
  public static bool operator != (SplineJointRef o1, SplineJointRef o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. The
  /// disposing flag is not read, so the finalizer takes the same release path as an explicit
  /// Dispose.
  /// </summary>
  ~SplineJointRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases now and removes the object from the finalizer queue so that the finalizer does not
  /// repeat the work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls run one at a time. When
  /// isReferencedClass() is true, an owning wrapper releases through unreference(); otherwise it
  /// calls delete_SplineJointRef. In both branches the ownership flag is cleared first, so a retry
  /// cannot release twice. If unreference throws AccessViolationException, the method returns
  /// before swigCPtr is zeroed. On every other path the handle ends up zero.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            return;
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_SplineJointRef(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native handle that this wrapper owns. The pending-error check runs after the
  /// chained constructor has already stored the pointer.
  /// </summary>
  public SplineJointRef() : this(agxSWIGPINVOKE.new_SplineJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native handle pointing at the given joint and owned by this wrapper; the joint is
  /// passed through SplineJoint.getCPtr.
  /// </summary>
  public SplineJointRef(SplineJoint ptr) : this(agxSWIGPINVOKE.new_SplineJointRef__SWIG_1(SplineJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy-constructs a native handle from rp. A null rp reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public SplineJointRef(SplineJointRef rp) : this(agxSWIGPINVOKE.new_SplineJointRef__SWIG_2(SplineJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Performs the native assignment from another handle into this one. The returned wrapper holds
  /// whatever pointer the native assignment returns, with ownership false, so disposing the result
  /// releases nothing.
  /// </summary>
  public SplineJointRef Assign(SplineJointRef rp) {
    SplineJointRef ret = new SplineJointRef(agxSWIGPINVOKE.SplineJointRef_Assign__SWIG_0(swigCPtr, SplineJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the handle overload but assigns from a joint; the result again does not own its
  /// pointer.
  /// </summary>
  public SplineJointRef Assign(SplineJoint ptr) {
    SplineJointRef ret = new SplineJointRef(agxSWIGPINVOKE.SplineJointRef_Assign__SWIG_1(swigCPtr, SplineJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the ordering test to native code; the result is whatever the native comparison of the
  /// two handles yields.
  /// </summary>
  public bool LessThan(SplineJointRef rp) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_LessThan(swigCPtr, SplineJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the referenced joint as a pooled wrapper that does not own the joint, or null when
  /// native code returns a zero pointer.
  /// </summary>
  public SplineJoint __ref__() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Uses the same wrapping as __ref__: a pooled, non-owning SplineJoint, or null for a zero
  /// pointer.
  /// </summary>
  public SplineJoint __deref__() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode depend on this call. Each call takes a fresh item from SplineJoint's
  /// pool and points it at the native joint without ownership; a zero pointer gives null.
  /// </summary>
  public SplineJoint get() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Forwards a native boolean test on the handle.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native validity test for the handle.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the joint pointer the native release yields, wrapped as a pooled, non-owning
  /// SplineJoint. Nothing in this method takes ownership of it.
  /// </summary>
  public SplineJoint release() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Forwards to native code with only this handle; nothing on the managed side changes.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.SplineJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges contents with rp on the native side. Both managed wrappers keep their own swigCPtr
  /// and ownership flags.
  /// </summary>
  public void swap(SplineJointRef rp) {
    agxSWIGPINVOKE.SplineJointRef_swap(swigCPtr, SplineJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the degree-of-freedom count query to the joint behind the handle.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.SplineJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Draws through the given render manager with a scale factor; the overload without scale uses a
  /// separate native entry.
  /// </summary>
  public void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.SplineJointRef_render__SWIG_0(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void render(garriTix.RenderManager mgr) {
    agxSWIGPINVOKE.SplineJointRef_render__SWIG_1(swigCPtr, garriTix.RenderManager.getCPtr(mgr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the pooled getters, this builds a new non-owning wrapper and checks for a pending error
  /// afterwards. A zero result becomes null.
  /// </summary>
  public Constraint2DOF safeCast(Constraint constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values must match the native ones.
  /// Returns a pooled, non-owning controller, or null for a zero pointer.
  /// </summary>
  public LockController getLock1D(Constraint2DOF.DOF dof) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getLock1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (tmp != IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Follows the same DOF cast and pooled, non-owning wrapping as getLock1D.
  /// </summary>
  public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (tmp != IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern: DOF passed as int, pooled non-owning result, null on zero.
  /// </summary>
  public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern for the range controller of the chosen DOF.
  /// </summary>
  public RangeController getRange1D(Constraint2DOF.DOF dof) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getRange1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (tmp != IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper instead of a pooled one, and checks for an error after
  /// wrapping.
  /// </summary>
  public FrictionController getFrictionController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getFrictionController__SWIG_0(swigCPtr, (int)dof);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no DOF argument, unlike the other controller getters; the result is pooled and
  /// non-owning, or null.
  /// </summary>
  public ScrewController getScrew1D() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getScrew1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ScrewController ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ScrewController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns the native angle for the chosen DOF; the enum is cast to int.
  /// </summary>
  public double getAngle(Constraint2DOF.DOF dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getAngle(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native speed for the chosen DOF, using the same enum-to-int cast as getAngle.
  /// </summary>
  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getCurrentSpeed(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the count that bounds the index passed to getBodyAt.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.SplineJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned index and returns a pooled, non-owning body, or null when native code
  /// returns a zero pointer.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (tmp != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// The row argument here is a signed long, whereas getCompliance takes an unsigned ulong, so the
  /// same row index travels as a different type in each direction.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.SplineJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry point that takes no row argument.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.SplineJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed row index, matching setCompliance; the one-argument overload below goes to its own
  /// native entry.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.SplineJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.SplineJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned row index, unlike the matching setter.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Signed row index; the single-argument overload calls a different native entry.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.SplineJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.SplineJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned row index, the same as the other getters in this group.
  /// </summary>
  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three native entries exist here: range only, range plus signed row, and explicit lower and
  /// upper bounds plus row.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.SplineJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.SplineJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.SplineJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true as the ownership flag for the returned RangeReal, unlike the object getters in
  /// this class, which pass false.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SplineJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership flag as the indexed overload, but with no row argument.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SplineJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native force value for the given row index.
  /// </summary>
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.SplineJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper, or returns null for a zero pointer; the error check runs
  /// after wrapping.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate from isValid, which queries the handle; this forwards to a different native entry.
  /// </summary>
  public bool getValid() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper for the native implementation object, or returns null.
  /// </summary>
  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the entity id query to native code.
  /// </summary>
  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.SplineJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnable, getEnable and isEnabled each call their own native entry point.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.SplineJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as int, so its members must keep the native numeric values.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.SplineJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight back to the enum with no range check.
  /// </summary>
  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.SplineJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the attachment by body; builds a new non-owning wrapper, or returns null for a zero
  /// pointer.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the attachment by unsigned index, with the same wrapping and null handling as the
  /// body overload.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper for the attachment pair, or returns null.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag to native code; getEnableDebugRendering reads it back.
  /// </summary>
  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.SplineJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag to native code; getEnableComputeForces reads it back.
  /// </summary>
  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.SplineJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The force and torque structs are passed by ref so that native code writes the results into the
  /// caller's variables. The bool result is returned as native code gives it, and giveForceAtCm is
  /// forwarded unchanged.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without giveForceAtCm; this goes to a separate native entry point instead of
  /// supplying a default here.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects the body by RigidBody instead of by index; a null body reaches native code as whatever
  /// RigidBody.getCPtr produces.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body overload without the flag; it uses a separate native entry.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local-force variant: the same by-ref output and bool result as getLastForce, selected by
  /// body index.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local variant without giveForceAtCm.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local variant selected by RigidBody.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local variant selected by RigidBody, without the flag.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag; getEnableLinearization reads it back.
  /// </summary>
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.SplineJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted with agxSWIG.StringToUtf8Bytes before crossing to native code. The bool
  /// result is returned as native code gives it.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same UTF-8 name conversion as addElementaryConstraint, but adds to the secondary set.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by object; the overload below removes by UTF-8-converted name through a separate
  /// native entry.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by name, using the same UTF-8 conversion as the add methods.
  /// </summary>
  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary-set counterpart of removal by object.
  /// </summary>
  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Secondary-set counterpart of removal by name.
  /// </summary>
  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index lookup in the elementary set; getNumElementaryConstraints gives its count. The result is
  /// pooled and non-owning, or null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Name lookup in the elementary set, with the name sent as UTF-8; the result is pooled and
  /// non-owning, or null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Index lookup in the secondary set; getNumSecondaryConstraints gives its count.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Name lookup in the secondary set, with the same UTF-8 conversion and pooled wrapping.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns the count used to bound the index passed to getElementaryConstraint.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SplineJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count used to bound the index passed to getSecondaryConstraint.
  /// </summary>
  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SplineJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the native active-row calculation for the joint.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.SplineJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The world point and axis are passed by value. The frames are passed as handles so native code
  /// can act on them. Returns the native success flag.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a second world axis and uses its own native entry point.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the world form, but the point and axis are given relative to body.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-relative form with a second axis.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.SplineJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the stream handle to native code; restoreLightData reads from a stream in the same way.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.SplineJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.SplineJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning Constraint1DOF wrapper, or null when native code returns a zero
  /// pointer.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as asConstraint1DOF, for the two-DOF view.
  /// </summary>
  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The as* methods differ in wrapping: some use the target type's object pool, others construct a
  /// new wrapper, but every result is non-owning and null for a zero pointer.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning Hinge, or null.
  /// </summary>
  public Hinge asHinge() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (tmp != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning Prismatic, or null.
  /// </summary>
  public Prismatic asPrismatic() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (tmp != IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning LockJoint, or null.
  /// </summary>
  public LockJoint asLockJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning CylindricalJoint, or null.
  /// </summary>
  public CylindricalJoint asCylindricalJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning SplineJoint, or null.
  /// </summary>
  public SplineJoint asSplineJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning BallJoint, or null.
  /// </summary>
  public BallJoint asBallJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning DistanceJoint, or null.
  /// </summary>
  public DistanceJoint asDistanceJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning AngularLockJoint, or null.
  /// </summary>
  public AngularLockJoint asAngularLockJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning PlaneJoint, or null.
  /// </summary>
  public PlaneJoint asPlaneJoint() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (tmp != IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, false);
    }
    return ret;
  }

  /// <summary>
  /// The slack variants build a new wrapper instead of using a pool, and check for errors after
  /// wrapping.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New non-owning SlackHingeJoint, or null.
  /// </summary>
  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New non-owning SlackCylindricalJoint, or null.
  /// </summary>
  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New non-owning SlackPrismaticJoint, or null.
  /// </summary>
  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the name as UTF-8 bytes; getName converts the native bytes back with Utf8BytesToString.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.SplineJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decodes the native result through agxSWIG.Utf8BytesToString. getClassName, by contrast,
  /// returns the native string without this conversion.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.SplineJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the container handle to native code; getPropertyContainer wraps it back without
  /// ownership.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.SplineJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning wrapper, or returns null for a zero pointer.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the native check for a property container.
  /// </summary>
  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the dynamics system handle through to native code.
  /// </summary>
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.SplineJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning Interaction wrapper, or returns null.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning Serializable wrapper, or returns null.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.SplineJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike every other pooled getter in this class, this passes true to ReconfigurePooledObject,
  /// so the returned Uuid is configured as owning its native pointer.
  /// </summary>
  public Uuid getUuid() {
    IntPtr tmp = agxSWIGPINVOKE.SplineJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (tmp != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(tmp, true);
    }
    return ret;
  }

  /// <summary>
  /// Forwards the index query to native code.
  /// </summary>
  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.SplineJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native string directly, without the Utf8BytesToString step that getName uses.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.SplineJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag; getEnableSerialization reads it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.SplineJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the Uuid's handle to native code.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.SplineJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to native code with the given raw pointer.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.SplineJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to native code with only this handle.
  /// </summary>
  public void reference() {
    agxSWIGPINVOKE.SplineJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to native code with the given raw pointer; the parameterless overload below is the
  /// one Dispose uses.
  /// </summary>
  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.SplineJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload on owning wrappers when isReferencedClass() is true. A manual call
  /// therefore comes on top of that release rather than replacing it.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.SplineJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the count as native code reports it.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.SplineJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to native code; isFinished reads the state back.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.SplineJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.SplineJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.SplineJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
