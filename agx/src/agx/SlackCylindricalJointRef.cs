/*
 * Wraps a native reference-counted smart pointer to a slack cylindrical joint and exposes the
 * joint's API through it. Most methods pass swigCPtr, the native ref, plus marshalled arguments to
 * an agxSWIGPINVOKE entry point. Each forwarding method then rethrows any exception the native
 * side left pending in SWIGPendingException. Returned native objects are wrapped in one of two
 * ways: as a fresh instance, or as an item taken from that type's object pool. Most of these
 * wrappers do not own what they wrap. The public constructors own their native ref, and Dispose or
 * the finalizer releases it at most once before zeroing the handle.
 */
namespace agx {
/// <summary>
/// swigCPtr holds the native ref's address and swigCMemOwn records whether this wrapper must
/// release it. The (IntPtr, bool) constructor passes false to the base and only stores the two
/// values. getCPtr maps a null wrapper to a zero handle, so callers can forward a null argument
/// straight to native code.
/// </summary>
public class SlackCylindricalJointRef : CSBase, System.IDisposable {  private System.Runtime.InteropServices.HandleRef swigCPtr;  protected bool swigCMemOwn;    public SlackCylindricalJointRef(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {        swigCMemOwn = cMemoryOwn;        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);    }    public static System.Runtime.InteropServices.HandleRef getCPtr(SlackCylindricalJointRef obj) {        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;    }
  /// <summary>
  /// Replaces the stored pointer without releasing the old one and without touching swigCMemOwn.
  /// The caller stays responsible for whatever the previous pointer referred to.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);  }

  /// <summary>
  /// The hash comes from the address of the joint this ref points at, not from the wrapper or the
  /// ref object. Two wrappers around refs to the same joint therefore hash alike, which matches
  /// Equals.
  /// </summary>
  public override int GetHashCode() {    return SlackCylindricalJoint.getCPtr(get()).Handle.GetHashCode();  }

  /// <summary>
  /// Equality compares the addresses of the pointed-to joints. For example, two wrappers each built
  /// from the same joint are equal even though they are distinct objects with distinct native refs.
  /// Any argument that is not a SlackCylindricalJointRef, including null, falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {    SlackCylindricalJointRef arg0 = rhs as SlackCylindricalJointRef;    if (arg0 == null) return base.Equals(rhs);    return (SlackCylindricalJoint.getCPtr(get()).Handle == SlackCylindricalJoint.getCPtr(arg0.get()).Handle);  }

  /// <summary>
  /// ReferenceEquals is used for the null test because using == here would call this operator again
  /// and recurse. Null equals only null; otherwise the comparison goes through Equals and so
  /// compares joint addresses.
  /// </summary>
  public static bool operator == (SlackCylindricalJointRef o1, SlackCylindricalJointRef o2) {    if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null); return o1.Equals(o2);  }
  public static bool operator != (SlackCylindricalJointRef o1, SlackCylindricalJointRef o2) {    return !(o1 == o2);  }
  /// <summary>
  /// The finalizer passes false, so only the native release runs and no other managed objects are
  /// touched from the finalizer thread.
  /// </summary>
  ~SlackCylindricalJointRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the native ref, so the finalizer is suppressed to keep it
    // from running the release a second time.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes disposal on this instance, so two concurrent disposals
    // cannot both see swigCMemOwn as true.
    lock(this) {
      // isReferencedClass comes from the base class. When it is true the native object is released
      // by dropping one reference through unreference; otherwise the native ref object is deleted
      // outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // swigCMemOwn is cleared before the native call, so a repeated Dispose finds nothing to
          // release even if unreference throws.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is caught and discarded, so execution
            // still reaches the line that zeroes the handle.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Deletes the native ref object. A wrapper built with ownership false, or one whose
          // handle is already zero, skips this delete.
          agxSWIGPINVOKE.delete_SlackCylindricalJointRef(swigCPtr);
        }
      }
      // From here on every forwarding call on this wrapper passes a zero pointer to native code.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }    public SlackCylindricalJointRef() : this(agxSWIGPINVOKE.new_SlackCylindricalJointRef__SWIG_0(), true) {
      // The default constructor creates an empty native ref and owns it. The pending check runs
      // after the base constructor, so a native failure surfaces as a managed exception from new.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();}  public SlackCylindricalJointRef(SlackCylindricalJoint ptr) : this(agxSWIGPINVOKE.new_SlackCylindricalJointRef__SWIG_1(SlackCylindricalJoint.getCPtr(ptr)), true) {
      // The constructor taking a joint builds a native ref that points at ptr. This wrapper owns
      // that ref object, not the joint itself.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();}  public SlackCylindricalJointRef(SlackCylindricalJointRef rp) : this(agxSWIGPINVOKE.new_SlackCylindricalJointRef__SWIG_2(SlackCylindricalJointRef.getCPtr(rp)), true) {
      // The copy constructor passes getCPtr(rp), so a null rp becomes a zero handle. The new
      // wrapper owns a separate native ref created from rp's ref.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();}  public SlackCylindricalJointRef Assign(SlackCylindricalJointRef rp) {
      // Retargets this native ref to rp's joint. The returned ref is wrapped with ownership false,
      // so disposing the result never releases anything, and this wrapper keeps owning its own
      // ref.
      SlackCylindricalJointRef ret = new SlackCylindricalJointRef(agxSWIGPINVOKE.SlackCylindricalJointRef_Assign__SWIG_0(swigCPtr, SlackCylindricalJointRef.getCPtr(rp)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}  public SlackCylindricalJointRef Assign(SlackCylindricalJoint ptr) {
      // Same as the other Assign but takes a joint pointer directly. A null ptr reaches native
      // code as whatever SlackCylindricalJoint.getCPtr gives for it.
      SlackCylindricalJointRef ret = new SlackCylindricalJointRef(agxSWIGPINVOKE.SlackCylindricalJointRef_Assign__SWIG_1(swigCPtr, SlackCylindricalJoint.getCPtr(ptr)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}  public bool LessThan(SlackCylindricalJointRef rp) {
    // The ordering decision is made in native code from the two ref handles. A null rp is passed
    // as a zero handle.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_LessThan(swigCPtr, SlackCylindricalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public SlackCylindricalJoint __ref__() {
    // Unlike __deref__ and get, this wraps the returned pointer without a zero check, so a zero
    // pointer still yields a non-null wrapper.
    SlackCylindricalJoint ret = new SlackCylindricalJoint(agxSWIGPINVOKE.SlackCylindricalJointRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public SlackCylindricalJoint __deref__() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef___deref__(swigCPtr);
    // A zero pointer yields null. Otherwise the joint is wrapped without ownership, so its
    // lifetime stays with the native refs.
    SlackCylindricalJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public SlackCylindricalJoint get() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_get(swigCPtr);
    // This is the accessor GetHashCode and Equals go through. The result is a new non-owning
    // wrapper on each call, so two calls return different C# objects for the same joint.
    SlackCylindricalJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public bool Not() {
    // Not and isValid are both answered by native code from the ref's current target, with no
    // managed state involved.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool isValid() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public SlackCylindricalJoint release() {
    // The detached joint pointer is wrapped without ownership, and a zero pointer returns null.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_release(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public void forceClear() {
    // Only the native ref is cleared. This wrapper's handle and ownership flag stay as they were,
    // so a later Dispose still releases the ref object.
    agxSWIGPINVOKE.SlackCylindricalJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public void swap(SlackCylindricalJointRef rp) {
    // Exchanges state between the two native refs. Both managed wrappers keep their own handles
    // and ownership flags.
    agxSWIGPINVOKE.SlackCylindricalJointRef_swap(swigCPtr, SlackCylindricalJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public int getNumDOF() {
    // The degree-of-freedom count is read from the joint through the ref.
    int ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool setSlackParameters(Vec2 pos_uv, double rot) {
    // pos_uv and rot are passed by value, and the bool comes back from the native setter
    // unchanged.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_setSlackParameters(swigCPtr, pos_uv, rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool getSlackParameters(ref Vec2 pos_uv, ref double rot) {
    // pos_uv and rot are passed by ref and written by native code. The returned bool is the native
    // call's own result.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getSlackParameters(swigCPtr, ref pos_uv, ref rot);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public Constraint2DOF safeCast(Constraint constraint) {
    // Sends both this ref and the given constraint's handle to native code. A zero result becomes
    // null; otherwise the result is a non-owning Constraint2DOF wrapper.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    Constraint2DOF ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public LockController getLock1D(Constraint2DOF.DOF dof) {
    // The DOF enum is cast to int for the native call. The pending check runs before any wrapping,
    // so a failed call never takes an item from the pool.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getLock1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // GetItem reuses a wrapper from LockController's pool instead of allocating, and
      // ReconfigurePooledObject binds it to cPtr with ownership false.
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    // Follows the same pattern as getLock1D: int-cast DOF, exception check first, then a pooled
    // non-owning TargetSpeedController, or null for a zero pointer.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    // Follows the same pooled, non-owning pattern for the electric motor controller; a zero
    // pointer returns null.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public RangeController getRange1D(Constraint2DOF.DOF dof) {
    // Follows the same pooled, non-owning pattern for the range controller of the given DOF.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getRange1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public FrictionController getFrictionController(Constraint2DOF.DOF dof) {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getFrictionController__SWIG_0(swigCPtr, (int)dof);
    // FrictionController is constructed directly rather than taken from a pool. Here the wrapper
    // is built before the pending check, the reverse of the pooled getters.
    FrictionController ret = (cPtr == System.IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public ScrewController getScrew1D() {
    // Takes no DOF argument; the result is pooled and non-owning, or null when native returns
    // zero.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getScrew1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ScrewController ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ScrewController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public double getAngle(Constraint2DOF.DOF dof) {
    // The DOF enum is cast to int and the angle is returned as the native double.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getAngle(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    // Same DOF handling as getAngle, but returns the current speed for that DOF.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getCurrentSpeed(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool rebind() {
    // The bool is the native rebind result, passed through unchanged.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public ulong getNumBodies() {
    // Returns the body count as ulong; getBodyAt accepts indices of the same type.
    ulong ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }      public RigidBody getBodyAt(ulong i) {
    // Index i goes to native code with no range check here. A zero pointer gives null; otherwise
    // the body is a pooled, non-owning RigidBody.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }     public void setCompliance(double compliance, long dof) {
    // This overload sends compliance together with a signed long dof to one native entry point.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }   public void setCompliance(double compliance) {
    // Without a dof, the call goes to a separate native entry point that takes the compliance
    // value alone.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }   public void setElasticity(double elasticity, long dof) {
    // setElasticity mirrors setCompliance: this overload takes a long dof, and the next one takes
    // none.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }   public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.SlackCylindricalJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }   public double getCompliance(ulong dof) {
    // The getters take the dof as ulong, while the setters above take a signed long.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getCompliance(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public double getElasticity(ulong dof) {
    // Reads elasticity for one dof in the same way as getCompliance.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setDamping(double damping, long dof) {
    // The damping overloads are split the same way as compliance: with a long dof, or without one.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public void setDamping(double damping) {
    agxSWIGPINVOKE.SlackCylindricalJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public double getDamping(ulong dof) {
    // Reads damping for one dof given as ulong.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getDamping(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }    public void setForceRange(RangeReal forceRange) {
    // The RangeReal is passed by handle through getCPtr, and this overload takes no dof.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }   public void setForceRange(RangeReal forceRange, long dof) {
    // Same RangeReal handle, plus a long dof.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }      public void setForceRange(double lower, double upper, long dof) {
    // Takes the bounds as two doubles instead of a RangeReal, plus a long dof.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public RangeReal getForceRange(ulong dof) {
    // The RangeReal is wrapped with ownership true, so the returned object owns its native value
    // and releases it when disposed.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackCylindricalJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public RangeReal getForceRange() {
    // The no-dof overload also returns an owning RangeReal.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.SlackCylindricalJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public double getCurrentForce(ulong dof) {
    // Reads the current force for one dof from native code.
    double ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public RegularizationParameters getRegularizationParameters(ulong i) {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    // The wrapper is non-owning and built before the pending check; a zero pointer gives null.
    RegularizationParameters ret = (cPtr == System.IntPtr.Zero) ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public bool getValid() {
    // getValid is a separate native entry point from isValid above.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public ConstraintImplementation getRep() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getRep(swigCPtr);
    // Wraps the implementation object without ownership, and returns null for zero.
    ConstraintImplementation ret = (cPtr == System.IntPtr.Zero) ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public uint getEntityId() {
    // Returns the entity id as the native uint.
    uint ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setEnable(bool enable) {
    // setEnable writes the flag, and getEnable and isEnabled read it through two distinct native
    // entry points.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setSolveType(Constraint.SolveType solveType) {
    // The SolveType enum travels to native code as int, and getSolveType casts the returned int
    // back.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public Constraint.SolveType getSolveType() {
    int ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Constraint.SolveType)ret;
  }  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // Looks up the attachment by body handle; a null rb reaches native code as RigidBody.getCPtr's
    // result for null.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret = (cPtr == System.IntPtr.Zero) ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public Attachment getAttachment(ulong i) {
    // Looks up the attachment by index; the result is non-owning and is null when native returns
    // zero.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret = (cPtr == System.IntPtr.Zero) ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public AttachmentPair getAttachmentPair() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getAttachmentPair(swigCPtr);
    // The pair is wrapped without ownership, and a zero pointer gives null.
    AttachmentPair ret = (cPtr == System.IntPtr.Zero) ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public void setEnableDebugRendering(bool enable) {
    // Debug rendering is set and read through its own pair of native entry points.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setEnableComputeForces(bool enable) {
    // The compute-forces flag is set and read the same way.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // The four getLastForce overloads select the body either by index or by RigidBody, with or
    // without giveForceAtCm. Each maps to its own native entry point, and retForce and retTorque
    // are written through ref.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    // Drops the giveForceAtCm argument and calls the matching native entry point for that shorter
    // signature.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Selects the body by its handle instead of by index.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    // Selects the body by handle and omits giveForceAtCm.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // The getLastLocalForce overloads have the same shapes as getLastForce but call separate
    // native entry points.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setEnableLinearization(bool enable) {
    // Linearization is set and read through its own pair of native entry points.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // The name is converted to UTF-8 bytes before marshalling, and the constraint is passed by
    // handle.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    // Secondary constraints are added through their own native entry point, with the name encoded
    // the same way.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }   public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    // Removes by handle; the overload below removes by UTF-8-encoded name.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool removeElementaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    // The removal overloads for secondary constraints mirror those for elementary constraints.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }      public ElementaryConstraint getElementaryConstraint(ulong index) {
    // The index is passed unchecked. The result is a pooled, non-owning ElementaryConstraint, or
    // null when native returns zero.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // Looks up by UTF-8-encoded name and uses the same pooled wrapping.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public ElementaryConstraint getSecondaryConstraint(ulong index) {
    // Applies the same pooled lookup by index to the secondary list.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    // Applies the same pooled lookup by name to the secondary list.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }  public ulong getNumElementaryConstraints() {
    // The elementary and secondary counts are read separately as ulong.
    ulong ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public ulong calculateNumActiveRows() {
    // The row count is computed in native code on each call.
    ulong ret = agxSWIGPINVOKE.SlackCylindricalJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }     public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Passes the world point and axis by value, and both bodies and frames by handle, to native
    // code. The bool is the native result.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // Adds secondWorldAxis and calls a distinct native entry point.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // Body-relative variant: the point and axis are given in body's frame, alongside otherBody and
    // its frame.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // Adds secondBodyAxis to the body-relative form.
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void storeLightData(agxStream.StorageStream str) {
    // The stream is passed by handle for native code to write to; restoreLightData reads from a
    // stream in the same way.
    agxSWIGPINVOKE.SlackCylindricalJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.SlackCylindricalJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public Constraint1DOF asConstraint1DOF() {
    // Each as-method returns a non-owning wrapper, or null when native code returns zero for that
    // type.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public Constraint2DOF asConstraint2DOF() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret = (cPtr == System.IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public Constraint asConstraint() {
    // Constraint, Hinge and the other standard joint results are taken from their type's pool. The
    // slack variants further down are constructed directly instead.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public Hinge asHinge() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public Prismatic asPrismatic() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public LockJoint asLockJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public CylindricalJoint asCylindricalJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public SplineJoint asSplineJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public BallJoint asBallJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public DistanceJoint asDistanceJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public AngularLockJoint asAngularLockJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public PlaneJoint asPlaneJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }      public SlackLockJoint asSlackLockJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSlackLockJoint(swigCPtr);
    // The slack joint casts build a wrapper before the pending check, as the direct-construction
    // getters do.
    SlackLockJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public SlackHingeJoint asSlackHingeJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public SlackCylindricalJoint asSlackCylindricalJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public SlackPrismaticJoint asSlackPrismaticJoint() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret = (cPtr == System.IntPtr.Zero) ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public void setName(string name) {
    // The name is sent as UTF-8 bytes, and getName decodes the native bytes back with
    // Utf8BytesToString.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.SlackCylindricalJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setPropertyContainer(PropertyContainer propertyContainer) {
    // The property container is passed by handle; getPropertyContainer returns a non-owning
    // wrapper or null.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public PropertyContainer getPropertyContainer() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    PropertyContainer ret = (cPtr == System.IntPtr.Zero) ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }      public void updateForce(DynamicsSystem dynamicsSystem) {
    // The dynamics system is passed by handle to native code.
    agxSWIGPINVOKE.SlackCylindricalJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public Interaction fromSerializable(Serializable obj) {
    // The result is a non-owning Interaction, or null when native returns zero.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Interaction ret = (cPtr == System.IntPtr.Zero) ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public Serializable asSerializable() {
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == System.IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}  public Uuid getUuid() {
    // Unlike the other pooled getters, the Uuid is reconfigured with ownership true, so the
    // returned wrapper owns its native copy.
    System.IntPtr cPtr = agxSWIGPINVOKE.SlackCylindricalJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }      public uint getIndex() {
    uint ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public string getClassName() {
    // The class name comes back already marshalled as a string, with no UTF-8 decoding step.
    string ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }  public void setEnableSerialization(bool flag) {
    // Serialization is switched on or off in native code, and getEnableSerialization reads the
    // flag back.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public void setUuid(Uuid uuid) {
    // The uuid is passed by handle.
    agxSWIGPINVOKE.SlackCylindricalJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }      public void reference(System.IntPtr ptr) {      agxSWIGPINVOKE.SlackCylindricalJointRef_reference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }    public void reference() {      agxSWIGPINVOKE.SlackCylindricalJointRef_reference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }      public void unreference(System.IntPtr ptr) {      agxSWIGPINVOKE.SlackCylindricalJointRef_unreference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }    public void unreference() {      agxSWIGPINVOKE.SlackCylindricalJointRef_unreference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }  public int getReferenceCount() {    int ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getReferenceCount(swigCPtr);    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();    return ret;  }    public void setFinished() {    agxSWIGPINVOKE.SlackCylindricalJointRef_setFinished(swigCPtr);    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();  }   public bool isFinished() {    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_isFinished(swigCPtr);    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();    return ret;  }    public void setEnableUuidGeneration(bool flag) {    agxSWIGPINVOKE.SlackCylindricalJointRef_setEnableUuidGeneration(swigCPtr, flag);    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();  }   public bool getEnableUuidGeneration() {    bool ret = agxSWIGPINVOKE.SlackCylindricalJointRef_getEnableUuidGeneration(swigCPtr);    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();    return ret;  }
}
}
