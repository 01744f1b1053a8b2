/*
 * Gives managed code access to a native smart-pointer object that holds a Hinge constraint. Each
 * method passes swigCPtr and marshalled arguments to a native entry point in agxSWIGPINVOKE, then
 * rethrows any error the native side left pending. Object results come back either as wrappers
 * taken from a type's GetObjectPool and pointed at the native address, or as new wrappers built
 * around it. All of them are marked non-owning except those from getForceRange and getUuid, so
 * disposing them leaves the native object alone. The instance's own pointer is released at most
 * once, in Dispose, and then zeroed, so every later call passes a null handle to native code.
 */
using System;
using System.Runtime.InteropServices;
using agxCollide;
using agxModel;
using agxSDK;
using agxStream;
using agxTerrain;
using agxUtil;
using evmeTor;

namespace agx {
/// <summary>
/// Managed wrapper over one native smart-pointer object that holds a Hinge. Ownership follows the
/// native pointer held in swigCPtr; equality and hashing follow the address of the Hinge it points
/// to. None of them follow the managed instance.
/// </summary>
public class HingeRef : CSBase, System.IDisposable {
  /// <summary>
  /// Native address of the smart-pointer object, wrapped in HandleRef so this instance stays
  /// reachable for the length of each native call. Set by the constructor and by
  /// ReconfigureSwigPointer, and replaced by a zero handle at the end of Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this instance must release the native object. Dispose clears it before releasing, so
  /// a second Dispose, or the finalizer after an explicit Dispose, skips the release. It is
  /// protected, so derived wrappers can read or change ownership.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native address. With cMemoryOwn true, Dispose releases it. The public
  /// constructors below pass true, while Assign passes false to produce a view that never releases
  /// anything.
  /// </summary>
  public HingeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls. A null argument becomes a zero handle,
  /// so the native side receives a null pointer instead of the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(HingeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native address without releasing the old one and without
  /// touching swigCMemOwn, so the caller has to settle ownership of both addresses.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Every call goes through get(), which makes a native call and takes a Hinge wrapper from the
  /// pool. An empty reference hashes like IntPtr.Zero, so all empty HingeRef instances share one
  /// hash code, which is consistent with Equals treating them as equal.
  /// </summary>
  public override int GetHashCode() {
    return Hinge.getCPtr(get()).Handle.GetHashCode();
  }
  /// <summary>
  /// The as cast turns both null and any object that is not a HingeRef into null, and both go to
  /// the base comparison in the else branch.
  /// </summary>
  public override bool Equals(Object rhs) {
    HingeRef o = rhs as HingeRef;
    // Compares the addresses of the held Hinge objects, not the smart-pointer objects. For
    // example, r2 = new HingeRef(r1) gives a second native pointer object, yet r1.Equals(r2) is
    // true because both hold the same Hinge. Two empty references are also equal, since both sides
    // reduce to IntPtr.Zero.
    if (o != null)
      return (Hinge.getCPtr(get()).Handle == Hinge.getCPtr(o.get()).Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// ReferenceEquals is used for the null test because writing o1 == null here would call this
  /// operator again and recurse without end. null == null gives true, and null == r for a non-null
  /// r gives false.
  /// </summary>
  public static bool operator==(HingeRef o1, HingeRef o2) {
      if (object.ReferenceEquals(o1,null))
          return object.ReferenceEquals(o2,null);
      // With o1 non-null, the result comes from Equals, so a null o2 is settled by the base
      // comparison.
      return o1.Equals(o2);
  }
  
  /// <summary>
  /// Defined through == so that the two operators can never disagree.
  /// </summary>
  public static bool operator!=(HingeRef o1, HingeRef o2) {
      return !(o1==o2);
  }
  
  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. It
  /// passes false and follows the same release path.
  /// </summary>
  ~HingeRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now instead of at finalization. SuppressFinalize stops the
  /// finalizer from running the release path a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking this instance serializes concurrent Dispose calls on the same wrapper. Ownership is
  /// tested and cleared inside the lock, so the native release happens at most once per wrapper
  /// whichever caller arrives first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass comes from CSBase and chooses between two release paths: dropping a
      // reference through unreference() below, or deleting the native pointer object through
      // delete_HingeRef.
      if (isReferencedClass())
      {
        // A zero handle means there is nothing to release, which also covers a wrapper that was
        // already disposed.
        if(swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero)) {
          // Cleared before the native call so that a later Dispose does not release again, even if
          // the call throws.
          swigCMemOwn = false;
          // An AccessViolationException from the native unreference is caught and discarded, so
          // disposal still finishes and the handle is zeroed below.
          try{
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      }
      else
      {
        // Same guard as the other branch: only an owning wrapper with a live address deletes.
        if(swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletes the native smart-pointer object itself. What that does to the Hinge it held is
          // decided on the native side.
          agxSWIGPINVOKE.delete_HingeRef(swigCPtr);
        }
      }
      // Zeroed in both branches, whether or not this wrapper owned the object, so every later
      // method on this instance passes a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new, empty native reference that this wrapper owns.
  /// </summary>
  public HingeRef() : this(agxSWIGPINVOKE.new_HingeRef__SWIG_0(), true) {
    // Native errors are not thrown across the boundary. They are stored as a pending exception and
    // rethrown here on the managed side once the call returns. Every method below repeats this
    // check right after its native call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference to ptr. A null ptr is passed as a zero handle, which gives
  /// an empty reference.
  /// </summary>
  public HingeRef(Hinge ptr) : this(agxSWIGPINVOKE.new_HingeRef__SWIG_1(Hinge.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. The new native reference holds the same Hinge as rp, so the two compare
  /// equal while each wrapper owns its own native pointer object.
  /// </summary>
  public HingeRef(HingeRef rp) : this(agxSWIGPINVOKE.new_HingeRef__SWIG_2(HingeRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes this reference hold what rp holds. The returned wrapper is built with ownership false,
  /// so disposing it never releases the native object it points at, and it compares equal to this
  /// instance afterwards.
  /// </summary>
  public HingeRef Assign(HingeRef rp) {
    HingeRef ret = new HingeRef(agxSWIGPINVOKE.HingeRef_Assign__SWIG_0(swigCPtr, HingeRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign but takes a Hinge directly. A null ptr arrives natively as a null
  /// pointer, leaving this reference empty.
  /// </summary>
  public HingeRef Assign(Hinge ptr) {
    HingeRef ret = new HingeRef(agxSWIGPINVOKE.HingeRef_Assign__SWIG_1(swigCPtr, Hinge.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is computed natively. Equals and GetHashCode do not use it, so sorting by
  /// LessThan and hashing by address are independent of each other.
  /// </summary>
  public bool LessThan(HingeRef rp) {
    bool ret = agxSWIGPINVOKE.HingeRef_LessThan(swigCPtr, HingeRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get all return the held Hinge the same way. A zero address gives null;
  /// otherwise a wrapper from Hinge's object pool is pointed at the address with ownership false,
  /// so this reference keeps control of the Hinge's lifetime.
  /// </summary>
  public Hinge __ref__() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns a pooled, non-owning Hinge wrapper, or null when the native call returns a zero
  /// address, exactly as __ref__ does.
  /// </summary>
  public Hinge __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode as well, so each comparison or hash takes another item from
  /// Hinge's pool.
  /// </summary>
  public Hinge get() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Not and isValid are both evaluated natively on the reference. They do not look at swigCPtr on
  /// the managed side.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.HingeRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.HingeRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned Hinge wrapper is pooled and non-owning, like the one from get(), and is null when
  /// the native call returns a zero address.
  /// </summary>
  public Hinge release() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Acts on the native reference only. swigCPtr and swigCMemOwn are left unchanged, so this
  /// wrapper still releases its pointer object in Dispose.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.HingeRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Neither wrapper's swigCPtr changes. Only what the two native references hold is affected, and
  /// Equals results between them follow from that.
  /// </summary>
  public void swap(HingeRef rp) {
    agxSWIGPINVOKE.HingeRef_swap(swigCPtr, HingeRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here on, the methods forward Hinge and Constraint operations through the reference. Each
  /// passes swigCPtr plus marshalled arguments and rethrows any pending native error. rb and
  /// rbAttachmentFrame go through getCPtr, so a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  public bool addRigidBody(RigidBody rb, Frame rbAttachmentFrame) {
    bool ret = agxSWIGPINVOKE.HingeRef_addRigidBody(swigCPtr, RigidBody.getCPtr(rb), Frame.getCPtr(rbAttachmentFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain value returned straight from native code, with no managed conversion.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.HingeRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result wrapper is constructed directly instead of being taken from a pool, and it is
  /// non-owning; a zero address gives null. Here the wrapper is built before the pending-error
  /// check, while the pooled getters check first.
  /// </summary>
  public Constraint1DOF safeCast(Constraint constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getLock1D, getMotor1D, getElectricMotorController and getRange1D each return a pooled,
  /// non-owning controller wrapper, or null when the native side returns a zero address.
  /// </summary>
  public LockController getLock1D() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getLock1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Pooled and non-owning, and null on a zero address, as in getLock1D.
  /// </summary>
  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getMotor1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Follows the same pooled, non-owning pattern, taking its wrapper from ElectricMotorController's
  /// pool.
  /// </summary>
  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getElectricMotorController__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern, with the wrapper taken from RangeController's pool.
  /// </summary>
  public RangeController getRange1D() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getRange1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Unlike the other controller getters, this one builds a new non-owning wrapper on every call
  /// instead of reusing a pooled one.
  /// </summary>
  public FrictionController getFrictionController() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getFrictionController__SWIG_0(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getAngle and getCurrentSpeed return doubles straight from native code.
  /// </summary>
  public double getAngle() {
    double ret = agxSWIGPINVOKE.HingeRef_getAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.HingeRef_getCurrentSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result flag. No managed state on this wrapper changes.
  /// </summary>
  public bool rebind() {
    bool ret = agxSWIGPINVOKE.HingeRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a ulong, the same type getBodyAt takes as its index.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.HingeRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body wrapper comes from RigidBody's pool with ownership false, and is null for a zero
  /// address.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Setters in this group take dof as long, while the matching getters take ulong. The overload
  /// without dof calls its own native entry point instead of filling in a default from managed
  /// code.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.HingeRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry point with no dof argument; no managed default is supplied.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.HingeRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// setElasticity has the same pair of overloads as setCompliance, with and without a long dof.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.HingeRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.HingeRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCompliance and getElasticity need a ulong dof, and neither has an overload without one.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.HingeRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.HingeRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setDamping has the same pair of overloads, and getDamping below needs a ulong dof.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.HingeRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.HingeRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.HingeRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There are three ways to set the force range: a RangeReal alone, a RangeReal with a dof, or
  /// lower and upper doubles with a dof. The RangeReal is passed by handle, so null arrives as a
  /// null pointer.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.HingeRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.HingeRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bounds travel as two doubles. No managed code compares lower with upper before the call.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.HingeRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The RangeReal is created with ownership true, so the returned wrapper, not this reference, is
  /// responsible for that native memory. This differs from the non-owning pointers returned
  /// elsewhere.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.HingeRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned RangeReal, as the dof overload does, through the native entry point that
  /// takes no dof.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.HingeRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns one double per call for the given ulong dof.
  /// </summary>
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.HingeRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper on each call, and returns null on a zero address.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getValid, getEnable and isEnabled are three separate native calls. Nothing here ties their
  /// results together.
  /// </summary>
  public bool getValid() {
    bool ret = agxSWIGPINVOKE.HingeRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper on each call, and returns null when the native side returns no
  /// implementation.
  /// </summary>
  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.HingeRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the native side stores the flag; this wrapper keeps no copy, so getEnable always asks
  /// native code.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.HingeRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.HingeRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call. getSolveType casts the native int back without a
  /// range check, so an int outside the enum's values still comes back as a Constraint.SolveType.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.HingeRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.HingeRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by body and builds a new non-owning wrapper, which is null when the native side
  /// returns a zero address. A null rb is passed as a null pointer.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload takes a ulong index and returns the base Attachment type, also as a new
  /// non-owning wrapper.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new non-owning wrapper, which is null on a zero address.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The debug-rendering and compute-forces flags are set and read back natively. This wrapper
  /// stores none of them.
  /// </summary>
  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.HingeRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.HingeRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed by ref, so native code writes its results straight into the
  /// caller's Vec3 values. The bool result is returned from native code alongside them.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without giveForceAtCm uses its own native entry point instead of passing a
  /// managed default.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same ref outputs but picks the body by RigidBody instead of by index. A null rb is
  /// passed as a null pointer.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The local variants mirror getLastForce, with the same four overloads, the same ref outputs and
  /// separate native entry points.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.HingeRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The linearization flag is held natively, so getEnableLinearization reads it back from there.
  /// </summary>
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.HingeRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before the call, so non-ASCII names reach native code
  /// intact. The bool result comes back from the native add.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.HingeRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles the name the same way as addElementaryConstraint, but the constraint goes to the
  /// secondary set.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.HingeRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal is offered by object or by name, each through its own native entry point. A null
  /// object is passed as a null pointer.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.HingeRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8, as in the add methods, so a lookup matches the bytes that were
  /// stored.
  /// </summary>
  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.HingeRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.HingeRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.HingeRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and name lookups return pooled, non-owning ElementaryConstraint wrappers, or null on a
  /// zero address.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 before the native lookup, and the result is pooled and
  /// non-owning.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Secondary constraints use the same pooled, non-owning return as elementary ones.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Looks up a secondary constraint by name through a UTF-8 conversion, with a pooled, non-owning
  /// result.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Both counts come back as ulong, the same type the index lookups take.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.HingeRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.HingeRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Computed by native code on every call; nothing is cached here.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.HingeRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The world overloads differ by an optional second axis. Vec3 values are passed directly, while
  /// bodies and frames go by handle, so a null body or frame reaches native code as a null pointer.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.HingeRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.HingeRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body-space counterparts follow the same pattern, with the point and axes given relative to
  /// body.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.HingeRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.HingeRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// storeLightData and restoreLightData pass the stream by handle. The layout of the data written
  /// and read back is decided natively.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.HingeRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.HingeRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The as* casts return null when the native cast yields a zero address. Constraint1DOF,
  /// Constraint2DOF and the slack joints get new wrappers, the other joint types get pooled ones,
  /// and all of them are non-owning.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a pooled, non-owning Constraint wrapper.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns a Hinge wrapper the same way get() does, pooled and non-owning, through a different
  /// native entry point.
  /// </summary>
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The slack joint casts build new non-owning wrappers instead of taking pooled ones.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before it is stored natively.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.HingeRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is decoded from UTF-8 bytes back into a managed string, which keeps it
  /// symmetric with setName.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.HingeRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.HingeRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning wrapper, which is null when no container is set natively.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.HingeRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dynamicsSystem is passed by handle, so null arrives as a null pointer.
  /// </summary>
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.HingeRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning Interaction wrapper, which is null when the native conversion returns
  /// a zero address.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled getters, the Uuid wrapper is reconfigured with ownership true, so it
  /// is responsible for the native Uuid it points at.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.HingeRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.HingeRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a string without the UTF-8 conversion that getName applies.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.HingeRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serialization and UUID-generation flags are stored natively and read back by their
  /// getters.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.HingeRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// uuid is passed by handle, so null arrives as a null pointer.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.HingeRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reference and unreference each come with and without an explicit pointer argument. The
  /// no-argument unreference is the one Dispose calls when isReferencedClass is true.
  /// </summary>
  public  void reference(IntPtr ptr) {
    agxSWIGPINVOKE.HingeRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void reference() {
    agxSWIGPINVOKE.HingeRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calling unreference by hand changes the native count outside what swigCMemOwn tracks, and
  /// Dispose will still call it once more for an owning wrapper.
  /// </summary>
  public  void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.HingeRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void unreference() {
    agxSWIGPINVOKE.HingeRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the count held natively. The managed wrapper keeps no count of its own.
  /// </summary>
  public  int getReferenceCount() {
    int ret = agxSWIGPINVOKE.HingeRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished are native calls; this wrapper keeps no copy of the state.
  /// </summary>
  public  void setFinished() {
    agxSWIGPINVOKE.HingeRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isFinished() {
    bool ret = agxSWIGPINVOKE.HingeRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is stored natively and read back by getEnableUuidGeneration.
  /// </summary>
  public  void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.HingeRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.HingeRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
