/*
 * Wraps a native smart reference to a slack prismatic joint in a managed class, and nearly every
 * member forwards to a native entry point in agxSWIGPINVOKE with the held handle swigCPtr as its
 * first argument. After each native call, SWIGPendingException is checked, so an error recorded on
 * the native side is rethrown as a managed exception once the call returns. Native objects that
 * come back are wrapped in one of two ways: by constructing a new wrapper, or by taking an item
 * from that type's object pool and pointing it at the returned pointer. Most members map a zero
 * pointer to null. Lifetime rests on swigCMemOwn: Dispose or the finalizer releases the native
 * object only when this wrapper owns it, and then zeroes the handle.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class SlackPrismaticJointRef : CSBase, IDisposable {
  /// <summary>
  /// Native handle to the reference object. HandleRef keeps this wrapper reachable while a native
  /// call that receives it is running. Dispose replaces it with a zero handle, and every later call
  /// passes that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or a finalizer run after Dispose releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code. cMemoryOwn decides whether
  /// Dispose will later release it; wrappers returned by the accessors below pass false here.
  /// </summary>
  public SlackPrismaticJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(SlackPrismaticJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native object. The old pointer is not released and swigCMemOwn
  /// is left as it was, so the caller must handle both.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the address of the joint that get() returns rather than the wrapper, so it agrees
    // with Equals: wrappers around references to the same joint hash alike.
    return SlackPrismaticJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the joint the native handle points to, not of the managed wrapper. A
  /// non-SlackPrismaticJointRef argument falls back to reference equality.
  /// </summary>
  public override bool Equals(Object rhs) {
    // A null rhs also yields null from the as-cast and so takes the base.Equals path.
    var p = rhs as SlackPrismaticJointRef;
    if (p != null)
      return SlackPrismaticJoint.getCPtr(get()).Handle == SlackPrismaticJoint.getCPtr(p.get()).Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(SlackPrismaticJointRef o1, SlackPrismaticJointRef o2) {
    // The casts to object keep this check from calling the operator recursively. Two nulls are
    // equal; null against non-null is not.
    if ((object)o1 == null) {
      return ((object)o2 == null);
    }
    // A non-null left side delegates to Equals, so == compares joint addresses, not wrapper
    // identity.
    return o1.Equals(o2);
  }

  public static bool operator !=(SlackPrismaticJointRef o1, SlackPrismaticJointRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. Dispose(bool)
  /// does not read its argument, so this path releases exactly as an explicit Dispose does.
  /// </summary>
  ~SlackPrismaticJointRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed only after the release has run, so the finalizer cannot release a
    // second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls on the same wrapper, so
    // swigCMemOwn is tested and cleared atomically.
    lock(this) {
      // For referenced classes, this wrapper's share is released by decrementing the native
      // reference count through unreference() rather than by deleting the object.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the native release, so even if that release throws, a
          // later Dispose will not try it again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from this call is caught and ignored, so the handle is
            // still cleared below. Any other exception, including a pending native exception
            // rethrown by unreference, propagates out of Dispose.
            unreference();
          }
          catch(AccessViolationException){
            // unregistering failed
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // On the non-referenced path, the native reference object is destroyed outright, and
          // only when owned and non-zero.
          agxSWIGPINVOKE.delete_SlackPrismaticJointRef(swigCPtr);
        }
      }
      // Runs whether or not anything was owned or released. Afterwards every member of this
      // wrapper passes a zero handle to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a native reference from no arguments, owned by this wrapper. The pending-exception
  /// check runs after the handle is stored, so even if it throws, the finalizer still sees the
  /// ownership flag.
  /// </summary>
  public SlackPrismaticJointRef() : this(agxSWIGPINVOKE.new_SlackPrismaticJointRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native reference to the given joint, owned by this wrapper.
  /// </summary>
  public SlackPrismaticJointRef(SlackPrismaticJoint ptr) : this(agxSWIGPINVOKE.new_SlackPrismaticJointRef__SWIG_1(SlackPrismaticJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native reference from rp, owned by this wrapper. getCPtr sends a null rp as a
  /// zero pointer.
  /// </summary>
  public SlackPrismaticJointRef(SlackPrismaticJointRef rp) : this(agxSWIGPINVOKE.new_SlackPrismaticJointRef__SWIG_2(SlackPrismaticJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlackPrismaticJointRef Assign(SlackPrismaticJointRef rp) {
    // The result is created with cMemoryOwn false. Disposing it releases nothing, and this wrapper
    // remains the owner of its own handle.
    SlackPrismaticJointRef ret = new SlackPrismaticJointRef(agxSWIGPINVOKE.SlackPrismaticJointRef_Assign__SWIG_0(swigCPtr, SlackPrismaticJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJointRef Assign(SlackPrismaticJoint ptr) {
    // Same as the overload above, but takes a joint instead of a reference; the returned wrapper
    // is again non-owning.
    SlackPrismaticJointRef ret = new SlackPrismaticJointRef(agxSWIGPINVOKE.SlackPrismaticJointRef_Assign__SWIG_1(swigCPtr, SlackPrismaticJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(SlackPrismaticJointRef rp) {
    // The ordering is decided entirely by native code. A null rp goes across as a zero pointer.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_LessThan(swigCPtr, SlackPrismaticJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint __ref__() {
    // Unlike __deref__ and get, this method does not map a zero pointer to null; it always builds
    // a non-owning wrapper around whatever comes back.
    SlackPrismaticJoint ret = new SlackPrismaticJoint(agxSWIGPINVOKE.SlackPrismaticJointRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef___deref__(swigCPtr);
    // A zero pointer becomes null. Otherwise the result is a non-owning wrapper, so the joint's
    // lifetime stays with the native reference.
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint get() {
    // GetHashCode and Equals depend on this method. Each call allocates a fresh non-owning
    // wrapper, so two calls give distinct objects for the same joint; compare them with ==, not by
    // reference.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_get(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint release() {
    // Returns a non-owning wrapper around the pointer that the native release hands back, or null
    // when that pointer is zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_release(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.SlackPrismaticJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(SlackPrismaticJointRef rp) {
    // Only the native references exchange targets. Both managed wrappers keep their own handles
    // and ownership flags.
    agxSWIGPINVOKE.SlackPrismaticJointRef_swap(swigCPtr, SlackPrismaticJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumDOF() {
    int ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setSlackParameters(Vec2 pos_uv, double rot) {
    // pos_uv is marshalled by value. The bool from native code is returned unchanged.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_setSlackParameters(swigCPtr, pos_uv, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    // Both outputs are written through ref, so callers must pass variables that are already
    // assigned. The return value comes straight from the native call.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint1DOF safeCast(Constraint constraint) {
    // Passes both this handle and the given constraint's handle to the native cast, and maps a
    // zero result to null. Otherwise it returns a new non-owning Constraint1DOF.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LockController getLock1D() {
    // The exception check runs before the pool is touched, so a native error throws without taking
    // an item from LockController's pool. A non-zero pointer is loaded into a pooled wrapper as
    // non-owning; a zero pointer returns null.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getLock1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public TargetSpeedController getMotor1D() {
    // Same pooled, non-owning pattern as getLock1D, drawing from TargetSpeedController's pool.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getMotor1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElectricMotorController getElectricMotorController() {
    // Same pooled pattern, drawing from ElectricMotorController's pool. Null means the native call
    // returned zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getElectricMotorController__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D() {
    // Same pooled pattern, drawing from RangeController's pool.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getRange1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public FrictionController getFrictionController() {
    // Unlike the pooled getters above, this one allocates a new non-owning FrictionController and
    // builds it before the exception check.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getFrictionController__SWIG_0(swigCPtr);
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getCurrentSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBody getBodyAt(ulong i) {
    // i is passed to native code unchecked on the managed side. A non-zero result fills a pooled,
    // non-owning RigidBody; zero returns null.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void setCompliance(double compliance, long dof) {
    // dof is a signed long in the setters, while getCompliance, getElasticity and getDamping take
    // an unsigned ulong. A negative dof can therefore only be sent through the setters.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCompliance(double compliance) {
    // The overload without dof calls its own native entry point rather than forwarding a managed
    // default index.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity, long dof) {
    // Same signed-dof convention as setCompliance.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping, long dof) {
    // Same signed-dof convention as setCompliance; the one-argument overload below uses a separate
    // entry point.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDamping(double damping) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads take a RangeReal for the whole constraint, a RangeReal with a dof, or raw
  /// lower and upper bounds with a dof.
  /// </summary>
  public void setForceRange(RangeReal forceRange) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    // lower and upper go across as plain doubles; no ordering check is made on the managed side
    // before the native call.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RangeReal getForceRange(ulong dof) {
    // The wrapper is created owning its native RangeReal (true), so disposing or finalizing it
    // releases that object. This differs from the non-owning results elsewhere in this class.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackPrismaticJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RangeReal getForceRange() {
    // Same ownership as the indexed overload above, but a separate native entry point without dof.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackPrismaticJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RegularizationParameters getRegularizationParameters(ulong i) {
    // Returns a non-owning wrapper around the parameters at index i, or null when the native call
    // returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret = (cPtr == IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintImplementation getRep() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getRep(swigCPtr);
    ConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(Constraint.SolveType solveType) {
    // The enum crosses as its int value, and getSolveType casts the int back, so the managed and
    // native numbering must match.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }

  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // Looks up the attachment for the given body. A zero result becomes null; otherwise it returns
    // a new non-owning wrapper.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Attachment getAttachment(ulong i) {
    // Overload that selects the attachment by index, through a separate native entry point. The
    // wrapper is non-owning.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AttachmentPair getAttachmentPair() {
    // Returns the pair as a non-owning wrapper, or null when the native call returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret = (cPtr == IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Force and torque come back through retForce and retTorque; the bool is whatever the native
    // call reports. The four overloads choose the body by index or by RigidBody, and either pass
    // giveForceAtCm or omit it, each reaching its own native entry point.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Same four-way overload set as getLastForce, reaching separate native getLastLocalForce entry
    // points.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // name is converted to UTF-8 bytes before it crosses to native code. Every string argument in
    // this class is converted the same way.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    // Same UTF-8 conversion as addElementaryConstraint, against the secondary set.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    // Removal by object reference; the overload below removes by name instead.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(string name) {
    // The name is encoded as UTF-8, so a lookup matches on the native string built from those
    // bytes.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ElementaryConstraint getElementaryConstraint(ulong index) {
    // index is not checked on the managed side against getNumElementaryConstraints. A non-zero
    // result fills a pooled, non-owning ElementaryConstraint.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // Looks up by UTF-8 encoded name. A zero result returns null without touching the pool.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    // Same pooled lookup as getElementaryConstraint, against the secondary set.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    // By-name lookup against the secondary set; zero returns null.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.SlackPrismaticJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // The Vec3 arguments are marshalled by value. Bodies and frames go across as native handles,
    // so anything the native call writes into rb1Frame or rb2Frame shows through those same Frame
    // objects.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Adds secondWorldAxis and uses its own native entry point; otherwise it matches the overload
    // above.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // Body-relative version: the point and axis are given in body's coordinates instead of world
    // coordinates.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // Body-relative version with a second axis.
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void storeLightData(agxStream.StorageStream str) {
    // Passes the stream's native handle obtained from agxStream.StorageStream.getCPtr.
    agxSWIGPINVOKE.SlackPrismaticJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    // Reads back through the same handle mechanism used by storeLightData.
    agxSWIGPINVOKE.SlackPrismaticJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Constraint1DOF asConstraint1DOF() {
    // Each as-method asks native code for this object viewed as another type and returns null on a
    // zero pointer. Some build a new non-owning wrapper; others, such as asConstraint, fill a
    // pooled one.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint asConstraint() {
    // The pooled variant checks for exceptions before taking an item, as the controller getters
    // do.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Hinge asHinge() {
    // Pooled and non-owning; null when the native cast returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public Prismatic asPrismatic() {
    // Pooled and non-owning; null when the native cast returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public SlackLockJoint asSlackLockJoint() {
    // The slack-joint casts build new wrappers instead of using a pool, and they construct before
    // the exception check.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSlackLockJoint(swigCPtr);
    SlackLockJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SlackPrismaticJoint asSlackPrismaticJoint() {
    // Returns a new non-owning wrapper; the native reference keeps the joint alive.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    // The name is encoded as UTF-8 before it is sent.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // The returned native bytes are decoded from UTF-8, the inverse of setName.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.SlackPrismaticJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPropertyContainer(PropertyContainer propertyContainer) {
    // Passes the container's native handle.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyContainer getPropertyContainer() {
    // Returns a non-owning wrapper, or null when the native call returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Interaction fromSerializable(Serializable obj) {
    // Returns a new non-owning Interaction, or null when the native call returns zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    // Returns a non-owning view of this object as Serializable, or null when the pointer is zero.
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.SlackPrismaticJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      // This is the only pooled getter here that passes true, so the returned Uuid owns its native
      // object and releases it itself.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The result is used as marshalled, without the UTF-8 decoding that getName applies.
    string ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    // Passes the Uuid's native handle; the Uuid wrapper keeps its own ownership flag.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.SlackPrismaticJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.SlackPrismaticJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // Dispose calls this overload on the referenced-class path, after clearing swigCMemOwn.
    agxSWIGPINVOKE.SlackPrismaticJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Returns the native count as an int, read at the moment of the call.
    int ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    // Forwards straight to the native entry point; isFinished below reads the same native state.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // Forwards the flag unchanged; getEnableUuidGeneration below reads it back from native code.
    agxSWIGPINVOKE.SlackPrismaticJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.SlackPrismaticJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
