/*
 * Wraps a native reference-counted pointer to a universal joint and gives managed code the joint's
 * constraint, controller, serialization and reference-count operations. Every method passes the
 * wrapper's native handle to a matching agxSWIGPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded during the call. The
 * ownership flag set at construction decides whether Dispose releases the native reference.
 * Objects returned by most methods are non-owning views, built with new or taken from a per-type
 * object pool. Equality and hashing follow the joint the reference points at, not the wrapper
 * object.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so callers can release the native reference when they choose instead of
/// waiting for the finalizer.
/// </summary>
public class UniversalJointRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the reference object, held in a HandleRef so the runtime keeps this wrapper
  /// alive for the length of each native call that receives it; Dispose resets it to a zero
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference on Dispose; it is cleared before the
  /// release, so a second Dispose or the finalizer does not release again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Passing cMemoryOwn true makes this wrapper responsible for
  /// releasing it, while false makes it a borrowed view that Dispose leaves alone.
  /// </summary>
  public UniversalJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this reference to native calls. A null wrapper becomes a zero pointer
  /// rather than throwing, so native code receives an empty argument.
  /// </summary>
  public static HandleRef getCPtr(UniversalJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at another native object without releasing the current one and without
  /// touching swigCMemOwn, so the caller has to settle ownership itself.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the joint returned by get(), so references that Equals treats as equal
  /// also produce the same hash.
  /// </summary>
  public override int GetHashCode() {
    return UniversalJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two references are equal when get() yields the same native joint address, even if the
  /// reference objects differ; for example, two refs built from one UniversalJoint compare equal.
  /// An argument of any other type is passed to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    UniversalJointRef rhsAsColor = rhs as UniversalJointRef;
    return (rhsAsColor != null) ? (UniversalJoint.getCPtr(get()).Handle == UniversalJoint.getCPtr(rhsAsColor.get()).Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// Handles a null left side without calling Equals on it: null == null is true and null ==
  /// non-null is false; otherwise the result comes from Equals.
  /// </summary>
  public static bool operator==(UniversalJointRef o1, UniversalJointRef o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  public static bool operator!=(UniversalJointRef o1, UniversalJointRef o2) {
    // Defined through == so the two operators always give opposite answers.
    return !(o1 == o2);
  }

  ~UniversalJointRef() {
    // Runs the same release path as Dispose when the wrapper is collected without having been
    // disposed.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The release has already run, so the finalizer is suppressed for this object.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper stops two Dispose calls, or Dispose racing the finalizer, from both
    // releasing the native reference.
    lock(this) {
      // isReferencedClass comes from CSBase and chooses between dropping one reference count and
      // deleting the native reference object outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call so the release is not repeated, even if the call
          // throws.
          swigCMemOwn = false;
          try {
            // An access violation raised here is swallowed, so disposal goes on and the handle is
            // still zeroed below.
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
        } else {
        }
      } else {
        // Native deletion happens only when this wrapper owns the memory and holds a non-zero
        // pointer; borrowed wrappers skip it.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_UniversalJointRef(swigCPtr);
        }
      }
      // Zeroed in every branch, owned or not, so any later call on this wrapper passes a zero
      // pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


 /// <summary>
 /// Creates a new native reference owned by this wrapper.
 /// </summary>
 public UniversalJointRef() : this(agxSWIGPINVOKE.new_UniversalJointRef__SWIG_0(), true) {
  // Every native call is followed by this check. The native side stores an error in
  // SWIGPendingException, and it is thrown here after the call returns.
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}


 /// <summary>
 /// Creates an owned reference to the given joint; UniversalJoint.getCPtr passes a null ptr as a
 /// zero pointer.
 /// </summary>
 public UniversalJointRef(UniversalJoint ptr) : this(agxSWIGPINVOKE.new_UniversalJointRef__SWIG_1(UniversalJoint.getCPtr(ptr)), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}


 /// <summary>
 /// Copy-constructs an owned native reference from rp; getCPtr passes a null rp as a zero pointer.
 /// </summary>
 public UniversalJointRef(UniversalJointRef rp) : this(agxSWIGPINVOKE.new_UniversalJointRef__SWIG_2(getCPtr(rp)), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
}


 /// <summary>
 /// Makes this reference point at what rp points at. The returned wrapper is built with ownership
 /// false, so disposing it releases nothing.
 /// </summary>
 public UniversalJointRef Assign(UniversalJointRef rp) {
    UniversalJointRef ret = new UniversalJointRef(agxSWIGPINVOKE.UniversalJointRef_Assign__SWIG_0(swigCPtr, UniversalJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Same as the other Assign but takes a joint directly; the result is again a non-owning wrapper.
 /// </summary>
 public UniversalJointRef Assign(UniversalJoint ptr) {
    UniversalJointRef ret = new UniversalJointRef(agxSWIGPINVOKE.UniversalJointRef_Assign__SWIG_1(swigCPtr, UniversalJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Ordering comparison done by a separate native call, not derived from Equals or GetHashCode.
 /// </summary>
 public bool LessThan(UniversalJointRef rp) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_LessThan(swigCPtr, UniversalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Unlike get and __deref__, this does not map a zero pointer to null. A UniversalJoint wrapper is
 /// always created, and it never owns the joint.
 /// </summary>
 public UniversalJoint __ref__() {
    UniversalJoint ret = new UniversalJoint(agxSWIGPINVOKE.UniversalJointRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Returns null when the reference is empty, otherwise a non-owning joint wrapper.
 /// </summary>
 public UniversalJoint __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef___deref__(swigCPtr);
    UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new UniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Used by Equals and GetHashCode. It returns null for an empty reference and otherwise a new
 /// non-owning UniversalJoint wrapper on every call, so wrapper identity cannot be used to compare
 /// joints.
 /// </summary>
 public UniversalJoint get() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_get(swigCPtr);
    UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new UniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool Not() {
    // Forwards the native negation result unchanged; swigCPtr is not checked on the managed side
    // first.
    bool ret = agxSWIGPINVOKE.UniversalJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Asks native code whether the reference is set; unlike get(), it creates no wrapper.
 /// </summary>
 public bool isValid() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Returns the held joint as a non-owning wrapper, or null when the native result is zero.
 /// </summary>
 public UniversalJoint release() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_release(swigCPtr);
    UniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new UniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Native call only; swigCPtr and swigCMemOwn on this wrapper stay as they are.
 /// </summary>
 public void forceClear() {
    agxSWIGPINVOKE.UniversalJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Exchanges the native contents of the two references. The managed wrappers keep their own
 /// handles and ownership flags, so only what they point at changes.
 /// </summary>
 public void swap(UniversalJointRef rp) {
    agxSWIGPINVOKE.UniversalJointRef_swap(swigCPtr, UniversalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// The degree-of-freedom and controller counts come straight from the native joint; the dof
 /// arguments of later methods are not checked against them on the managed side.
 /// </summary>
 public int getNumDOF() {
    int ret = agxSWIGPINVOKE.UniversalJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public ulong getNumControllerOffset() {
    ulong ret = agxSWIGPINVOKE.UniversalJointRef_getNumControllerOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public int getNumControllers() {
    int ret = agxSWIGPINVOKE.UniversalJointRef_getNumControllers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Controller getters take a wrapper from the type's object pool and re-point it at the native
 /// controller with ownership false. The pending exception is checked before the pool is touched,
 /// so a failed call takes no pooled item; a zero result gives null.
 /// </summary>
 public LockController getLock1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getLock1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Same pooled, non-owning pattern as getLock1D, for the motor controller of the given dof.
 /// </summary>
 public TargetSpeedController getMotor1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getMotor1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning wrapper for the electric motor controller, or null when native code returns
 /// a zero pointer for dof.
 /// </summary>
 public ElectricMotorController getElectricMotorController(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getElectricMotorController__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning wrapper for the range controller of dof, or null.
 /// </summary>
 public RangeController getRange1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getRange1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Plain double result for the given dof; no managed check is made on dof.
 /// </summary>
 public double getAngle(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getAngle(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public double getCurrentSpeed(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getCurrentSpeed(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// getTheta, getPhi and getPsi are each a separate native call taking no dof index.
 /// </summary>
 public double getTheta() {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getTheta(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public double getPhi() {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getPhi(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public double getPsi() {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getPsi(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool rebind() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Pairs with getBodyAt when walking the bodies; getBodyAt itself does not compare i with this
 /// count.
 /// </summary>
 public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.UniversalJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning RigidBody wrapper for body i, or null when native code returns a zero
 /// pointer.
 /// </summary>
 public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// The setters take dof as a signed long while the getters take ulong, so a value used on one side
 /// must be converted before it is passed to the other.
 /// </summary>
 public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.UniversalJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// This overload sends only the compliance value, with no dof argument.
 /// </summary>
 public void setCompliance(double compliance) {
    agxSWIGPINVOKE.UniversalJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Elasticity setters follow the same long-dof and no-dof pair as setCompliance.
 /// </summary>
 public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.UniversalJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.UniversalJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Per-dof getters for these values return plain doubles read natively on each call.
 /// </summary>
 public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Damping uses the same signed dof parameter as the other setters.
 /// </summary>
 public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.UniversalJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void setDamping(double damping) {
    agxSWIGPINVOKE.UniversalJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The range is passed as a native pointer through RangeReal.getCPtr; a null range becomes a zero
 /// pointer.
 /// </summary>
 public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.UniversalJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.UniversalJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Lower and upper bounds go as separate doubles; the managed side does not check that lower is
 /// below upper.
 /// </summary>
 public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.UniversalJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public RangeReal getForceRange(ulong dof) {
    // Built with ownership true, so this RangeReal wrapper is responsible for releasing its native
    // object, unlike the non-owning views returned elsewhere.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.UniversalJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.UniversalJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.UniversalJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Returns a non-owning wrapper built with new rather than taken from a pool; the wrapper is made
 /// before the pending-exception check.
 /// </summary>
 public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getValid() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Non-owning view of the native implementation object, or null for a zero pointer.
 /// </summary>
 public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.UniversalJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// setEnable, getEnable and isEnabled are separate native calls; the wrapper keeps no cached flag.
 /// </summary>
 public void setEnable(bool enable) {
    agxSWIGPINVOKE.UniversalJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnable() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void setSolveType(Constraint.SolveType solveType) {
    // The enum is sent as its int value; getSolveType casts the native int back without checking
    // that it names a defined member.
    agxSWIGPINVOKE.UniversalJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.UniversalJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Looks up the attachment by body: a null rb becomes a zero pointer, and a zero result becomes
 /// null.
 /// </summary>
 public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Looks up the attachment by index; the result is non-owning, and a zero pointer gives null.
 /// </summary>
 public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Non-owning view of the joint's attachment pair, or null.
 /// </summary>
 public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.UniversalJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.UniversalJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Writes the force and torque for body bodyIndex into the caller's Vec3 variables through ref.
 /// The bool result is the native success flag, so check it before using the outputs; the overloads
 /// without giveForceAtCm do not pass that choice at all.
 /// </summary>
 public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Same as the index overloads, but the body is selected by wrapper; a null rb is passed as a zero
 /// pointer.
 /// </summary>
 public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The local-force variants mirror getLastForce, with the same ref outputs and bool result.
 /// </summary>
 public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.UniversalJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The name is converted to UTF-8 bytes before the call, and the bool result is the native outcome
 /// of the add.
 /// </summary>
 public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Same name-plus-constraint form as addElementaryConstraint, but through a separate native entry
 /// point that is counted by getNumSecondaryConstraints.
 /// </summary>
 public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Removal works either by constraint object or by UTF-8 name; each form returns the native
 /// success flag.
 /// </summary>
 public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning ElementaryConstraint wrapper for index, or null; getNumElementaryConstraints
 /// gives the count to iterate over.
 /// </summary>
 public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// The name lookup returns null when the native call gives a zero pointer, and otherwise a pooled,
 /// non-owning wrapper.
 /// </summary>
 public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Secondary counterpart of getElementaryConstraint, returning the same pooled, non-owning result.
 /// </summary>
 public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.UniversalJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.UniversalJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The row count is computed by native code on every call; the wrapper does not cache it.
 /// </summary>
 public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.UniversalJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Vec3 values go straight to the P/Invoke call, while bodies and frames go as native pointers
 /// that native code can read or update. The bool is the native success flag.
 /// </summary>
 public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Adds a second axis argument; the other inputs and the bool result match the shorter overload.
 /// </summary>
 public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Takes a point and an axis together with body and otherBody in place of rb1 and rb2, and passes
 /// bodyFrame and otherFrame as native pointers.
 /// </summary>
 public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// storeLightData and restoreLightData both take a StorageStream by native pointer; a null stream
 /// becomes a zero pointer.
 /// </summary>
 public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.UniversalJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.UniversalJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// This cast helper returns null when the native cast yields zero. The Constraint1DOF and
 /// Constraint2DOF forms build new non-owning wrappers, while most of the as-methods below reuse
 /// pooled ones.
 /// </summary>
 public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning Constraint view; the pending-exception check runs before the pool is used.
 /// </summary>
 public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
	return ret;
  }


 /// <summary>
 /// Pooled cast that is non-null only when native code returns a non-zero hinge pointer.
 /// </summary>
 public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Pooled, non-owning Prismatic view, or null when the native cast gives zero.
 /// </summary>
 public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Same pooled cast pattern, for LockJoint.
 /// </summary>
 public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Same pooled cast pattern, for CylindricalJoint.
 /// </summary>
 public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Same pooled cast pattern, for BallJoint.
 /// </summary>
 public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// Same pooled cast pattern, for AngularLockJoint.
 /// </summary>
 public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }


 /// <summary>
 /// The slack joint casts build new wrappers instead of using a pool and check the pending
 /// exception after building them.
 /// </summary>
 public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The name is sent as UTF-8 bytes and read back through Utf8BytesToString in getName.
 /// </summary>
 public void setName(string name) {
    agxSWIGPINVOKE.UniversalJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.UniversalJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The property container is passed as a native pointer; getPropertyContainer returns a non-owning
 /// view or null.
 /// </summary>
 public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.UniversalJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.UniversalJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Returns a non-owning Interaction view built from obj, or null when native code returns a zero
 /// pointer.
 /// </summary>
 public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// Unlike the other pooled getters, the Uuid wrapper is reconfigured with ownership true, so it is
 /// responsible for its native object.
 /// </summary>
 public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.UniversalJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }


 public uint getIndex() {
    uint ret = agxSWIGPINVOKE.UniversalJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The class name comes back as a managed string directly, without the UTF-8 conversion that
 /// getName uses.
 /// </summary>
 public string getClassName() {
    string ret = agxSWIGPINVOKE.UniversalJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.UniversalJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.UniversalJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The IntPtr overloads pass a raw pointer straight through, while the parameterless ones act on
 /// the reference itself.
 /// </summary>
 public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.UniversalJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void reference() {
    agxSWIGPINVOKE.UniversalJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.UniversalJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// Dispose uses this parameterless form when isReferencedClass is true, after clearing
 /// swigCMemOwn.
 /// </summary>
 public void unreference() {
    agxSWIGPINVOKE.UniversalJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 /// <summary>
 /// The count is read from native code each time; the wrapper does not track it.
 /// </summary>
 public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.UniversalJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// setFinished and isFinished are forwarded to native code; nothing is cached in the wrapper.
 /// </summary>
 public void setFinished() {
    agxSWIGPINVOKE.UniversalJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool isFinished() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


 /// <summary>
 /// The UUID generation flag is set and read natively, like the serialization flag above.
 /// </summary>
 public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.UniversalJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


 public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.UniversalJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
