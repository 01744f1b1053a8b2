/*
 * Wraps a native SwingTwistLockRef pointer in a managed object that either owns or borrows the
 * native handle. Every public method forwards to a matching agxSWIGPINVOKE entry point, passing
 * the stored handle first, then checks agxSWIGPINVOKE.SWIGPendingException and rethrows any
 * pending native error as a managed exception. Native objects handed back are wrapped in one of
 * three ways: a new non-owning wrapper, a pooled wrapper reconfigured with the pointer, or an
 * owning wrapper for values this side must free. Disposal, explicit or through the finalizer,
 * releases the native side at most once, by unreference or by delete depending on
 * isReferencedClass. It then zeroes the handle, so any later call passes a null pointer to native
 * code.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Every constructor path ends in the (IntPtr, bool) constructor, which calls base(false).
/// Ownership is therefore tracked only by swigCMemOwn in this class.
/// </summary>
public class SwingTwistLockRef : CSBase, IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive for the length of each P/Invoke call. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so a second Dispose or a later finalizer run skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the raw pointer and ownership flag without any native call. The public constructors
  /// chain here with true, while Assign builds its results with false.
  /// </summary>
  public SwingTwistLockRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SwingTwistLockRef obj) {
    // A null wrapper becomes a zero handle, so methods that take another SwingTwistLockRef pass a
    // null pointer to native code instead of throwing in C#.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Only the pointer is replaced; swigCMemOwn keeps its old value. A caller switching a wrapper
    // to a different native object must make sure the ownership flag still fits the new pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the handle of the SwingTwistLock returned by get(), the same value Equals compares.
    // Two wrappers that are equal therefore hash alike, even though their own swigCPtr handles
    // differ.
    return SwingTwistLock.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two SwingTwistLockRef wrappers are equal when they point at the same native SwingTwistLock.
  /// This is identity of the SwingTwistLock the native handle points at. Any other type falls back
  /// to reference equality.
  /// </summary>
  public override bool Equals(object rhs) {
    // get() runs on both sides, so each comparison makes two native calls and may allocate two
    // temporary SwingTwistLock wrappers.
    return (rhs is SwingTwistLockRef) ? SwingTwistLock.getCPtr(get()).Handle == SwingTwistLock.getCPtr(((SwingTwistLockRef)rhs).get()).Handle : base.Equals(rhs);
  }

  /// <summary>
  /// Checks for null with ReferenceEquals rather than ==, which would call this operator again.
  /// Both null gives true; only the left null gives false; otherwise Equals decides.
  /// </summary>
  public static bool operator ==(SwingTwistLockRef o1, SwingTwistLockRef o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(SwingTwistLockRef o1, SwingTwistLockRef o2) {
    // Defined as the negation of ==, so the null handling and identity rule above apply unchanged.
    return !(o1 == o2);
  }

  ~SwingTwistLockRef() {
    // Passes false, but Dispose(bool) never reads its argument, so a finalizer run releases the
    // native side exactly as an explicit Dispose does.
    Dispose(false);
  }

  public void Dispose() {
    // Does the release work, including zeroing the handle, before the finalizer is suppressed
    // below.
    Dispose(true);
    // After an explicit Dispose the finalizer is unnecessary, because swigCMemOwn is already false
    // and the handle already zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes an explicit Dispose with a finalizer or with another
    // thread disposing the same wrapper.
    lock(this) {
      // Decides between two ways of releasing the native object: dropping a reference count
      // through unreference(), or deleting it outright with delete_SwingTwistLockRef.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership first means that if unreference throws or is re-entered, no second
          // release is attempted.
          swigCMemOwn = false;
          try {
            // Runs while swigCPtr still holds the real handle; it must come before the handle is
            // zeroed. An AccessViolationException from this call is caught and ignored, so
            // disposal still reaches the reset below.
            unreference();
          }
          catch(System.AccessViolationException) {
          }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletes the native wrapper object through the handle, which is non-zero because of the
          // check above.
          agxSWIGPINVOKE.delete_SwingTwistLockRef(swigCPtr);
        }
      }
      // Reset on every path, owning or not, so the wrapper never keeps a pointer to an object it
      // may have released.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native object with no arguments and takes ownership of it. A native error raised
  /// during creation is thrown after the wrapper already exists.
  /// </summary>
  public SwingTwistLockRef() : this(agxSWIGPINVOKE.new_SwingTwistLockRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the given SwingTwistLock in a new native reference that this wrapper owns. The
  /// SwingTwistLock wrapper passed in keeps its own ownership state.
  /// </summary>
  public SwingTwistLockRef(SwingTwistLock ptr) : this(agxSWIGPINVOKE.new_SwingTwistLockRef__SWIG_1(SwingTwistLock.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native reference from rp. A null rp reaches native code as a zero handle
  /// through getCPtr.
  /// </summary>
  public SwingTwistLockRef(SwingTwistLockRef rp) : this(agxSWIGPINVOKE.new_SwingTwistLockRef__SWIG_2(SwingTwistLockRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SwingTwistLockRef Assign(SwingTwistLockRef rp) {
    // The native call returns a pointer, which is wrapped with ownership false. Disposing the
    // returned wrapper never releases anything, and the pointer stays valid only as long as native
    // code keeps it alive.
    SwingTwistLockRef ret = new SwingTwistLockRef(agxSWIGPINVOKE.SwingTwistLockRef_Assign__SWIG_0(swigCPtr, SwingTwistLockRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SwingTwistLockRef Assign(SwingTwistLock ptr) {
    // Same as the overload above, except the source is a SwingTwistLock pointer rather than
    // another reference wrapper.
    SwingTwistLockRef ret = new SwingTwistLockRef(agxSWIGPINVOKE.SwingTwistLockRef_Assign__SWIG_1(swigCPtr, SwingTwistLock.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(SwingTwistLockRef rp) {
    // Ordering is computed entirely in native code from the two handles. A null rp is passed as a
    // zero handle.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_LessThan(swigCPtr, SwingTwistLockRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SwingTwistLock __ref__() {
    // Unlike __deref__ and get, there is no zero check here: a null native pointer still yields a
    // non-null SwingTwistLock wrapper holding a zero handle.
    SwingTwistLock ret = new SwingTwistLock(agxSWIGPINVOKE.SwingTwistLockRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SwingTwistLock __deref__() {
    // A zero pointer maps to null. Any other pointer gets a new non-owning SwingTwistLock wrapper,
    // so two calls give two distinct wrapper objects for one native object.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef___deref__(swigCPtr);
    SwingTwistLock ret = (cPtr == IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SwingTwistLock @get() {
    // Both Equals and GetHashCode go through this method. Each call allocates a fresh non-owning
    // wrapper whenever the pointer is non-zero.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_get(swigCPtr);
    SwingTwistLock ret = (cPtr == IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SwingTwistLock release() {
    // The native object is handed back in a non-owning SwingTwistLock wrapper. Neither this
    // wrapper nor the returned one will free it.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_release(swigCPtr);
    SwingTwistLock ret = (cPtr == IntPtr.Zero) ? null : new SwingTwistLock(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.SwingTwistLockRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(SwingTwistLockRef rp) {
    // Exchanges native contents with rp. The managed wrappers keep their own handles and ownership
    // flags, and a null rp is passed as a zero handle.
    agxSWIGPINVOKE.SwingTwistLockRef_swap(swigCPtr, SwingTwistLockRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.SwingTwistLockRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.SwingTwistLockRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getBodyAt(ulong i) {
    // For pooled results, the pending-exception check comes before GetItem. A failed native call
    // therefore never takes an item out of the pool.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    // A pooled RigidBody is reused and pointed at the native body with ownership false, so
    // releasing the wrapper leaves the body alive.
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void setCompliance(double compliance, long dof) {
    // dof is a signed long here, while getCompliance takes a ulong index. The value is passed to
    // native code unchanged.
    agxSWIGPINVOKE.SwingTwistLockRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance) {
    // This overload has no dof argument and calls a separate native entry point from the per-dof
    // overload.
    agxSWIGPINVOKE.SwingTwistLockRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.SwingTwistLockRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.SwingTwistLockRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong dof) {
    // dof is unsigned, so a negative index cannot be passed to this getter.
    double ret = agxSWIGPINVOKE.SwingTwistLockRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.SwingTwistLockRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, long dof) {
    // Same signed long dof convention as setCompliance and setElasticity.
    agxSWIGPINVOKE.SwingTwistLockRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.SwingTwistLockRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.SwingTwistLockRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceRange(RangeReal forceRange) {
    // The RangeReal is passed by handle, so a null range reaches native code as whatever
    // RangeReal.getCPtr produces for null.
    agxSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    // Takes the bounds as two doubles, so no RangeReal object needs to be built to set a range.
    agxSWIGPINVOKE.SwingTwistLockRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange(ulong dof) {
    // Wrapped with ownership true: the native result is a value this wrapper must free when it is
    // disposed or finalized.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SwingTwistLockRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    // Same ownership rule as the per-dof getter above, but uses the native overload without a dof.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SwingTwistLockRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.SwingTwistLockRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegularizationParameters getRegularizationParameters(ulong i) {
    // Non-owning wrapper, or null for a zero pointer. The parameters stay owned on the native
    // side.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.SwingTwistLockRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(Constraint.SolveType solveType) {
    // The enum is sent as its int value, and getSolveType casts the returned int back the same
    // way.
    agxSWIGPINVOKE.SwingTwistLockRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.SwingTwistLockRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A C# enum cast accepts any int, so a value native code returns outside the defined members
    // passes through unchecked.
    return (Constraint.SolveType)ret;
  }

  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // Looks up the attachment for one body. A zero result, for example when the body is not part
    // of this constraint, comes back as null.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    // Index-based lookup; the wrapper does not range-check i.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // retForce and retTorque are filled in by native code through the ref parameters. The bool
    // result comes from the same native call.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    // Omits giveForceAtCm and calls a separate native overload rather than supplying a default on
    // this side.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Picks the body by RigidBody instead of by index. A null body becomes a zero handle.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Local-frame counterpart of getLastForce, with the same ref output and overload pattern.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // The name is converted to UTF-8 bytes before the native call, and getName decodes with the
    // matching routine.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    // Same name encoding as addElementaryConstraint. The bool result is returned as native code
    // reports it.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    // Removal by name uses the same UTF-8 encoding as adding, so names must match byte for byte
    // after encoding.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElementaryConstraint getElementaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Pooled wrapper with ownership false, fetched only after the exception check. The constraint
    // stays owned by native code.
    var ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // Returns null when the native lookup gives a zero pointer.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    // Unsigned count; use it to bound the index passed to getElementaryConstraint.
    ulong ret = agxSWIGPINVOKE.SwingTwistLockRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SwingTwistLockRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    // Computed on each call by native code; nothing is cached in this wrapper.
    ulong ret = agxSWIGPINVOKE.SwingTwistLockRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Vec3 values are passed directly, while bodies and frames go by handle; a null body or frame
    // becomes a zero handle.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Takes an extra secondWorldAxis and calls a distinct native overload.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // Body-relative counterpart of calculateFramesFromWorld, with the same argument marshaling.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str) {
    // Writes through the StorageStream handle; restoreLightData reads back through the same kind
    // of handle.
    agxSWIGPINVOKE.SwingTwistLockRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.SwingTwistLockRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint1DOF asConstraint1DOF() {
    // Returns null when native code yields a zero pointer for this conversion; otherwise the
    // wrapper is non-owning.
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Constraint and the joint conversions that follow draw wrappers from their type's object
    // pool, reconfigured with ownership false.
    var ret = (cPtr == IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : Hinge.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : Prismatic.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : LockJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : SplineJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : DistanceJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : AngularLockJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSlackLockJoint(swigCPtr);
    // The Slack joint conversions build fresh non-owning wrappers instead of pooled ones, and they
    // check for a pending exception after construction.
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    agxSWIGPINVOKE.SwingTwistLockRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Decodes the UTF-8 bytes returned by native code back into a C# string.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.SwingTwistLockRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.SwingTwistLockRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getPropertyContainer__SWIG_0(swigCPtr);
    // Non-owning wrapper, or null when there is no container.
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.SwingTwistLockRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    // The returned Interaction wrapper does not own the native object.
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.SwingTwistLockRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    var ret = (cPtr == IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    // Unlike the other pooled results, the Uuid is reconfigured with ownership true, so this
    // wrapper frees it when released.
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.SwingTwistLockRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // Returned as a marshaled string with no UTF-8 conversion step, unlike getName.
    string ret = agxSWIGPINVOKE.SwingTwistLockRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    // Passed by handle; a null uuid becomes a zero handle.
    agxSWIGPINVOKE.SwingTwistLockRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // Passes a caller-supplied raw pointer through to native code unchanged.
    agxSWIGPINVOKE.SwingTwistLockRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.SwingTwistLockRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.SwingTwistLockRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // The same native call Dispose uses to release an owned reference. Calling it directly as well
    // drops the count one extra time.
    agxSWIGPINVOKE.SwingTwistLockRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Reads the count directly from native code; it reflects only changes made there.
    int ret = agxSWIGPINVOKE.SwingTwistLockRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    // State is kept entirely on the native side; isFinished reads it back.
    agxSWIGPINVOKE.SwingTwistLockRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.SwingTwistLockRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    // Reads the flag that setEnableUuidGeneration writes, straight from native code.
    bool ret = agxSWIGPINVOKE.SwingTwistLockRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
