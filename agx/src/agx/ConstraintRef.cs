/*
 * Wraps a native constraint reference so managed code can use it. Each public method passes
 * swigCPtr and its arguments to a matching agxSWIGPINVOKE entry point, then rethrows any exception
 * the native layer left pending. Objects the native side returns come back in one of two ways.
 * Most pointer results are wrapped in an item taken from the target type's ObjectPool and set up
 * as non-owning; the rest get a newly constructed non-owning wrapper. In both cases a zero pointer
 * becomes null. Dispose, the finalizer and ClearObjectForPool release the handle under a lock on
 * this object and leave swigCPtr zero. Pooled instances cycle through ClearObjectForPool,
 * ReturnToPool and ReconfigurePooledObject.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Implements IPoolable so wrappers can be recycled through ObjectPool&lt;ConstraintRef&gt; instead
/// of being allocated on every call. The base is constructed with false. This class keeps its own
/// handle and ownership flag in the two fields below.
/// </summary>
public class ConstraintRef : CSBase, IPoolable {
  /// <summary>
  /// Native address of the wrapped reference object, held in a HandleRef so the runtime keeps this
  /// wrapper alive for the length of each P/Invoke call that receives it. IntPtr.Zero means
  /// released or cleared. Only the release paths test it; every other method forwards it as it is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native reference object. The three public constructors
  /// set it to true, and results handed out by Assign get false. Dispose and ClearObjectForPool
  /// reset it to false before their native release call, so a repeated pass finds nothing to
  /// release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the handle and ownership without any native call. The public constructors create the
  /// native object first and then chain here with true.
  /// </summary>
  public ConstraintRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native entry points: null maps to a zero handle
  /// instead of throwing. For example, swap(null) forwards IntPtr.Zero as its second argument.
  /// </summary>
  public static HandleRef getCPtr(ConstraintRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle but leaves swigCMemOwn untouched, and the previous handle is dropped
  /// without being released. Call it only on a wrapper already cleared by ClearObjectForPool or
  /// Dispose, or this wrapper will no longer release the old native object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the constraint that get() returns, not this wrapper's own handle. Two
  /// different reference wrappers that point at the same constraint therefore hash alike, which
  /// keeps this consistent with Equals. Each call crosses into native code and takes a Constraint
  /// wrapper from its pool.
  /// </summary>
  public override int GetHashCode() {
    return Constraint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two ConstraintRef objects count as equal when get() yields the same native constraint address,
  /// even if their own handles differ. Any argument that is not a ConstraintRef, including null,
  /// falls back to the base comparison.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    ConstraintRef rp = rhs as ConstraintRef;
    if (rp != null)
      return (Constraint.getCPtr(get()).Handle == Constraint.getCPtr(rp.get()).Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object keep the null tests from recursing into this operator. Null equals only
  /// null. Otherwise Equals decides, so a non-null left side and a null right side reach
  /// base.Equals(null).
  /// </summary>
  public static bool operator==(ConstraintRef o1, ConstraintRef o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined through == so the two operators can never disagree.
  /// </summary>
  public static bool operator!=(ConstraintRef o1, ConstraintRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It takes
  /// the same locked release path.
  /// </summary>
  ~ConstraintRef() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native side now, then tells the runtime to skip the finalizer so the release is
  /// attempted only once.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks this object so a concurrent Dispose, ClearObjectForPool or finalizer cannot release the
  /// same handle twice. When isReferencedClass() is true, an owning wrapper drops its native
  /// reference through unreference(); otherwise it destroys the object with delete_ConstraintRef.
  /// Non-owning wrappers, such as those from Assign, skip both branches and only lose their handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // swigCMemOwn is cleared before the call, so if unreference() throws something other than
        // an access violation, a later Dispose will not try to release again.
        if(swigCMemOwn && swigCPtr.Handle!=IntPtr.Zero){
          swigCMemOwn = false;
          try{
            // Has to run while swigCPtr still holds the handle, because unreference() forwards
            // swigCPtr to native code; the handle is zeroed only afterwards.
            unreference();
          } catch (AccessViolationException) {
            // Possibly the ref-counted memory has already been freed
          }
        }
      } else {

        // Same ownership test as the referenced branch, but here the native reference object is
        // destroyed outright rather than unreferenced.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintRef(swigCPtr);
        }
      }
      // Zeroed on every path, owning or not. Later calls on this wrapper forward IntPtr.Zero, and
      // a second Dispose skips both release branches because the handle test fails.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Shared singleton pool of ConstraintRef wrappers. Assign takes items from it and ReturnToPool
  /// puts them back.
  /// </summary>
  static public ObjectPool<ConstraintRef> GetObjectPool() {
    return ObjectPool<ConstraintRef>.Instance;
  }

  /// <summary>
  /// Unlike Dispose, this never consults isReferencedClass(): an owning wrapper is always released
  /// through delete_ConstraintRef. It returns true only when a handle was present. A fresh owning
  /// wrapper yields true, and the same wrapper cleared a second time yields false.
  /// </summary>
  public bool ClearObjectForPool() {
    bool wasValid = false;
    lock(this) {
      // A zero handle means the wrapper was already cleared, so nothing is released and the method
      // reports false.
      if(swigCPtr.Handle!=IntPtr.Zero) {
        if(swigCMemOwn){
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintRef(swigCPtr);
        }
        // Also set for non-owning wrappers: they held a valid handle even though nothing was
        // deleted, so they may still go back to the pool.
        wasValid = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return wasValid;
  }

  /// <summary>
  /// Only wrappers that held a handle are pushed, so calling this twice on one object returns it to
  /// the pool once. The second call sees a zero handle, and ClearObjectForPool returns false.
  /// </summary>
  public void ReturnToPool()
  {
    if (ClearObjectForPool()) {
      GetObjectPool().ReturnToPool(this);
    }
  }

  /// <summary>
  /// Rebinds a pooled wrapper to a new native pointer, setting ownership before the pointer. Every
  /// call in this class on a pooled ConstraintRef passes false, so such a wrapper never deletes the
  /// reference object it points at.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
  {
    this.swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Creates a new native reference object and owns it. The chained constructor stores the handle
  /// before the pending-exception check, so by the time an exception is thrown here the handle is
  /// already in place.
  /// </summary>
  public ConstraintRef() : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning reference object that points at ptr. Ownership here covers the reference
  /// object, which Dispose deletes or unreferences, not the constraint itself.
  /// </summary>
  public ConstraintRef(Constraint ptr) : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_1(Constraint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a second native reference object from rp. getCPtr maps a null rp to a zero handle. The
  /// new wrapper owns only the reference object it creates.
  /// </summary>
  public ConstraintRef(ConstraintRef rp) : this(agxSWIGPINVOKE.new_ConstraintRef__SWIG_2(ConstraintRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reassigns this reference in native code and wraps the returned pointer in a pooled, non-owning
  /// ConstraintRef. The pending-exception check runs before any pool item is taken, so a failed
  /// call does not consume one. A zero return gives null.
  /// </summary>
  public ConstraintRef Assign(ConstraintRef rp) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_Assign__SWIG_0(swigCPtr, ConstraintRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same flow as the other Assign overload, with a raw constraint handle as the source.
  /// </summary>
  public ConstraintRef Assign(Constraint ptr) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_Assign__SWIG_1(swigCPtr, Constraint.getCPtr(ptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The ordering is decided entirely on the native side, and the result is returned unchanged.
  /// </summary>
  public bool LessThan(ConstraintRef rp) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_LessThan(swigCPtr, ConstraintRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a pooled Constraint configured with ownership false; a zero pointer gives null.
  /// </summary>
  public Constraint __ref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same wrapping as __ref__, but through its own native entry point.
  /// </summary>
  public Constraint __deref__() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode. A reference that points at nothing gives null, since a zero
  /// pointer is never wrapped. Every call takes a fresh item from the Constraint pool.
  /// </summary>
  public Constraint get() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned by the native call in a non-owning pooled Constraint. This
  /// wrapper's own handle and ownership flag are left unchanged.
  /// </summary>
  public Constraint release() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Like every forwarding call here, it acts on whatever swigCPtr holds, so after Dispose it
  /// forwards IntPtr.Zero.
  /// </summary>
  public void forceClear() {
    agxSWIGPINVOKE.ConstraintRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr lets rp be null, in which case a zero handle goes to the native swap.
  /// </summary>
  public void swap(ConstraintRef rp) {
    agxSWIGPINVOKE.ConstraintRef_swap(swigCPtr, ConstraintRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns ulong, the same type getBodyAt takes as its index.
  /// </summary>
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.ConstraintRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no managed range check on i; the native side handles it. A zero result becomes null,
  /// and non-null results are pooled, non-owning RigidBody wrappers.
  /// </summary>
  public RigidBody getBodyAt(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The degree-of-freedom index is a signed long here, while getCompliance takes a ulong. The
  /// value is forwarded without conversion or range checking.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without dof uses a separate native entry point, which decides which degrees of
  /// freedom it affects.
  /// </summary>
  public void setCompliance(double compliance) {
    agxSWIGPINVOKE.ConstraintRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same overload pair as setCompliance: a signed dof here, an unsigned one in getElasticity.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxSWIGPINVOKE.ConstraintRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.ConstraintRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same long/ulong split between setter and getter as compliance and elasticity.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxSWIGPINVOKE.ConstraintRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.ConstraintRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// RangeReal.getCPtr turns the managed range into its native handle. The three setForceRange
  /// overloads map to three separate native entry points.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Bounds are passed as two doubles instead of a RangeReal, and no lower &lt;= upper check is
  /// made on the managed side.
  /// </summary>
  public void setForceRange(double lower, double upper, long dof) {
    agxSWIGPINVOKE.ConstraintRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the pointer results elsewhere, the returned RangeReal is built with ownership true and
  /// is not pooled. The managed wrapper is responsible for the native object it receives, and it is
  /// constructed before the pending-exception check.
  /// </summary>
  public RangeReal getForceRange(ulong dof) {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owning RangeReal result as the indexed overload, taken from a separate entry point.
  /// </summary>
  public RangeReal getForceRange() {
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.ConstraintRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.ConstraintRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped in a new non-owning object rather than a pooled one. The wrapper is built before the
  /// pending-exception check, so if an exception is pending it is simply discarded.
  /// </summary>
  public RegularizationParameters getRegularizationParameters(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards mgr's handle, taken via garriTix.RenderManager.getCPtr, together with scale.
  /// </summary>
  public void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.ConstraintRef_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null; otherwise the result is a new non-owning ConstraintImplementation.
  /// </summary>
  public ConstraintImplementation getRep() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == global::System.IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getEnable and isEnabled call separate native entry points; neither is derived from the other
  /// in managed code.
  /// </summary>
  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns int, while the dof parameters elsewhere are long or ulong, so callers need a cast when
  /// moving between them.
  /// </summary>
  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.ConstraintRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value and getSolveType casts the int back, so the managed
  /// SolveType values must line up with the native ones.
  /// </summary>
  public void setSolveType(Constraint.SolveType solveType) {
    agxSWIGPINVOKE.ConstraintRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.ConstraintRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  /// <summary>
  /// Looks the attachment up by body and returns the more specific RigidBodyAttachment wrapper. The
  /// index overload below returns a plain Attachment. Both give null for a zero pointer.
  /// </summary>
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == global::System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New non-owning wrapper, or null when the native side returns zero.
  /// </summary>
  public AttachmentPair getAttachmentPair() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == global::System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// retForce and retTorque are passed by ref and written by the native call; the bool result is
  /// returned unchanged. The overload without giveForceAtCm uses its own entry point.
  /// </summary>
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-based variant: rb is converted with RigidBody.getCPtr instead of being given by index.
  /// </summary>
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same four overload shapes as getLastForce, each with its own native entry point.
  /// </summary>
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.ConstraintRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is converted to UTF-8 bytes with agxSWIG.StringToUtf8Bytes before the call, and the bool
  /// result is forwarded unchanged.
  /// </summary>
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same UTF-8 conversion and bool result as addElementaryConstraint, but through the secondary
  /// entry point.
  /// </summary>
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal works either by wrapper handle, here, or by name in the next overload, each with its
  /// own entry point.
  /// </summary>
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning result. Index handling is done entirely on the native side, and a zero
  /// pointer gives null.
  /// </summary>
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The lookup name crosses as UTF-8 bytes, and the result is pooled and non-owning like the index
  /// getter.
  /// </summary>
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Mirrors getElementaryConstraint for the secondary list.
  /// </summary>
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// These counts pair with the index getters above; the managed side does no range checking of its
  /// own.
  /// </summary>
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.ConstraintRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.ConstraintRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.ConstraintRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// worldPoint and worldAxis are passed as Vec3 values, while bodies and frames go through their
  /// getCPtr handles.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds secondWorldAxis and otherwise matches the previous overload, routed to a separate entry
  /// point.
  /// </summary>
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body-space counterpart of calculateFramesFromWorld, with the same split between Vec3 values
  /// and object handles.
  /// </summary>
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.ConstraintRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a stream handle from agxStream.StorageStream.getCPtr. storeLightData and
  /// restoreLightData keep no managed state between them.
  /// </summary>
  public void storeLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ConstraintRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.ConstraintRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast helpers return null when the native side returns zero. Constraint1DOF and Constraint2DOF
  /// get new non-owning wrappers, built before the exception check.
  /// </summary>
  public Constraint1DOF asConstraint1DOF() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == global::System.IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled and non-owning, like get(), but through the cast entry point.
  /// </summary>
  public Constraint asConstraint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The joint casts from here through asPlaneJoint each take a pooled wrapper of their own type,
  /// after the exception check, and configure it as non-owning.
  /// </summary>
  public Hinge asHinge() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Prismatic asPrismatic() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockJoint asLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The Slack casts differ: each builds a new non-owning wrapper instead of using a pool, and does
  /// so before the exception check.
  /// </summary>
  public SlackLockJoint asSlackLockJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// UTF-8 conversion as in addElementaryConstraint. getName converts the returned bytes back with
  /// agxSWIG.Utf8BytesToString.
  /// </summary>
  public void setName(string name) {
    agxSWIGPINVOKE.ConstraintRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.ConstraintRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.ConstraintRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public PropertyContainer getPropertyContainer() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == global::System.IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dynamicsSystem is passed through DynamicsSystem.getCPtr.
  /// </summary>
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.ConstraintRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as a new non-owning Interaction, or null.
  /// </summary>
  public Interaction fromSerializable(Serializable obj) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == global::System.IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only pooled result in this class configured with ownership true. The Uuid wrapper is
  /// marked as owner of the native object it receives, while every other pooled result here passes
  /// false.
  /// </summary>
  public Uuid getUuid() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ConstraintRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned directly as a string, without the UTF-8 byte conversion that getName uses.
  /// </summary>
  public string getClassName() {
    string ret = agxSWIGPINVOKE.ConstraintRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ConstraintRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.ConstraintRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ptr is forwarded as a raw IntPtr with no wrapper or null mapping.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ConstraintRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose already calls unreference() once for an owning wrapper when isReferencedClass() is
  /// true. Manual reference and unreference calls act on the same native reference object.
  /// </summary>
  public void reference() {
    agxSWIGPINVOKE.ConstraintRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ConstraintRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the call Dispose uses. An AccessViolationException from it is caught only inside
  /// Dispose, not when it is called directly.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.ConstraintRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ConstraintRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ConstraintRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ConstraintRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ConstraintRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
