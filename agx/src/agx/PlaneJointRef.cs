/*
 * Gives managed code a handle to a native plane-joint reference, so the joint can be queried and
 * configured through agxSWIGPINVOKE calls. Each instance keeps the native pointer in swigCPtr and
 * an ownership flag in swigCMemOwn. Constructors get a fresh native handle and own it. Dispose, or
 * the finalizer, gives it up once: referenced classes drop a reference and other classes are
 * deleted. Most methods pass swigCPtr to one native entry point, then check SWIGPendingException
 * and rethrow whatever the native side recorded. Returned objects are wrapped in pooled or freshly
 * built wrappers, most with the ownership flag false; getUuid and getForceRange pass true.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Equality and hashing follow the joint the handle reaches, not the wrapper. Two wrappers around
/// different handles compare equal when get() yields the same joint address for both.
/// </summary>
public class PlaneJointRef : CSBase, global::System.IDisposable {
  /// <summary>
  /// Native address of the handle. Dispose resets it to a zero handle, so any call made on a
  /// disposed wrapper passes IntPtr.Zero to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native handle. Dispose clears it
  /// before the release, so a second Dispose or a later finalizer releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases cPtr. The public constructors pass true. Assign
  /// passes false, so the wrapper it returns never releases the handle it holds.
  /// </summary>
  public PlaneJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used whenever a wrapper is handed to native code, and it accepts null. For example, new
  /// PlaneJointRef((PlaneJointRef)null) sends IntPtr.Zero to the native copy entry point instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(PlaneJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer but leaves swigCMemOwn alone and does not release the previous pointer.
  /// If this wrapper owned the old pointer, that pointer has to be released before calling this.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the joint address obtained through get(), the same value Equals compares, so equal
  /// wrappers hash alike. Each call crosses into native code and takes a pooled PlaneJoint from the
  /// pool.
  /// </summary>
  public override int GetHashCode() {
    return PlaneJoint.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // The as-cast yields null for null and for any other type. In those cases the base class
    // comparison decides the result instead of the joint addresses.
    PlaneJointRef o = rhs as PlaneJointRef;
    if (o == null)
      return base.Equals(rhs);
    // Both sides are resolved through get(). Two empty handles give null joints on both sides, and
    // their handles are then compared as returned by PlaneJoint.getCPtr.
    return PlaneJoint.getCPtr(get()).Handle == PlaneJoint.getCPtr(o.get()).Handle;
  }

  public static bool operator==(PlaneJointRef o1, PlaneJointRef o2) {
    // Casting to Object keeps this test from calling the operator again. With two nulls the result
    // is true; with only o1 null it is false; with o1 set, Equals decides, and it also returns the
    // base result when o2 is null.
    if (o1 as Object == null)
      return o2 as Object == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(PlaneJointRef o1, PlaneJointRef o2) {
    // Defined as the negation of operator== so the two can never disagree.
    return !(o1 == o2);
  }

  ~PlaneJointRef() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization after
    // releasing.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after the release keeps the finalizer from entering Dispose(false)
    // again later.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes the ownership check, the release and the pointer reset happen as one step. An
    // explicit Dispose on one thread and another call cannot both release the handle.
    lock(this) {
      // Referenced classes give up the handle by calling unreference(), which goes through this
      // class's parameterless native unreference entry point. Other classes are deleted with
      // delete_PlaneJointRef.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before the native call. If that call throws or Dispose is
          // re-entered, the handle is not released a second time.
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed. Disposal still finishes and
          // swigCPtr is still reset below.
          try {
            unreference();
          }
          catch(global::System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletion runs only for owned, non-zero pointers. Wrappers built with cMemoryOwn false,
          // such as the results of Assign, skip it.
          agxSWIGPINVOKE.delete_PlaneJointRef(swigCPtr);
        }
      }
      // Runs whether or not the wrapper owned the pointer, so every disposed wrapper holds a zero
      // handle afterwards.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Owns a new empty native handle. The pending check runs only after this(...) has stored the
  /// pointer. If it throws, the wrapper still owns that handle and its finalizer can release it.
  /// </summary>
  public PlaneJointRef() : this(agxSWIGPINVOKE.new_PlaneJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps ptr in a new handle that this wrapper owns. A null joint is passed through
  /// PlaneJoint.getCPtr before the native call.
  /// </summary>
  public PlaneJointRef(PlaneJoint ptr) : this(agxSWIGPINVOKE.new_PlaneJointRef__SWIG_1(PlaneJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the handle rp holds. The new wrapper owns whatever pointer the native copy returns,
  /// whatever rp's own ownership flag is. A null rp is sent as a zero handle by getCPtr.
  /// </summary>
  public PlaneJointRef(PlaneJointRef rp) : this(agxSWIGPINVOKE.new_PlaneJointRef__SWIG_2(PlaneJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PlaneJointRef Assign(PlaneJointRef rp) {
    // The native assignment changes the handle behind swigCPtr, and this wrapper keeps its
    // ownership. The returned wrapper is built with ownership false, so disposing it releases
    // nothing.
    PlaneJointRef ret = new PlaneJointRef(agxSWIGPINVOKE.PlaneJointRef_Assign__SWIG_0(swigCPtr, PlaneJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlaneJointRef Assign(PlaneJoint ptr) {
    // Same as the overload above, but the source is a joint rather than another handle; ptr goes
    // through PlaneJoint.getCPtr.
    PlaneJointRef ret = new PlaneJointRef(agxSWIGPINVOKE.PlaneJointRef_Assign__SWIG_1(swigCPtr, PlaneJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(PlaneJointRef rp)
  {
    // The ordering is decided entirely in native code. A null rp reaches it as a zero handle
    // through getCPtr.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_LessThan(swigCPtr, PlaneJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlaneJoint __ref__() {
    // Asks native code for the joint behind the handle. A zero pointer becomes null.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef___ref__(swigCPtr);
    // The pending check comes before an item is taken from the pool, so a native exception leaves
    // no pooled PlaneJoint taken.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A non-zero pointer is wrapped by reusing a pooled PlaneJoint. It is reconfigured with false,
    // the same flag the non-pooled getters here pass to their constructors.
    PlaneJoint ret = (cPtr == System.IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint __deref__() {
    // Same wrapping as __ref__, through the native dereference entry point.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = (cPtr == System.IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint get() {
    // Equals and GetHashCode depend on this result. An empty handle yields null instead of a
    // wrapper.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = (cPtr == System.IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public bool Not()
  {
    // Result comes straight from the native negation entry point and is not derived from get() on
    // the managed side.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid()
  {
    // Result comes from native code alone; swigCPtr is not checked against zero here.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PlaneJoint release() {
    // Only the native handle is affected. This wrapper's swigCMemOwn stays as it was, so Dispose
    // still releases or unreferences the handle afterwards.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = (cPtr == System.IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void forceClear()
  {
    // Acts on the native handle only; swigCPtr and swigCMemOwn are untouched.
    agxSWIGPINVOKE.PlaneJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(PlaneJointRef rp)
  {
    // The exchange happens between the two native handles. Both wrappers keep their own swigCPtr
    // and ownership flags, so each still disposes the handle object it was created with.
    agxSWIGPINVOKE.PlaneJointRef_swap(swigCPtr, PlaneJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.PlaneJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void render(garriTix.RenderManager arg0, float arg1)
  {
    // Both arguments are forwarded unchanged; the RenderManager goes through its own getCPtr.
    agxSWIGPINVOKE.PlaneJointRef_render(swigCPtr, garriTix.RenderManager.getCPtr(arg0), arg1);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.PlaneJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getBodyAt(ulong i) {
    // Index i is passed to native code without a range check here. A zero pointer comes back as
    // null, and any other pointer is wrapped in a pooled RigidBody.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == System.IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void setCompliance(double compliance, long dof)
  {
    // dof is a signed long here, while getCompliance takes an unsigned ulong. A value read with
    // getCompliance(2UL) is set again with setCompliance(c, 2L), which needs an explicit
    // conversion in C#.
    agxSWIGPINVOKE.PlaneJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance)
  {
    // Uses a separate native entry point without a dof argument, so the degrees of freedom it
    // affects are decided natively.
    agxSWIGPINVOKE.PlaneJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, long dof)
  {
    // Same signed-dof convention as setCompliance; getElasticity reads back with an unsigned
    // index.
    agxSWIGPINVOKE.PlaneJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity)
  {
    // The overload without dof calls its own native entry point.
    agxSWIGPINVOKE.PlaneJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.PlaneJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.PlaneJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, long dof)
  {
    // Setter takes a signed long dof; getDamping takes a ulong.
    agxSWIGPINVOKE.PlaneJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping)
  {
    agxSWIGPINVOKE.PlaneJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.PlaneJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForceRange(RangeReal forceRange)
  {
    // The RangeReal is passed as a native pointer through RangeReal.getCPtr. This overload has no
    // dof argument and uses its own entry point.
    agxSWIGPINVOKE.PlaneJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof)
  {
    agxSWIGPINVOKE.PlaneJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof)
  {
    // Passes the bounds as two doubles instead of a RangeReal, for example lower -10.0 and upper
    // 10.0 on dof 0.
    agxSWIGPINVOKE.PlaneJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange(ulong dof) {
    // The result wrapper is built with ownership true. It holds its own native RangeReal, unlike
    // the joint and body wrappers the other getters return.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PlaneJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    // Same owning wrapper as the dof overload above, from the entry point that takes no dof.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.PlaneJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.PlaneJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegularizationParameters getRegularizationParameters(ulong i) {
    // The wrapper is built with ownership false before the pending check. On a native exception it
    // has already been created and is simply dropped.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getRep(swigCPtr);
    // Same pattern: the non-owning wrapper is built before the pending check, and a zero pointer
    // gives null.
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.PlaneJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(Constraint.SolveType solveType)
  {
    // The enum crosses into native code as an int. getSolveType casts the returned int back, so
    // the managed and native enum values have to line up.
    agxSWIGPINVOKE.PlaneJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.PlaneJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // Finds the attachment for the given body. A zero pointer, for instance when no attachment
    // matches, comes back as null.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    // Looks the attachment up by index instead of by body, and wraps it in a plain Attachment
    // rather than a RigidBodyAttachment.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getAttachmentPair(swigCPtr);
    // Returns a new non-owning wrapper on each call, or null for a zero pointer.
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm)
  {
    // retForce and retTorque are filled by the native call through ref. The boolean result is
    // forwarded as returned. giveForceAtCm is passed through unchanged.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque)
  {
    // Without giveForceAtCm, a separate native entry point runs, so the default for that flag is
    // decided natively.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm)
  {
    // Selects the body by object instead of by index; rb is passed through RigidBody.getCPtr.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm)
  {
    // Same ref-output pattern as getLastForce, but through the local-force entry points.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm)
  {
    // Body-object variant of getLastLocalForce; the overload below drops giveForceAtCm and uses
    // its own entry point.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint)
  {
    // The name is converted with agxSWIG.StringToUtf8Bytes before it crosses to native code, the
    // same encoding getName decodes with.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint)
  {
    // Secondary constraints are added through their own native entry point, separate from
    // elementary ones, and counted separately by getNumSecondaryConstraints.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint)
  {
    // Removes by object; the overload below removes by UTF-8 encoded name. Both return the native
    // boolean result.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint)
  {
    // Counterpart of removeElementaryConstraint for the secondary list.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElementaryConstraint getElementaryConstraint(ulong index) {
    // Index lookup. The pending check runs before a pooled ElementaryConstraint is taken, and a
    // zero pointer yields null.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // The name is UTF-8 encoded as in addElementaryConstraint. A zero pointer from native code
    // gives null.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    // Reads from the secondary list; indices run independently of the elementary list.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = (cPtr == System.IntPtr.Zero) ? null : ElementaryConstraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    // Count comes from native code as ulong, matching the index type of getElementaryConstraint.
    ulong ret = agxSWIGPINVOKE.PlaneJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.PlaneJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    // Computed natively on each call; nothing is cached on the managed side.
    ulong ret = agxSWIGPINVOKE.PlaneJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame)
  {
    // Vec3 values are passed directly, while the bodies and frames go as native handles through
    // their getCPtr methods.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame)
  {
    // Adds secondWorldAxis between worldAxis and the bodies; otherwise it is the same as the
    // overload above.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame)
  {
    // Body-space variant. Point and axis are given relative to body, with otherBody and otherFrame
    // as the second side.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame)
  {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str)
  {
    // The stream goes to native code through agxStream.StorageStream.getCPtr; restoreLightData
    // reads through the same kind of handle.
    agxSWIGPINVOKE.PlaneJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str)
  {
    agxSWIGPINVOKE.PlaneJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint1DOF asConstraint1DOF() {
    // Builds a new non-owning wrapper, not a pooled one, and a zero pointer gives null. The
    // pending check follows construction.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint asConstraint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Unlike asConstraint1DOF and asConstraint2DOF, this and the following joint casts up to
    // asPlaneJoint reuse pooled wrappers. They check for pending exceptions first.
    Constraint ret = (cPtr == System.IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = (cPtr == System.IntPtr.Zero) ? null : Hinge.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = (cPtr == System.IntPtr.Zero) ? null : Prismatic.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = (cPtr == System.IntPtr.Zero) ? null : LockJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = (cPtr == System.IntPtr.Zero) ? null : CylindricalJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = (cPtr == System.IntPtr.Zero) ? null : SplineJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = (cPtr == System.IntPtr.Zero) ? null : BallJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = (cPtr == System.IntPtr.Zero) ? null : DistanceJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = (cPtr == System.IntPtr.Zero) ? null : AngularLockJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Yields a pooled PlaneJoint, or null when the native cast returns a zero pointer.
    PlaneJoint ret = (cPtr == System.IntPtr.Zero) ? null : PlaneJoint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSlackLockJoint(swigCPtr);
    // The slack joint casts build new non-owning wrappers, as asConstraint1DOF does, rather than
    // using a pool.
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name)
  {
    // Encoded with agxSWIG.StringToUtf8Bytes so getName can decode it back with Utf8BytesToString.
    agxSWIGPINVOKE.PlaneJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Native UTF-8 bytes are decoded with agxSWIG.Utf8BytesToString, the inverse of the conversion
    // setName uses.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.PlaneJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer)
  {
    // The container is passed as a native pointer through PropertyContainer.getCPtr.
    agxSWIGPINVOKE.PlaneJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    // Returns a new non-owning wrapper on each call, so two calls give different managed objects
    // for the same container.
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem)
  {
    agxSWIGPINVOKE.PlaneJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interaction fromSerializable(Serializable obj) {
    // The result is wrapped as a non-owning Interaction, or null for a zero pointer.
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.PlaneJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The Uuid is reconfigured with true, where every other pooled getter here passes false.
    Uuid ret = (cPtr == System.IntPtr.Zero) ? null : Uuid.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.PlaneJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // Returned as a plain string, without the agxSWIG UTF-8 conversion getName uses.
    string ret = agxSWIGPINVOKE.PlaneJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid)
  {
    // The Uuid is passed as a native pointer through Uuid.getCPtr.
    agxSWIGPINVOKE.PlaneJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr)
  {
    // Passes ptr through unchanged alongside this handle.
    agxSWIGPINVOKE.PlaneJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference()
  {
    // Parameterless counterpart of reference(IntPtr), through its own native entry point.
    agxSWIGPINVOKE.PlaneJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr)
  {
    agxSWIGPINVOKE.PlaneJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference()
  {
    // Dispose calls this same method for referenced classes. Calling it by hand and then disposing
    // reaches the same native entry point twice.
    agxSWIGPINVOKE.PlaneJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Read live from native code on each call.
    int ret = agxSWIGPINVOKE.PlaneJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished()
  {
    agxSWIGPINVOKE.PlaneJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    // Result comes directly from native code; setFinished is the setter side.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag)
  {
    agxSWIGPINVOKE.PlaneJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    // Read from native code; setEnableUuidGeneration sets the same native flag.
    bool ret = agxSWIGPINVOKE.PlaneJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
