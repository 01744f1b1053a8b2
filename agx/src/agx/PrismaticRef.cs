/*
 * Wraps a native reference-holding object for a prismatic joint and exposes it to managed code.
 * Each instance keeps a HandleRef to the native object and a flag that says whether this wrapper
 * must release it. Dispose, called directly or from the finalizer, does that release under a lock,
 * either by dropping a reference or by deleting the object. Almost every public method forwards to
 * one agxSWIGPINVOKE entry point with the handle, then checks SWIGPendingException and rethrows
 * any error recorded by the native call. Object results come back as null for a zero pointer;
 * otherwise they come back either as wrappers taken from a per-type object pool or as newly
 * constructed wrappers, and most of these are marked as not owning the native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Equality, hashing and == compare the native address of the joint returned by get(), not the
/// address of the reference object itself. Two separate wrappers that point at the same joint
/// therefore compare equal and hash alike.
/// </summary>
public class PrismaticRef : global::agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the wrapped reference object, paired with this wrapper so the runtime keeps
  /// the wrapper alive until each native call that receives it returns. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. The public constructors set it to true,
  /// while wrappers built with false, such as the results of Assign, release nothing. Dispose
  /// clears it before releasing, so a second Dispose does no release.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Adopts an existing native pointer without calling native code, and cMemoryOwn decides what
  /// Dispose later does. For example, passing IntPtr.Zero with true gives a wrapper whose Dispose
  /// releases nothing, because both release branches require a non-zero handle.
  /// </summary>
  public PrismaticRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle instead of
  /// throwing, which is how every method here that takes a PrismaticRef argument accepts null.
  /// </summary>
  public static HandleRef getCPtr(PrismaticRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native object. The previous pointer is neither released nor
  /// unreferenced, and swigCMemOwn keeps its value, so the caller must settle ownership of both
  /// pointers.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address of the joint that get() returns, matching Equals. Each call crosses
  /// into native code and may take a Prismatic wrapper from the pool just to read its address.
  /// </summary>
  public override int GetHashCode() {
    return Prismatic.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// An argument that is not a PrismaticRef, null included, falls back to base.Equals. Otherwise
  /// both sides call get(), and the wrappers are equal when those calls yield the same native
  /// handle.
  /// </summary>
  public override bool Equals(object rhs) {
    PrismaticRef o = rhs as PrismaticRef;
    if (o == null) return base.Equals(rhs);
    return (Prismatic.getCPtr(get()).Handle == Prismatic.getCPtr(o.get()).Handle);
  }

  /// <summary>
  /// The casts to object make the null tests use reference comparison instead of calling this
  /// operator again. Two nulls are equal and a null left side never equals a non-null right side.
  /// In all other cases Equals decides, and for a null right side it falls back to
  /// base.Equals(null).
  /// </summary>
  public static bool operator ==(PrismaticRef o1, PrismaticRef o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the negation of ==, so the two operators cannot disagree.
  /// </summary>
  public static bool operator !=(PrismaticRef o1, PrismaticRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It takes
  /// the same release path with disposing set to false.
  /// </summary>
  ~PrismaticRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now, then suppresses the finalizer because nothing is left for it
  /// to do. A second call finds swigCMemOwn false and only writes the zero handle again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on the instance keeps an explicit Dispose and a concurrent call on the same object
  /// from both passing the ownership test. The disposing argument is never read, so both the
  /// explicit path and the finalizer path run the same steps.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() reports true, ownership is given up by calling unreference() on
      // the native object instead of deleting it outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before the native call. If unreference throws, a later Dispose
          // will therefore not try to release again.
          swigCMemOwn = false;
          try {
            // Goes through the public unreference() wrapper, so a pending native error is rethrown
            // from here and leaves Dispose. An AccessViolationException is caught and discarded
            // instead.
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // For an owned object that is not reference counted, the native delete entry point frees
          // it directly.
          agxSWIGPINVOKE.delete_PrismaticRef(swigCPtr);
        }
      }
      // Runs on every path, including for non-owning wrappers. Any later call on this instance
      // therefore passes a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native reference object that this wrapper owns. The chained constructor stores
  /// the pointer first, and then any error recorded during native construction is rethrown here.
  /// </summary>
  public PrismaticRef() : this(agxSWIGPINVOKE.new_PrismaticRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference to the given joint. A null ptr reaches native code as a zero
  /// handle through Prismatic.getCPtr.
  /// </summary>
  public PrismaticRef(Prismatic ptr) : this(agxSWIGPINVOKE.new_PrismaticRef__SWIG_1(Prismatic.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference from another reference wrapper. A null rp becomes a zero
  /// handle through getCPtr.
  /// </summary>
  public PrismaticRef(PrismaticRef rp) : this(agxSWIGPINVOKE.new_PrismaticRef__SWIG_2(PrismaticRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls native assignment on this object and wraps the native pointer it returns with cMemoryOwn
  /// set to false. Disposing the returned wrapper frees nothing. It is a separate managed object
  /// from this one, although == may still report it equal because == compares through get().
  /// </summary>
  public PrismaticRef Assign(PrismaticRef rp) {
    PrismaticRef ret = new PrismaticRef(agxSWIGPINVOKE.PrismaticRef_Assign__SWIG_0(swigCPtr, PrismaticRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the other Assign overload but takes a joint, so a null ptr is sent as a zero
  /// handle.
  /// </summary>
  public PrismaticRef Assign(Prismatic ptr) {
    PrismaticRef ret = new PrismaticRef(agxSWIGPINVOKE.PrismaticRef_Assign__SWIG_1(swigCPtr, Prismatic.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An ordering result computed entirely in native code. Equals and GetHashCode do not use it.
  /// </summary>
  public bool LessThan(PrismaticRef rp) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_LessThan(swigCPtr, PrismaticRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__, get, release and the other pooled getters share one pattern. The
  /// pending-error check runs first, so a failed call never draws a pooled item. A zero pointer
  /// then becomes null, and any other pointer goes into a pooled Prismatic wrapper reconfigured
  /// with false.
  /// </summary>
  public Prismatic __ref__() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = (cPtr == IntPtr.Zero) ? null : agx.Prismatic.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Prismatic __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = (cPtr == IntPtr.Zero) ? null : agx.Prismatic.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Equals and GetHashCode rely on this call. Each call draws a wrapper from the pool, so the same
  /// joint is not guaranteed to come back as the same managed instance; compare results with ==
  /// rather than by reference.
  /// </summary>
  public Prismatic get() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = (cPtr == IntPtr.Zero) ? null : agx.Prismatic.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Not, isValid and getValid are three separate native entry points. This wrapper does not derive
  /// any of them from the others.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the pooled pattern of get() and passes false to ReconfigurePooledObject. This
  /// wrapper's own swigCPtr and swigCMemOwn stay unchanged.
  /// </summary>
  public Prismatic release() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = (cPtr == IntPtr.Zero) ? null : agx.Prismatic.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Forwards directly to native code. No managed state, including swigCPtr and swigCMemOwn,
  /// changes here.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.PrismaticRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only native state can change here; neither wrapper's swigCPtr or swigCMemOwn is touched. A
  /// null rp is sent as a zero handle.
  /// </summary>
  public void swap(PrismaticRef rp) {
    agxSWIGPINVOKE.PrismaticRef_swap(swigCPtr, PrismaticRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and the members below forward the interface of the referenced joint. Each one passes
  /// swigCPtr, so after Dispose they all reach native code with a zero pointer.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.PrismaticRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the pooled getters, this builds a fresh Constraint1DOF with false before the
  /// pending-error check. If that check throws, the new wrapper is dropped without being returned.
  /// A null constraint is sent as a zero handle.
  /// </summary>
  public Constraint1DOF safeCast(Constraint constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    global::agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getLock1D, getMotor1D, getElectricMotorController and getRange1D return pooled controller
  /// wrappers reconfigured with false, or null for a zero pointer.
  /// </summary>
  public LockController getLock1D() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getLock1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockController ret = (cPtr == IntPtr.Zero) ? null : agx.LockController.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getMotor1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.TargetSpeedController ret = (cPtr == IntPtr.Zero) ? null : agx.TargetSpeedController.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getElectricMotorController__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElectricMotorController ret = (cPtr == IntPtr.Zero) ? null : agx.ElectricMotorController.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public RangeController getRange1D() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getRange1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RangeController ret = (cPtr == IntPtr.Zero) ? null : agx.RangeController.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Constructs a new non-owning wrapper on every call instead of drawing from a pool, so repeated
  /// calls give distinct managed objects for the same native address.
  /// </summary>
  public FrictionController getFrictionController() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getFrictionController__SWIG_0(swigCPtr);
    global::agx.FrictionController ret = (cPtr == IntPtr.Zero) ? null : new global::agx.FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is returned exactly as native code produced it, with no conversion or clamping on
  /// the managed side.
  /// </summary>
  public double getAngle() {
    double ret = agxSWIGPINVOKE.PrismaticRef_getAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.PrismaticRef_getCurrentSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts and indices for bodies are unsigned 64-bit values, matching the ulong index that
  /// getBodyAt takes.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.PrismaticRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null; any other pointer becomes a pooled RigidBody
  /// wrapper reconfigured with false.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The setters take dof as a signed long, while the getters below take a ulong. A value such as
  /// -1 reaches native code unchanged through this overload.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.PrismaticRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A distinct native entry point with no dof argument, not a call to the overload above with a
  /// default value. setElasticity and setDamping follow the same pairing.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.PrismaticRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.PrismaticRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.PrismaticRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dof is unsigned here, so a negative int variable must be cast explicitly before it can be
  /// passed.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.PrismaticRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.PrismaticRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three overloads are provided: a RangeReal without dof, a RangeReal with dof, and explicit
  /// lower and upper bounds with dof. Each goes to its own native entry point, and a null RangeReal
  /// is sent as a zero handle.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.PrismaticRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.PrismaticRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.PrismaticRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most object results in this file, the RangeReal is constructed with true as its
  /// ownership argument. getUuid is the only other result that passes true.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PrismaticRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PrismaticRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.PrismaticRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning wrapper built before the pending-error check. It is null when native code
  /// returns a zero pointer for index i.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    global::agx.RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new global::agx.RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getRep(swigCPtr);
    global::agx.ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new global::agx.ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.PrismaticRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnable, getEnable and isEnabled each call their own native entry point. Nothing on the
  /// managed side caches or links their values.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.PrismaticRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value, and no range check happens on the managed side.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.PrismaticRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any int returned by native code is cast to SolveType without validation. A value outside the
  /// named members still yields a SolveType that matches none of them.
  /// </summary>
  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.PrismaticRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// The body-based overload returns a RigidBodyAttachment and the index-based overload returns an
  /// Attachment. Each is a new wrapper built with false, or null for a zero pointer, and a null rb
  /// is sent as a zero handle.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    global::agx.RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new global::agx.RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getAttachment__SWIG_1(swigCPtr, i);
    global::agx.Attachment ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new non-owning AttachmentPair wrapper on every call.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getAttachmentPair(swigCPtr);
    global::agx.AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new global::agx.AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.PrismaticRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.PrismaticRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Results are written into retForce and retTorque through ref parameters, so C# requires both to
  /// be assigned before the call. The four overloads pick the body by index or by RigidBody and may
  /// add giveForceAtCm, and each overload has its own native entry point.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same four-way overload set as getLastForce, routed to the separate getLastLocalForce
  /// native entry points.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.PrismaticRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name crosses as the byte array from agxSWIG.StringToUtf8Bytes rather than as a marshalled
  /// string. A null constraint is sent as a zero handle, and the bool result comes straight from
  /// native code.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_addElementaryConstraint(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_addSecondaryConstraint(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elementary and secondary constraints can each be removed by object or by name, and each form
  /// has its own native entry point.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_removeElementaryConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookups by index and by name return pooled ElementaryConstraint wrappers reconfigured with
  /// false, or null when native code yields a zero pointer.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : agx.ElementaryConstraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getElementaryConstraintGivenName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : agx.ElementaryConstraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Secondary lookups use the same pooled pattern as the elementary ones above, but through their
  /// own native entry points.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : agx.ElementaryConstraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getSecondaryConstraintGivenName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = (cPtr == IntPtr.Zero) ? null : agx.ElementaryConstraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// getNumElementaryConstraints and getNumSecondaryConstraints return ulong counts, matching the
  /// ulong index of the lookups above.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.PrismaticRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.PrismaticRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.PrismaticRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 values are passed directly, while bodies and frames go through getCPtr, so a null
  /// body or frame becomes a zero handle. The overload that adds secondWorldAxis uses its own
  /// native entry point.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors calculateFramesFromWorld with points and axes given in body coordinates. The overload
  /// with secondBodyAxis again uses a separate native entry point.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.PrismaticRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// storeLightData and restoreLightData pass the StorageStream handle to native code, and a null
  /// stream becomes a zero handle.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.PrismaticRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.PrismaticRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// asConstraint1DOF and asConstraint2DOF build new non-owning wrappers before the pending-error
  /// check, and return null for a zero pointer.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asConstraint1DOF(swigCPtr);
    global::agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asConstraint2DOF(swigCPtr);
    global::agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// asConstraint through asPlaneJoint use the pooled pattern. A null result comes only from a zero
  /// native pointer; no managed type test is involved.
  /// </summary>
  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Hinge ret = (cPtr == IntPtr.Zero) ? null : agx.Hinge.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Prismatic ret = (cPtr == IntPtr.Zero) ? null : agx.Prismatic.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockJoint ret = (cPtr == IntPtr.Zero) ? null : agx.LockJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.CylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : agx.CylindricalJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.SplineJoint ret = (cPtr == IntPtr.Zero) ? null : agx.SplineJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.BallJoint ret = (cPtr == IntPtr.Zero) ? null : agx.BallJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.DistanceJoint ret = (cPtr == IntPtr.Zero) ? null : agx.DistanceJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.AngularLockJoint ret = (cPtr == IntPtr.Zero) ? null : agx.AngularLockJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.PlaneJoint ret = (cPtr == IntPtr.Zero) ? null : agx.PlaneJoint.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The four Slack conversions construct new non-owning wrappers instead of using a pool.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSlackLockJoint(swigCPtr);
    global::agx.SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new global::agx.SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSlackHingeJoint(swigCPtr);
    global::agx.SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new global::agx.SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSlackCylindricalJoint(swigCPtr);
    global::agx.SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new global::agx.SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSlackPrismaticJoint(swigCPtr);
    global::agx.SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new global::agx.SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is encoded with agxSWIG.StringToUtf8Bytes before crossing. getName decodes the bytes
  /// it gets back with agxSWIG.Utf8BytesToString.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.PrismaticRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.PrismaticRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null propertyContainer is sent as a zero handle.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.PrismaticRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new non-owning PropertyContainer wrapper, or null when native code reports no container.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getPropertyContainer__SWIG_0(swigCPtr);
    global::agx.PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new global::agx.PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.PrismaticRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new non-owning Interaction for the native pointer produced from obj, or null for a
  /// zero pointer. A null obj is sent as a zero handle.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    global::agx.Interaction ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_asSerializable(swigCPtr);
    global::agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new global::agx.Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only pooled getter here that passes true to ReconfigurePooledObject; every other one
  /// passes false.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.PrismaticRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    if (cPtr != IntPtr.Zero) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.PrismaticRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getName, the string comes back from the native call directly, with no UTF-8 byte
  /// conversion on the managed side.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.PrismaticRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.PrismaticRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.PrismaticRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reference and unreference each come in two forms: with an extra pointer argument that is
  /// passed through untouched, and without one.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.PrismaticRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.PrismaticRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.PrismaticRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this same overload for referenced classes. Calling it by hand and then disposing
  /// an owning wrapper therefore invokes the native unreference entry point a second time.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.PrismaticRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read from native code on each call; nothing is cached here.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.PrismaticRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setFinished and isFinished each call their own native entry point, and the managed side keeps
  /// no copy of the state.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.PrismaticRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnableUuidGeneration and getEnableUuidGeneration forward the flag to native code unchanged.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.PrismaticRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.PrismaticRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
