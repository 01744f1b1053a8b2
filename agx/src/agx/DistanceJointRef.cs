/*
 * Gives managed code a handle to a native reference-holding object for a DistanceJoint. Each
 * instance stores a HandleRef to that native Ref and a flag that says whether disposing the
 * wrapper must release it. Most methods pass swigCPtr and their arguments to a matching
 * agxSWIGPINVOKE entry. They then check agxSWIGPINVOKE.SWIGPendingException and throw any
 * exception the native side recorded during the call. Returned native addresses become either
 * fresh non-owning wrappers or items from the target type's GetObjectPool().GetItem() pointed at
 * the address with ReconfigurePooledObject, and a zero address becomes null. Equality and hashing
 * compare the joint reached through get(), and Dispose either unreferences or deletes the native
 * Ref, depending on isReferencedClass().
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agx {
/// <summary>
/// Derives from CSBase, and the chained constructor passes false to it. As an IDisposable, it
/// should be disposed explicitly so that the native Ref is released at a known point rather than
/// when the finalizer runs.
/// </summary>
public class DistanceJointRef : CSBase, IDisposable {
  /// <summary>
  /// Address of the native Ref, not of the joint. Every native call takes it as the first argument.
  /// Holding it in a HandleRef keeps this wrapper from being collected while a call that uses it is
  /// still running. Only the delete branch of Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native Ref. Dispose clears it before
  /// releasing, so a second Dispose or the later finalizer finds it false and skips the release.
  /// Wrappers returned by Assign are created with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the address and ownership flag exactly as given, with no check for a zero pointer. A
  /// wrapper around IntPtr.Zero is still usable as an object, and Dispose skips it because both
  /// release branches require a non-zero handle.
  /// </summary>
  public DistanceJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a HandleRef holding IntPtr.Zero rather than causing a managed
  /// exception. Because of this, the copy constructor, Assign, LessThan and swap all hand the
  /// native side a zero pointer when given null, and the native side decides the outcome.
  /// </summary>
  public static HandleRef getCPtr(DistanceJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the stored address. The ownership flag and whatever the previous address pointed
  /// to are left alone, so the caller must decide whether the old native object still needs
  /// releasing and whether the new one is owned.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the joint the native Ref points to, matching Equals, so wrappers whose
  /// Refs hold the same joint hash alike.
  /// </summary>
  public override int GetHashCode() {
    // Each hash costs one native get() call and one pooled DistanceJoint wrapper, so hashing the
    // same wrapper repeatedly repeats that work.
    return DistanceJoint.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by the address of the joint the native Ref points to. Two distinct native Refs that
  /// hold the same joint compare equal here. Any other type of argument falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    // A null rhs fails this type test and goes to base.Equals. Because the as-cast only runs after
    // the is-test succeeds, temp is never null inside this branch.
    if (rhs is DistanceJointRef) {
      DistanceJointRef temp = (rhs as DistanceJointRef);
      // Both sides call get(), so each comparison makes two native calls and obtains two pooled
      // wrappers. An empty Ref on either side takes whatever DistanceJoint.getCPtr yields for a
      // null wrapper.
      return DistanceJoint.getCPtr(get()).Handle == DistanceJoint.getCPtr(temp.get()).Handle;
    }
    else
      return base.Equals(rhs);
  }

  public static bool operator==(DistanceJointRef o1, DistanceJointRef o2) {
    // Trace of the cases: (null, null) gives true; (null, x) gives false without any native call;
    // (x, null) calls x.Equals(null), which goes to base.Equals; (x, y) compares joint addresses
    // through Equals. The casts to object keep the null checks from calling this same operator
    // again.
    return (object)o1 == null && (object)o2 == null || (object)o1 != null && o1.Equals(o2);
  }

  public static bool operator!=(DistanceJointRef o1, DistanceJointRef o2) {
    // Defined as the exact negation of ==, so both operators agree in every case, including the
    // null ones.
    return !(o1 == o2);
  }

  ~DistanceJointRef() {
    // Runs when the collector finalizes a wrapper whose Dispose() was never called. It passes
    // false, but the body of Dispose(bool) below does not branch on that argument, so the release
    // logic is the same as for an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    // The release runs before the finalizer is suppressed. If Dispose(true) throws,
    // SuppressFinalize is not reached and the finalizer will run later. By then swigCMemOwn has
    // already been cleared, so that later pass releases nothing.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes an explicit Dispose against other Dispose calls on the
    // same instance, so the test and clearing of swigCMemOwn happen as one step and the native Ref
    // is released at most once.
    lock(this) {
      // When isReferencedClass() is true, the native Ref is released through unreference() and the
      // method returns without zeroing swigCPtr. Otherwise the native Ref is deleted and the
      // handle reset in the block further down.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native call, so a failure inside unreference() cannot
          // lead to a second release on a later Dispose or finalization.
          swigCMemOwn = false;
    try {
      // This is the class's own public unreference(), which also checks for a pending native
      // exception. Only AccessViolationException is caught here, so a pending exception thrown by
      // that check still leaves Dispose.
      unreference();
    }
    catch(AccessViolationException) {
    }
        }
        // Returning here keeps the referenced-class path from also reaching the delete call below,
        // even when nothing was owned.
        return;
      }
      // Reached only when isReferencedClass() is false. Wrappers that do not own the Ref, or whose
      // handle is already zero, fall through without any native call.
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
        // Deletes the native Ref through its dedicated entry point, after the ownership flag has
        // been cleared.
        agxSWIGPINVOKE.delete_DistanceJointRef(swigCPtr);
        // Resetting to a zero handle means any later Dispose on this instance fails the non-zero
        // test, and getCPtr on it passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }


    //! Empty constructor pointing to NULL, which can be tested with valid()

  public DistanceJointRef() : this(agxSWIGPINVOKE.new_DistanceJointRef__SWIG_0(), true) {
    // The chained constructor has already created this instance as owner of the new native Ref
    // before this check runs. If an exception is thrown here, the caller never receives the
    // object, and only its finalizer can release that Ref.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// CONSTRUCTION FROM BASE CLASS PTR ///
  public DistanceJointRef(DistanceJoint ptr) : this(agxSWIGPINVOKE.new_DistanceJointRef__SWIG_1(DistanceJoint.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native Ref from rp's Ref, owned by the new wrapper. A null rp reaches the
  /// native side as a zero pointer, via getCPtr.
  /// </summary>
  public DistanceJointRef(DistanceJointRef rp) : this(agxSWIGPINVOKE.new_DistanceJointRef__SWIG_2(DistanceJointRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  //Assignment operator that performs a referenced copy.
  //Takes the class pointed to by rp and assigns it to me by copy.
  //Releases my old pointer and gets a reference of the new one.
  public DistanceJointRef Assign(DistanceJointRef rp) {
    // The native call acts on the Ref at this wrapper's swigCPtr. The Ref it returns is wrapped
    // with ownership false, so disposing the returned object releases nothing. This wrapper keeps
    // its own handle and ownership flag unchanged.
    DistanceJointRef ret = new DistanceJointRef(agxSWIGPINVOKE.DistanceJointRef_Assign__SWIG_0(swigCPtr, DistanceJointRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Assignment operator which assigns a naked pointer, which normally isn't allowed.*/
  public DistanceJointRef Assign(DistanceJoint ptr) {
    // Same shape as the Ref overload, except the right-hand side is a joint address taken with
    // DistanceJoint.getCPtr. The result is again a non-owning wrapper.
    DistanceJointRef ret = new DistanceJointRef(agxSWIGPINVOKE.DistanceJointRef_Assign__SWIG_1(swigCPtr, DistanceJoint.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(DistanceJointRef rp) {
    // The ordering is computed natively from the two Ref handles. A null rp is passed as a zero
    // pointer, not rejected in managed code.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_LessThan(swigCPtr, DistanceJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* This is to get the class reference to subclasses can access the pointer as reference_ptr<superclass> */
  public DistanceJoint __ref__() {
    // Fetches the address held by the Ref, then checks for a pending native exception before
    // building any wrapper. This means nothing is taken from the pool when the call failed.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef___ref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret =  null;
    // A zero address means the Ref is empty, so the method returns null and no pooled item is
    // used.
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      // The pooled DistanceJoint is pointed at the address with ownership false, so disposing it
      // does not release the joint; the Ref keeps that role.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Retrieval operator */
  public DistanceJoint __deref__() {
    // Follows the same steps as __ref__: a native call, a pending-exception check, and then either
    // null or a non-owning pooled DistanceJoint.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef___deref__(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Retrieval operator, identical with __deref__ */
  public DistanceJoint get() {
    // GetHashCode and Equals use this method. It returns null for an empty Ref, and otherwise
    // returns a non-owning pooled DistanceJoint for the held address.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_get(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool Not() {
    // Returns the native answer for this Ref's handle unchanged; no managed-side null or zero
    // checks are added.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Test for a non-zero pointer May or may not contain a null object
  public bool isValid() {
    // Like every query here, it is forwarded with swigCPtr even when that handle is zero, so the
    // result for a disposed wrapper is whatever the native side gives.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  //! Get and remove the object.
  public DistanceJoint release() {
    // The returned wrapper is non-owning, like every DistanceJoint this class returns. Once
    // released, the joint is no longer held by this Ref, and disposing the wrapper does not free
    // it.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_release(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Force the Ref to let go of the pointer it may be holding */
  public void forceClear() {
    // Only the native Ref is cleared. swigCPtr and swigCMemOwn stay as they are, so Dispose still
    // releases the Ref itself.
    agxSWIGPINVOKE.DistanceJointRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Swap this ref with another one */
  public void swap(DistanceJointRef rp) {
    // Exchanges contents natively. Both managed wrappers keep their own handles and ownership
    // flags, and a null rp is passed as a zero pointer.
    agxSWIGPINVOKE.DistanceJointRef_swap(swigCPtr, DistanceJointRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public RegularizationParameters getRegularizationParameters(ulong i) {
    // The wrapper is created with new rather than taken from a pool, and it is built before the
    // pending-exception check. If an exception is pending, the already-built non-owning wrapper is
    // simply dropped.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    RegularizationParameters ret =  cPtr == System.IntPtr.Zero ? null : new RegularizationParameters(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setCompliance(double compliance, long index) {
    // Setters in this class take a signed long index, while the matching getters such as
    // getCompliance take an unsigned ulong. A negative index can therefore only reach the native
    // side through a setter.
    agxSWIGPINVOKE.DistanceJointRef_setCompliance__SWIG_0(swigCPtr, compliance, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setCompliance(double compliance) {
    // The overload without an index uses a separate native entry point, so which degrees of
    // freedom it affects is decided natively and not here.
    agxSWIGPINVOKE.DistanceJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public double getCompliance(ulong index) {
    // The ulong index goes to the native side unchecked. There is no managed-side bound against
    // getNumDOF().
    double ret = agxSWIGPINVOKE.DistanceJointRef_getCompliance(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setDamping(double damping, long index) {
    agxSWIGPINVOKE.DistanceJointRef_setDamping__SWIG_0(swigCPtr, damping, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setDamping(double damping) {
    agxSWIGPINVOKE.DistanceJointRef_setDamping__SWIG_1(swigCPtr, damping);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public double getDamping(ulong index) {
    double ret = agxSWIGPINVOKE.DistanceJointRef_getDamping(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public int getNumDOF() {
    // Returned as an int straight from the native call. Valid index arguments for the per-DOF
    // getters and setters are counted against this value natively, not here.
    int ret = agxSWIGPINVOKE.DistanceJointRef_getNumDOF(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Constraint1DOF safeCast(Constraint constraint) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_safeCast(swigCPtr, Constraint.getCPtr(constraint));
    // The constraint argument is passed through Constraint.getCPtr. A zero result becomes null,
    // otherwise the result is a freshly constructed non-owning Constraint1DOF.
    Constraint1DOF ret =  cPtr == System.IntPtr.Zero ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public LockController getLock1D() {
    // Controllers returned by getLock1D, getMotor1D, getElectricMotorController and getRange1D
    // come from their types' pools with ownership false, and null is returned when the native side
    // gives a zero address.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getLock1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public TargetSpeedController getMotor1D() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getMotor1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public ElectricMotorController getElectricMotorController() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getElectricMotorController__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public RangeController getRange1D() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getRange1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public FrictionController getFrictionController() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getFrictionController__SWIG_0(swigCPtr);
    // Unlike the controllers above, FrictionController is built with new, and it is built before
    // the pending-exception check, so an exception discards a constructed wrapper.
    FrictionController ret =  cPtr == System.IntPtr.Zero ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public double getAngle() {
    double ret = agxSWIGPINVOKE.DistanceJointRef_getAngle(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public double getCurrentSpeed() {
    double ret = agxSWIGPINVOKE.DistanceJointRef_getCurrentSpeed(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool rebind() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public ulong getNumBodies() {
    ulong ret = agxSWIGPINVOKE.DistanceJointRef_getNumBodies(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public RigidBody getBodyAt(ulong i) {
    // Bodies are returned as pooled, non-owning RigidBody wrappers. An index past getNumBodies()
    // is passed through, and a zero address from the native side gives null.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public void setElasticity(double elasticity, long dof) {
    // The dof index is a signed long here, while getElasticity takes a ulong. The overload without
    // dof goes through its own entry point.
    agxSWIGPINVOKE.DistanceJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setElasticity(double elasticity) {
    agxSWIGPINVOKE.DistanceJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public double getElasticity(ulong dof) {
    double ret = agxSWIGPINVOKE.DistanceJointRef_getElasticity(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setForceRange(RangeReal forceRange) {
    // The range is passed by address through RangeReal.getCPtr, not copied into managed fields.
    agxSWIGPINVOKE.DistanceJointRef_setForceRange__SWIG_0(swigCPtr, RangeReal.getCPtr(forceRange));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setForceRange(RangeReal forceRange, long dof) {
    agxSWIGPINVOKE.DistanceJointRef_setForceRange__SWIG_1(swigCPtr, RangeReal.getCPtr(forceRange), dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setForceRange(double lower, double upper, long dof) {
    // Takes the bounds as two doubles, which avoids building a RangeReal. No managed check orders
    // lower against upper.
    agxSWIGPINVOKE.DistanceJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public RangeReal getForceRange(ulong dof) {
    // Unlike most returned wrappers, this RangeReal is created with ownership true, so it is
    // responsible for the native value it wraps and should be disposed like any owning wrapper.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.DistanceJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public RangeReal getForceRange() {
    // The overload without dof also returns an owning RangeReal, created in the same way as the
    // indexed one.
    RangeReal ret = new RangeReal(agxSWIGPINVOKE.DistanceJointRef_getForceRange__SWIG_1(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public double getCurrentForce(ulong dof) {
    double ret = agxSWIGPINVOKE.DistanceJointRef_getCurrentForce(swigCPtr, dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getValid() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public ConstraintImplementation getRep() {
    // The wrapper is built with new and ownership false, before the pending-exception check. A
    // zero address gives null.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getRep(swigCPtr);
    ConstraintImplementation ret =  cPtr == System.IntPtr.Zero ? null : new ConstraintImplementation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public uint getEntityId() {
    uint ret = agxSWIGPINVOKE.DistanceJointRef_getEntityId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnable(bool enable) {
    agxSWIGPINVOKE.DistanceJointRef_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setSolveType(Constraint.SolveType solveType) {
    // The enum travels as its int value. Any int, including one that matches no defined member, is
    // passed on unchanged.
    agxSWIGPINVOKE.DistanceJointRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public Constraint.SolveType getSolveType() {
    // The native int is cast back to the enum without validation, so a value with no named member
    // still comes back as a Constraint.SolveType.
    Constraint.SolveType ret = (Constraint.SolveType)agxSWIGPINVOKE.DistanceJointRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public RigidBodyAttachment getAttachment(RigidBody rb) {
    // There are two overloads: this one looks up by RigidBody through RigidBody.getCPtr and
    // returns a RigidBodyAttachment, while the ulong overload looks up by position and returns an
    // Attachment. Both return null for a zero address.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getAttachment__SWIG_0(swigCPtr, RigidBody.getCPtr(rb));
    RigidBodyAttachment ret =  cPtr == System.IntPtr.Zero ? null : new RigidBodyAttachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getAttachment__SWIG_1(swigCPtr, i);
    Attachment ret =  cPtr == System.IntPtr.Zero ? null : new Attachment(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public AttachmentPair getAttachmentPair() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getAttachmentPair(swigCPtr);
    AttachmentPair ret =  cPtr == System.IntPtr.Zero ? null : new AttachmentPair(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnableDebugRendering(bool enable) {
    agxSWIGPINVOKE.DistanceJointRef_setEnableDebugRendering(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnableDebugRendering() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnableDebugRendering(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnableComputeForces(bool enable) {
    agxSWIGPINVOKE.DistanceJointRef_setEnableComputeForces(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnableComputeForces() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnableComputeForces(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // The retForce and retTorque arguments are passed by ref, so the native call writes results
    // into the caller's variables, and the bool reports the native outcome. The overloads without
    // giveForceAtCm use separate entry points.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // Identifies the body by RigidBody instead of index. A null rb is passed to the native side as
    // whatever RigidBody.getCPtr yields for null.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    // The local-force variants share the same ref output shape as getLastForce, with separate
    // native entry points for each combination of body selector and giveForceAtCm.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastLocalForce(ulong bodyIndex, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque, bool giveForceAtCm) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastLocalForce__SWIG_2(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool getLastLocalForce(RigidBody rb, ref Vec3 retForce, ref Vec3 retTorque) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getLastLocalForce__SWIG_3(swigCPtr, RigidBody.getCPtr(rb), ref retForce, ref retTorque);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnableLinearization(bool enable) {
    agxSWIGPINVOKE.DistanceJointRef_setEnableLinearization(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnableLinearization() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnableLinearization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool addElementaryConstraint(string name, ElementaryConstraint elementaryConstraint) {
    // The name is converted to UTF-8 bytes with agxSWIG.StringToUtf8Bytes before the native call.
    // The bool result is returned unchanged.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_addElementaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool addSecondaryConstraint(string name, ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_addSecondaryConstraint(swigCPtr, agxSWIG.StringToUtf8Bytes(name), ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool removeElementaryConstraint(ElementaryConstraint elementaryConstraint) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool removeElementaryConstraint(string name) {
    // Removal by name uses the same UTF-8 conversion. Removal by object uses
    // ElementaryConstraint.getCPtr instead.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool removeSecondaryConstraint(ElementaryConstraint secondaryConstraint) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool removeSecondaryConstraint(string name) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public ElementaryConstraint getElementaryConstraint(ulong index) {
    // Elementary and secondary constraints come back as pooled, non-owning ElementaryConstraint
    // wrappers, and null is returned when the native address is zero.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getElementaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // The lookup name is converted to UTF-8, and a name that matches nothing yields null when the
    // native side returns a zero address.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getElementaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public ElementaryConstraint getSecondaryConstraint(ulong index) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getSecondaryConstraint(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getSecondaryConstraintGivenName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElementaryConstraint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public ulong getNumElementaryConstraints() {
    ulong ret = agxSWIGPINVOKE.DistanceJointRef_getNumElementaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public ulong getNumSecondaryConstraints() {
    ulong ret = agxSWIGPINVOKE.DistanceJointRef_getNumSecondaryConstraints(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public ulong calculateNumActiveRows() {
    ulong ret = agxSWIGPINVOKE.DistanceJointRef_calculateNumActiveRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    // The Vec3 arguments are passed directly, while bodies and frames are passed by address
    // through their getCPtr methods. The seven-argument overload adds a second axis and uses its
    // own entry point.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool calculateFramesFromWorld(Vec3 worldPoint, Vec3 worldAxis, Vec3 secondWorldAxis, RigidBody rb1, Frame rb1Frame, RigidBody rb2, Frame rb2Frame) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, RigidBody.getCPtr(rb1), Frame.getCPtr(rb1Frame), RigidBody.getCPtr(rb2), Frame.getCPtr(rb2Frame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    // The body-relative variants mirror the world-relative ones, taking bodyPoint and bodyAxis in
    // place of the world arguments, with one native entry point per overload.
    bool ret = agxSWIGPINVOKE.DistanceJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool calculateFramesFromBody(Vec3 bodyPoint, Vec3 bodyAxis, Vec3 secondBodyAxis, RigidBody body, Frame bodyFrame, RigidBody otherBody, Frame otherFrame) {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, RigidBody.getCPtr(body), Frame.getCPtr(bodyFrame), RigidBody.getCPtr(otherBody), Frame.getCPtr(otherFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void storeLightData(agxStream.StorageStream str) {
    // The stream is passed by address through agxStream.StorageStream.getCPtr. restoreLightData
    // below uses the same stream argument shape.
    agxSWIGPINVOKE.DistanceJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void restoreLightData(agxStream.StorageStream str) {
    agxSWIGPINVOKE.DistanceJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public Constraint1DOF asConstraint1DOF() {
    // The as-methods have two result shapes. asConstraint1DOF, asConstraint2DOF and the Slack
    // variants build wrappers with new before the pending-exception check, while asConstraint,
    // asHinge, asPrismatic and the other joint casts use pooled wrappers after it. Every one
    // returns null for a zero address.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asConstraint1DOF(swigCPtr);
    Constraint1DOF ret =  cPtr == System.IntPtr.Zero ? null : new Constraint1DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Constraint2DOF asConstraint2DOF() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asConstraint2DOF(swigCPtr);
    Constraint2DOF ret =  cPtr == System.IntPtr.Zero ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Constraint asConstraint() {
    // Pooled and non-owning: disposing the returned Constraint does not release the native
    // constraint.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asConstraint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public Hinge asHinge() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asHinge(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Hinge ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Hinge.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public Prismatic asPrismatic() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asPrismatic(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Prismatic ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Prismatic.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public LockJoint asLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = LockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public CylindricalJoint asCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asCylindricalJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    CylindricalJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = CylindricalJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public SplineJoint asSplineJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSplineJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    SplineJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = SplineJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public BallJoint asBallJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asBallJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    BallJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = BallJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public DistanceJoint asDistanceJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asDistanceJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    DistanceJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = DistanceJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public AngularLockJoint asAngularLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asAngularLockJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    AngularLockJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = AngularLockJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public PlaneJoint asPlaneJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asPlaneJoint(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    PlaneJoint ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = PlaneJoint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public SlackLockJoint asSlackLockJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSlackLockJoint(swigCPtr);
    // SlackLockJoint is constructed with new rather than taken from a pool, and ownership is
    // false.
    SlackLockJoint ret =  cPtr == System.IntPtr.Zero ? null : new SlackLockJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public SlackHingeJoint asSlackHingeJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSlackHingeJoint(swigCPtr);
    SlackHingeJoint ret =  cPtr == System.IntPtr.Zero ? null : new SlackHingeJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public SlackCylindricalJoint asSlackCylindricalJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSlackCylindricalJoint(swigCPtr);
    SlackCylindricalJoint ret =  cPtr == System.IntPtr.Zero ? null : new SlackCylindricalJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public SlackPrismaticJoint asSlackPrismaticJoint() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSlackPrismaticJoint(swigCPtr);
    SlackPrismaticJoint ret =  cPtr == System.IntPtr.Zero ? null : new SlackPrismaticJoint(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setName(string name) {
    // The name is sent as UTF-8 bytes, so characters outside ASCII reach the native side encoded
    // as UTF-8.
    agxSWIGPINVOKE.DistanceJointRef_setName(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public string getName() {
    // The native result is decoded with agxSWIG.Utf8BytesToString, the reverse of the conversion
    // in setName.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.DistanceJointRef_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setPropertyContainer(PropertyContainer propertyContainer) {
    agxSWIGPINVOKE.DistanceJointRef_setPropertyContainer(swigCPtr, PropertyContainer.getCPtr(propertyContainer));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    // The container is wrapped with new and ownership false, and null is returned when the native
    // address is zero. Use hasPropertyContainer to test for a container without building a
    // wrapper.
    PropertyContainer ret =  cPtr == System.IntPtr.Zero ? null : new PropertyContainer(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public bool hasPropertyContainer() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_hasPropertyContainer(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void updateForce(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.DistanceJointRef_updateForce(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public Interaction fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    // Wraps the returned address as a non-owning Interaction built with new, or null for zero.
    Interaction ret =  cPtr == System.IntPtr.Zero ? null : new Interaction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_asSerializable(swigCPtr);
    Serializable ret =  cPtr == System.IntPtr.Zero ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public Uuid getUuid() {
    // This is the one pooled result in the class configured with ownership true, so the returned
    // Uuid wrapper is responsible for the native value it points at.
    IntPtr cPtr = agxSWIGPINVOKE.DistanceJointRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret =  null;
    if (cPtr != System.IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /* Method dispatches from Ref */
  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.DistanceJointRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public string getClassName() {
    // The native result is used directly as a string, without the UTF-8 decoding applied in
    // getName.
    string ret = agxSWIGPINVOKE.DistanceJointRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.DistanceJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.DistanceJointRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void reference(IntPtr ptr) {
    // Takes a raw IntPtr, passed to the native side unchanged, with no managed type or zero check.
    agxSWIGPINVOKE.DistanceJointRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public void reference() {
    agxSWIGPINVOKE.DistanceJointRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Primitive method dispatches from Ref */
  public void unreference(IntPtr ptr) {
    // The raw-pointer overload is forwarded as-is, like reference(IntPtr).
    agxSWIGPINVOKE.DistanceJointRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Primitive method dispatches from Ref */
  public void unreference() {
    // Dispose calls this parameterless overload on the referenced-class path, so a pending
    // exception raised here surfaces from Dispose.
    agxSWIGPINVOKE.DistanceJointRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Primitive method dispatches from Ref */
  public int getReferenceCount() {
    // Returned straight from the native call; this wrapper keeps no count of its own.
    int ret = agxSWIGPINVOKE.DistanceJointRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setFinished() {
    // No managed state changes; isFinished below reads the result back from the native side.
    agxSWIGPINVOKE.DistanceJointRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /* Method dispatches from Ref */
  public void setEnableUuidGeneration(bool flag) {
    // Forwarded as a bool. getEnableUuidGeneration reads the native setting back, not a managed
    // copy.
    agxSWIGPINVOKE.DistanceJointRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /* Method dispatches from Ref */
  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.DistanceJointRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
