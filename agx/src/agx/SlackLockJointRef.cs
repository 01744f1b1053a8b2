/*
 * Wraps a native reference-counted handle to a slack lock joint, so managed code can hold it,
 * compare it and call the joint's methods through it. Each public method passes the stored native
 * pointer to a matching agxSWIGPINVOKE entry point. It then checks SWIGPendingException and
 * rethrows in managed code any exception the native side recorded. Returned native objects are
 * wrapped either by a fresh wrapper or by one taken from a type's object pool and repointed; most
 * of these wrappers do not own their object, but RangeReal and Uuid results do. Disposal drops a
 * reference or deletes the native handle, depending on isReferencedClass, and then clears the
 * pointer.
 */
namespace agx {

/// <summary>
/// Equality and hashing compare the address of the joint the handle points at, not the handle's own
/// address. Two separate handles to one joint therefore count as equal and hash alike.
/// </summary>
public class SlackLockJointRef : CSBase, global::System.IDisposable {
  /// <summary>
  /// Native address of the handle, paired with this wrapper so the wrapper stays reachable for the
  /// length of each native call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native handle. It is cleared before the release happens, so
  /// a repeated Dispose does nothing more.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn false when something else keeps the handle
  /// alive, because an owning wrapper releases the handle on Dispose or on finalization.
  /// </summary>
  public SlackLockJointRef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a wrapper that may be null to native calls. A null wrapper becomes a zero
  /// handle, so the native side receives a null pointer instead of a managed exception being thrown
  /// here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SlackLockJointRef obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native handle without touching swigCMemOwn, so the caller
  /// must make the ownership flag match the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the joint address reached through get(), which keeps it consistent with Equals. Each
  /// call crosses into native code to fetch that address, so hashing is not free.
  /// </summary>
  public override int GetHashCode() {
    return SlackLockJoint.getCPtr(get()).Handle.GetHashCode();
  }
  /// <summary>
  /// Another SlackLockJointRef is equal to this one when both point at the same native joint. For
  /// example, two handles built with new SlackLockJointRef(j) from one joint j are equal even
  /// though the handles themselves differ. Any object that is not a SlackLockJointRef, including
  /// null, falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    SlackLockJointRef rp = rhs as SlackLockJointRef;
    if (!(rp != null)) return base.Equals(rhs);
    else return (SlackLockJoint.getCPtr(get()).Handle == SlackLockJoint.getCPtr(rp.get()).Handle);
  }

  /// <summary>
  /// The casts to object keep these null tests from calling this operator again. Two nulls are
  /// equal, and a null left side with a non-null right side is unequal. Otherwise Equals decides,
  /// and Equals hands a null right side to the base comparison.
  /// </summary>
  public static bool operator==(SlackLockJointRef o1, SlackLockJointRef o2) {
    if ((object) o1 == null) return ((object) o2 == null);
    else return (o1.Equals(o2));
  }

  /// <summary>
  /// Defined as the exact negation of ==, so the two operators cannot disagree.
  /// </summary>
  public static bool operator!=(SlackLockJointRef o1, SlackLockJointRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path as Dispose.
  /// </summary>
  ~SlackLockJointRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native handle now and stops the finalizer from repeating the work later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so that a user Dispose and the finalizer cannot release the same handle
  /// twice. For a referenced class the wrapper drops its reference through unreference; for any
  /// other class it deletes the native handle outright. Both branches act only when this wrapper
  /// owns a non-zero pointer, and the method ends by clearing the pointer whether or not a release
  /// happened.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
     lock (this) {
    if (isReferencedClass()) {
      if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the call, so a later Dispose skips the release even if
        // unreference fails partway.
        swigCMemOwn = false;
        try {
        // An access violation raised while dropping the reference is swallowed, so disposal does
        // not propagate it to the caller or the finalizer thread.
        unreference();
        } catch (global::System.AccessViolationException) {
        }
      }
    } else {
      if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        // Deletes the native handle object itself; wrappers created as non-owning never reach this
        // call.
        agxSWIGPINVOKE.delete_SlackLockJointRef(swigCPtr);
      }
    }
    // Zeroing the handle makes any later call pass a null pointer instead of a released address.
    // This runs for every wrapper, including ones that never owned their handle.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native handle that this wrapper owns. The exception check runs in the body,
  /// after the chained constructor has already stored the pointer.
  /// </summary>
  public SlackLockJointRef() : this(agxSWIGPINVOKE.new_SlackLockJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new handle that targets the given joint, and this wrapper owns that new handle.
  /// </summary>
  public SlackLockJointRef(SlackLockJoint ptr) : this(agxSWIGPINVOKE.new_SlackLockJointRef__SWIG_1(SlackLockJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a second owned handle from rp; a null rp reaches the native side as a null pointer
  /// through getCPtr.
  /// </summary>
  public SlackLockJointRef(SlackLockJointRef rp) : this(agxSWIGPINVOKE.new_SlackLockJointRef__SWIG_2(SlackLockJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Retargets this handle to rp's joint on the native side. The returned wrapper does not own what
  /// it points at, so disposing it releases nothing, and this wrapper keeps its own ownership
  /// unchanged.
  /// </summary>
  public SlackLockJointRef Assign(SlackLockJointRef rp) {
    SlackLockJointRef ret = new SlackLockJointRef(agxSWIGPINVOKE.SlackLockJointRef_Assign__SWIG_0(swigCPtr, SlackLockJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works like the overload above but retargets to a joint given directly; the result is again a
  /// non-owning wrapper.
  /// </summary>
  public SlackLockJointRef Assign(SlackLockJoint ptr) {
    SlackLockJointRef ret = new SlackLockJointRef(agxSWIGPINVOKE.SlackLockJointRef_Assign__SWIG_1(swigCPtr, SlackLockJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering comes entirely from the native side; nothing is compared in managed code.
  /// </summary>
  public bool LessThan(SlackLockJointRef rp) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_LessThan(swigCPtr, SlackLockJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get() and __deref__, this method wraps the returned pointer without a zero check. A
  /// zero pointer therefore gives a SlackLockJoint wrapper around address zero, not null.
  /// </summary>
  public SlackLockJoint __ref__() {
    SlackLockJoint ret = new SlackLockJoint(agxSWIGPINVOKE.SlackLockJointRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. The wrapper never owns the joint, so disposing it leaves the
  /// joint alone.
  /// </summary>
  public SlackLockJoint __deref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef___deref__(swigCPtr);
    SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetHashCode and Equals both depend on this method. The result never owns the joint, and it is
  /// null when the native call returns a zero pointer.
  /// </summary>
  public SlackLockJoint get() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_get(swigCPtr);
    SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is the native handle's negation test, returned unchanged.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Validity is decided natively; the value comes back without any managed check.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the joint back as a non-owning wrapper, or null for a zero pointer. What happens to the
  /// handle's own target is decided natively.
  /// </summary>
  public SlackLockJoint release() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_release(swigCPtr);
    SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the handle natively and returns nothing. A failure surfaces only through the
  /// pending-exception check.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.SlackLockJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges targets with rp in native code. A null rp reaches the native side as a null pointer.
  /// </summary>
  public void swap(SlackLockJointRef rp) {
    agxSWIGPINVOKE.SlackLockJointRef_swap(swigCPtr, SlackLockJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes straight from the native joint.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.SlackLockJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pos_uvn and rot are passed by value. The boolean result is whatever the native setter reports.
  /// </summary>
  public bool setSlackParameters(Vec3 pos_uvn, double rot) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_setSlackParameters(swigCPtr, pos_uvn, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call overwrites both arguments through ref, so callers read the current values from
  /// them after the call. The return value reports the native outcome.
  /// </summary>
  public bool getSlackParameters(ref Vec3 pos_uvn, ref double rot) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getSlackParameters(swigCPtr, ref pos_uvn, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ulong count matches the ulong index type taken by getBodyAt and by the index forms of
  /// getLastForce.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.SlackLockJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reuses a RigidBody wrapper from that type's object pool and repoints it as non-owning, instead
  /// of allocating a new wrapper on each call. The exception check runs before the pool is touched,
  /// so a failed call takes no pooled object. A zero pointer gives null.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// The overload that takes dof sets one degree of freedom. dof is signed here, while the matching
  /// getters take an unsigned index.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.SlackLockJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Without dof, the value goes to the native overload that takes no index.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.SlackLockJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Signed dof, like setCompliance; the getter takes an unsigned index.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.SlackLockJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native overload that takes no index.
  /// </summary>
  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.SlackLockJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads back the compliance for one degree of freedom by unsigned index.
  /// </summary>
  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackLockJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the elasticity for one degree of freedom by unsigned index.
  /// </summary>
  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackLockJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets damping for a single degree of freedom; dof is signed, as in the other setters.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.SlackLockJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native overload that takes no index.
  /// </summary>
  public void setDamping(double damping) {
    agxSWIGPINVOKE.SlackLockJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads damping by unsigned index, the counterpart of the indexed setDamping.
  /// </summary>
  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackLockJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The range is passed as its native pointer rather than copied field by field in managed code.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.SlackLockJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the overload above but aimed at one degree of freedom.
  /// </summary>
  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.SlackLockJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the two bounds as doubles, so no RangeReal wrapper is needed for this call.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.SlackLockJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned RangeReal owns its native object, so disposing it frees that object. Most other
  /// returns in this class do not own what they wrap.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackLockJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has the same ownership as the indexed overload; the native side chooses which range it
  /// reports.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackLockJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The force is read from native state; nothing is computed or cached here.
  /// </summary>
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackLockJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view, or null for a zero pointer.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the flag exactly as the native call reports it.
  /// </summary>
  public bool getValid() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native implementation object without taking ownership; a zero pointer gives null.
  /// </summary>
  public ConstraintImplementation getRep() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The identifier is read directly from the native side.
  /// </summary>
  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.SlackLockJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with getEnable and isEnabled, which go through two separate native calls.
  /// </summary>
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the stored enable flag natively.
  /// </summary>
  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Kept separate from getEnable because each one calls its own native function.
  /// </summary>
  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value and getSolveType casts it back, so both sides must keep the
  /// same numbering.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.SlackLockJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casts the native int straight back to the enum without checking its range.
  /// </summary>
  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.SlackLockJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// Looks up the attachment for one body, given as a wrapper; a zero pointer result becomes null.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an attachment by index instead of by body, again returning null for a zero pointer.
  /// </summary>
  public Attachment getAttachment(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the attachment pair, or null for a zero pointer.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; getEnableDebugRendering reads it back.
  /// </summary>
  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; getEnableComputeForces reads it back.
  /// </summary>
  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are filled through ref by the native call, and the bool reports the
  /// native outcome. giveForceAtCm selects the native variant that takes that flag.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits giveForceAtCm, so the native overload without that argument decides how the result is
  /// given.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the body by its wrapper instead of by index; the outputs and the flag work as in
  /// the index form.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The body-wrapper form without the flag.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Local-frame counterpart of getLastForce, with the same ref outputs and flag handling.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index form without giveForceAtCm.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-wrapper form with the flag.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-wrapper form without the flag.
  /// </summary>
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; getEnableLinearization reads it back.
  /// </summary>
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before it crosses into native code, so names with
  /// non-ASCII characters reach the native side intact.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same UTF-8 name handling as addElementaryConstraint, applied to the secondary list.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by the constraint's native pointer; the bool is the native result.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes by name, with the name passed as UTF-8 bytes.
  /// </summary>
  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a secondary constraint by its native pointer.
  /// </summary>
  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removes a secondary constraint by its UTF-8 encoded name.
  /// </summary>
  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a pooled ElementaryConstraint wrapper and repoints it as non-owning, checking for an
  /// exception before touching the pool; a zero pointer gives null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Looks the constraint up by UTF-8 name, then wraps the result from the pool in the same way as
  /// the index form.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning lookup in the secondary list by index.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning lookup in the secondary list by name.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Count of the list that getElementaryConstraint indexes into.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SlackLockJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of the list that getSecondaryConstraint indexes into.
  /// </summary>
  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SlackLockJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The row count is computed natively on each call rather than stored here.
  /// </summary>
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.SlackLockJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 values go by value, while the bodies and frames go as native pointers; the bool
  /// reports the native outcome.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a second world axis, forwarded to a separate native overload.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-relative counterpart of calculateFramesFromWorld, taking the same mix of values and
  /// pointers.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-relative form that also takes a second axis.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the stream's native pointer; restoreLightData reads back from the same kind of
  /// stream.
  /// </summary>
  public void storeLightData(global::agxStream.StorageStream str) {
    agxSWIGPINVOKE.SlackLockJointRef_storeLightData(swigCPtr, global::agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads light data through the stream's native pointer.
  /// </summary>
  public void restoreLightData(global::agxStream.StorageStream str) {
    agxSWIGPINVOKE.SlackLockJointRef_restoreLightData(swigCPtr, global::agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper, or null when the native cast yields a zero pointer.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as asConstraint1DOF.
  /// </summary>
  public Constraint2DOF asConstraint2DOF() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast helpers from here down to asPlaneJoint reuse pooled wrappers repointed as non-owning,
  /// and they check for a native exception before taking one from the pool.
  /// </summary>
  public Constraint asConstraint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast gives null, and no pooled wrapper is taken.
  /// </summary>
  public Hinge asHinge() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public Prismatic asPrismatic() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public LockJoint asLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public CylindricalJoint asCylindricalJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public SplineJoint asSplineJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public BallJoint asBallJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public DistanceJoint asDistanceJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public AngularLockJoint asAngularLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result; null for a zero pointer.
  /// </summary>
  public PlaneJoint asPlaneJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,false    );
    }
    return ret;
  }

  /// <summary>
  /// The slack casts from here on build fresh non-owning wrappers instead of drawing on a pool.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fresh wrapper, or null for a zero pointer.
  /// </summary>
  public SlackHingeJoint asSlackHingeJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fresh wrapper, or null for a zero pointer.
  /// </summary>
  public SlackCylindricalJoint asSlackCylindricalJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fresh wrapper, or null for a zero pointer.
  /// </summary>
  public SlackPrismaticJoint asSlackPrismaticJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name crosses as UTF-8 bytes, matching the decoding done in getName.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.SlackLockJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Decodes the native UTF-8 bytes back into a managed string.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.SlackLockJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The container is passed as its native pointer.
  /// </summary>
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.SlackLockJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning view, or null for a zero pointer.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == global::System.IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lets callers check for a container before fetching it.
  /// </summary>
  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dynamics system is passed as its native pointer.
  /// </summary>
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.SlackLockJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Interaction wrapper, or null for a zero pointer.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == global::System.IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the serializable side, or null for a zero pointer.
  /// </summary>
  public Serializable asSerializable() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled returns, this Uuid wrapper is marked as owning, so disposing it frees
  /// the native Uuid.
  /// </summary>
  public Uuid getUuid() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.SlackLockJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(
        cPtr
    ,true    );
    }
    return ret;
  }

  /// <summary>
  /// The index is read directly from the native side.
  /// </summary>
  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.SlackLockJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string arrives already marshalled, without the UTF-8 decoding that getName applies.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.SlackLockJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; getEnableSerialization reads it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Uuid is passed as its native pointer.
  /// </summary>
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.SlackLockJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag set by setEnableSerialization.
  /// </summary>
  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reference-count controls forwarded for the handle.
  /// </summary>
  public void reference(global::System.IntPtr ptr) {
    agxSWIGPINVOKE.SlackLockJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded without a pointer argument, like the matching unreference overload.
  /// </summary>
  public void reference() {
    agxSWIGPINVOKE.SlackLockJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of reference(IntPtr).
  /// </summary>
  public void unreference(global::System.IntPtr ptr) {
    agxSWIGPINVOKE.SlackLockJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload for referenced classes.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.SlackLockJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native reference count as is.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.SlackLockJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with isFinished, which reads the state back.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.SlackLockJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the state set by setFinished.
  /// </summary>
  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards the flag; getEnableUuidGeneration reads it back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.SlackLockJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the flag set by setEnableUuidGeneration.
  /// </summary>
  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.SlackLockJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
