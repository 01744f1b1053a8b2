/*
 * Wraps a native reference handle to a prismatic-universal joint, so managed code can create the
 * handle, compare it, release it, and forward joint, constraint and serialization calls through
 * agxSWIGPINVOKE. The forwarding methods pass swigCPtr to a native entry point and then check
 * agxSWIGPINVOKE.SWIGPendingException, rethrowing any exception the native side recorded during
 * the call. Native objects come back in one of three forms: fresh non-owning wrappers, items drawn
 * from the result type's object pool, or, for a few value results, owning wrappers. Ownership of
 * the handle itself is tracked by swigCMemOwn and given back once in Dispose, through either
 * unreference() or the native delete entry point.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Equality and hashing follow the joint that the handle points to (read through get()), not the
/// wrapper object. Two wrappers around distinct native handles that reference the same joint
/// therefore compare equal and hash alike.
/// </summary>
public class PrismaticUniversalJointRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle object paired with this wrapper. Wrapping it in a HandleRef keeps
  /// this wrapper reachable for the duration of each native call it is passed to. Dispose resets it
  /// to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must give the native handle back on Dispose. Dispose clears it before
  /// releasing, so the release runs at most once. Wrappers returned by Assign are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will later release
  /// it. The three public constructors below route through here with true, so the handles they
  /// create are owned.
  /// </summary>
  public PrismaticUniversalJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    this.swigCMemOwn = cMemoryOwn;
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null-tolerant accessor used whenever a wrapper is handed to native code. A null wrapper
  /// becomes a HandleRef holding IntPtr.Zero, so the native side receives a zero pointer instead of
  /// the managed call throwing a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(PrismaticUniversalJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the held pointer without touching swigCMemOwn and without releasing the pointer held
  /// before. Whoever calls it must settle ownership of both the old and the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the referenced joint rather than the address of this handle. For an
  /// empty handle, get() returns null, getCPtr(null) yields IntPtr.Zero, and the hash is that of
  /// zero. This keeps hashing consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return PrismaticUniversalJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// The as cast yields null for null and for any other type, so both cases fall through to
  /// base.Equals. For another PrismaticUniversalJointRef, the two referenced joint addresses are
  /// compared. Two empty handles are therefore equal, since both resolve to IntPtr.Zero.
  /// </summary>
  public override bool Equals(object rhs) {
    PrismaticUniversalJointRef p = rhs as PrismaticUniversalJointRef;
    if (p == null) {
      return base.Equals(rhs);
    } else {
      return ( PrismaticUniversalJoint.getCPtr(get()).Handle == PrismaticUniversalJoint.getCPtr(p.get()).Handle );
    }
  }

  /// <summary>
  /// ReferenceEquals is used for the null checks because == on this type would recurse into this
  /// same operator. Null against null gives true, and null on the left against a non-null right
  /// gives false. Otherwise Equals decides, so two different wrappers of the same joint are ==.
  /// </summary>
  public static bool operator == (PrismaticUniversalJointRef o1, PrismaticUniversalJointRef o2) {
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  /// <summary>
  /// Mirror of ==. For a null left operand, the result is true exactly when the right operand is
  /// non-null; otherwise it is the negation of Equals.
  /// </summary>
  public static bool operator != (PrismaticUniversalJointRef o1, PrismaticUniversalJointRef o2) {
    if (ReferenceEquals(o1, null)) return !ReferenceEquals(o2, null);
    return !o1.Equals(o2);
  }

  /// <summary>
  /// Finalizer path, reached only when Dispose() was never called (Dispose() suppresses
  /// finalization). It performs the same release as an explicit Dispose.
  /// </summary>
  ~PrismaticUniversalJointRef() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. SuppressFinalize afterwards stops the finalizer from running Dispose(false)
  /// again for this object once the pointer is already zeroed.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes disposal against other code locking on this wrapper. Both branches first
  /// require ownership and a non-zero pointer. A non-owning wrapper, or one already disposed,
  /// therefore only gets its pointer reset at the end.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Chooses how ownership is given back: through the reference count via unreference(), or
      // through the native delete entry point in the else branch.
      if( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag before the release call means a repeated Dispose, or a later
          // finalizer run after a release that threw, skips the release instead of doing it twice.
          swigCMemOwn = false;
          try {
            // unreference() is the parameterless method further down, which passes swigCPtr to
            // native code. That is why this must run before swigCPtr is replaced with a zero
            // handle at the end of the lock.
            unreference();
          }
          catch (System.AccessViolationException) {
            // agx-unmanaged has been unloaded from memory before this pointer was destructed
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Frees the native handle object directly for the case where isReferencedClass() is
          // false.
          agxSWIGPINVOKE.delete_PrismaticUniversalJointRef(swigCPtr);
        }
      }
      // Reached whichever branch ran, including for non-owning wrappers. The wrapper is left
      // holding a zero pointer, so any later forwarding call hands IntPtr.Zero to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new, empty native handle owned by this wrapper. The pending-exception check turns an
  /// error recorded by the native constructor into a managed exception thrown from the constructor.
  /// </summary>
  public PrismaticUniversalJointRef() : this(agxSWIGPINVOKE.new_PrismaticUniversalJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning handle that refers to ptr. A null ptr reaches the native constructor as
  /// IntPtr.Zero through PrismaticUniversalJoint.getCPtr.
  /// </summary>
  public PrismaticUniversalJointRef(PrismaticUniversalJoint ptr) : this(agxSWIGPINVOKE.new_PrismaticUniversalJointRef__SWIG_1(PrismaticUniversalJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. The native side builds a new handle from rp, and this wrapper owns that new
  /// handle, not rp's. Disposing either wrapper afterwards leaves the other's handle untouched.
  /// </summary>
  public PrismaticUniversalJointRef(PrismaticUniversalJointRef rp) : this(agxSWIGPINVOKE.new_PrismaticUniversalJointRef__SWIG_2(PrismaticUniversalJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes this handle refer to what rp refers to. The returned wrapper is created with cMemoryOwn
  /// false, so disposing it never releases the native object. It is only a view of the pointer
  /// returned by the native assign.
  /// </summary>
  public PrismaticUniversalJointRef Assign(PrismaticUniversalJointRef rp) {
    PrismaticUniversalJointRef ret = new PrismaticUniversalJointRef(agxSWIGPINVOKE.PrismaticUniversalJointRef_Assign__SWIG_0(swigCPtr, PrismaticUniversalJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the other Assign, but takes a joint directly. A null joint is passed as a zero
  /// pointer, and the result is again a non-owning wrapper.
  /// </summary>
  public PrismaticUniversalJointRef Assign(PrismaticUniversalJoint ptr) {
    PrismaticUniversalJointRef ret = new PrismaticUniversalJointRef(agxSWIGPINVOKE.PrismaticUniversalJointRef_Assign__SWIG_1(swigCPtr, PrismaticUniversalJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering comes from the native comparison of the two handles. A null rp is passed as a zero
  /// pointer rather than raising a managed exception.
  /// </summary>
  public bool LessThan(PrismaticUniversalJointRef rp) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_LessThan(swigCPtr, PrismaticUniversalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get(), this wraps the returned pointer without a zero check, so it never
  /// returns null even when the native pointer is zero. The wrapper is non-owning.
  /// </summary>
  public PrismaticUniversalJoint __ref__() {
    PrismaticUniversalJoint ret = new PrismaticUniversalJoint(agxSWIGPINVOKE.PrismaticUniversalJointRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer; otherwise it returns a non-owning
  /// wrapper of the referenced joint.
  /// </summary>
  public PrismaticUniversalJoint __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef___deref__(swigCPtr);
    PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new PrismaticUniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the accessor GetHashCode and Equals rely on. It returns null for an empty handle, and
  /// otherwise a non-owning PrismaticUniversalJoint wrapper.
  /// </summary>
  public PrismaticUniversalJoint get() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_get(swigCPtr);
    PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new PrismaticUniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the handle's native not-operator and returns its bool unchanged.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer, otherwise a non-owning wrapper. The managed result therefore
  /// never releases the joint when it is disposed.
  /// </summary>
  public PrismaticUniversalJoint release() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_release(swigCPtr);
    PrismaticUniversalJoint ret = (cPtr == IntPtr.Zero) ? null : new PrismaticUniversalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges contents with rp on the native side only. The managed wrappers keep their own
  /// swigCPtr and swigCMemOwn values.
  /// </summary>
  public void swap(PrismaticUniversalJointRef rp) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_swap(swigCPtr, PrismaticUniversalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as ulong, while getNumControllers returns int. Neither value is converted on the
  /// managed side.
  /// </summary>
  public ulong getNumControllerOffset() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumControllerOffset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumControllers() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumControllers(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled result. The pending exception is checked before a pool item is taken, so a throwing
  /// call acquires nothing from the pool. A non-zero pointer is loaded into a pooled LockController
  /// as non-owning; a zero pointer gives null.
  /// </summary>
  public LockController getLock1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLock1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled pattern as getLock1D, drawing from TargetSpeedController's pool. The item is
  /// loaded as non-owning.
  /// </summary>
  public TargetSpeedController getMotor1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getMotor1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled pattern, drawing from ElectricMotorController's pool. Null is returned when the
  /// native side has no controller for dof.
  /// </summary>
  public ElectricMotorController getElectricMotorController(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getElectricMotorController__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled pattern, drawing from RangeController's pool.
  /// </summary>
  public RangeController getRange1D(ulong dof) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getRange1D__SWIG_0(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// dof is forwarded without any managed range check. The double comes straight from the native
  /// call.
  /// </summary>
  public double getAngle(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getAngle(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getCurrentSpeed(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getTheta, getPhi and getPsi read values straight from native code with no managed conversion.
  /// </summary>
  public double getTheta() {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getTheta(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPhi() {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getPhi(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPsi() {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getPsi(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool from the native rebind is returned as-is.
  /// </summary>
  public bool rebind() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index i goes to native code without a managed bound check against getNumBodies. A zero result
  /// becomes null; otherwise the result is a non-owning pooled RigidBody.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// dof is signed (long) in this and the other setters, while the matching getters take ulong.
  /// Callers moving an index between them must convert it.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload without dof reaches a separate native entry point. Which degrees of freedom it
  /// affects is decided there.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed dof, as in setCompliance, whereas getElasticity takes an unsigned index.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload without dof, forwarded to its own native entry point.
  /// </summary>
  public void setDamping(double damping) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// forceRange is passed by native pointer, so a null RangeReal becomes a zero pointer.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the bounds as two doubles instead of a RangeReal, together with a signed dof.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning RangeReal (cMemoryOwn true), unlike most other results here, so this wrapper
  /// is responsible for the native object it receives.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PrismaticUniversalJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also returns an owning RangeReal, through the overload that takes no dof.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PrismaticUniversalJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, unlike the pooled getters. A zero
  /// pointer gives null; otherwise the wrapper is non-owning.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses the boundary as an int, so managed and native SolveType values must match
  /// numerically. getSolveType casts the returned int back without validating it.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// Looks up the attachment by body. A null rb is sent as a zero pointer, and a zero result gives
  /// null.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index-based lookup returning a non-owning Attachment, or null for a zero pointer.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the pair as a non-owning wrapper, or null when the native side returns zero.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are ref parameters that the native call writes into, so the caller's
  /// variables hold the output. The bool is the native return value.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload omits giveForceAtCm and reaches a separate native entry point.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the index overloads, but the body is named by wrapper. A null rb passes a zero
  /// pointer.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Local-frame counterpart of getLastForce, using the same ref output parameters and the same
  /// overload layout.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before the call, and the bool comes from the native add.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same UTF-8 conversion of name, but stored as a secondary constraint.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by native pointer identity. A null argument passes a zero pointer.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by name after UTF-8 conversion.
  /// </summary>
  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled pattern: the exception check comes first, then a non-zero pointer fills a pooled,
  /// non-owning ElementaryConstraint.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Name lookup after UTF-8 conversion. A zero pointer from native code yields null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled pattern for the secondary list, indexed without a managed bound check.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is computed natively on each call, not cached on the managed side.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vec3 arguments are passed directly, not through getCPtr, while bodies and frames go by native
  /// pointer. A null RigidBody or Frame becomes a zero pointer.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant that adds secondWorldAxis before the bodies and frames.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-relative counterpart of calculateFramesFromWorld, with the same marshaling of Vec3, body
  /// and frame arguments.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream goes by native pointer; restoreLightData reads through the same stream type.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null when the native cast yields a zero pointer; a non-null result is a non-owning wrapper
  /// built before the exception check.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled cast. The pending exception is checked first, then a non-zero pointer fills a pooled,
  /// non-owning Constraint.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled cast pattern, using Hinge's pool; null when the native cast returns zero.
  /// </summary>
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled cast pattern, using Prismatic's pool.
  /// </summary>
  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The Slack* casts build plain non-owning wrappers before the exception check, instead of
  /// drawing from a pool.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes, and getName decodes the returned bytes with the matching
  /// helper.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.PrismaticUniversalJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null container passes a zero pointer to native code.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Interaction for a non-zero pointer, or null otherwise.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the only pooled result in this class loaded with ownership true, so the pooled Uuid is
  /// responsible for the native object it receives.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticUniversalJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if( cPtr != IntPtr.Zero ) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getName, the class name is marshaled straight to a string without the UTF-8 helper.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid passes a zero pointer to native code.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Manual reference-count controls. Dispose itself calls the parameterless unreference() for
  /// owning wrappers when isReferencedClass() holds, so manual calls add to that release.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is also the call Dispose makes. Like the other forwarders, it rethrows a pending native
  /// exception, and Dispose catches only AccessViolationException around it.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read natively at call time.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isFinished reads back the state that setFinished sets, through the same native object.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.PrismaticUniversalJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.PrismaticUniversalJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
