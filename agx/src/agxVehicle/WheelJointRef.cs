/*
 * Lets managed code work with a wheel joint through a native reference object. Each public method
 * passes the stored native handle to agxVehicleSWIGPINVOKE, and many then check for a pending
 * native exception and rethrow it. Most returned native pointers come back as non-owning wrappers,
 * as pooled wrappers, or as null when the pointer is zero, so the caller's result usually does not
 * free native memory. The only state is the native handle and its ownership flag. Dispose or the
 * finalizer releases the native object at most once and then zeroes the handle, so any later call
 * passes a zero handle.
 */
namespace agxVehicle {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle to a native reference to a WheelJoint. Besides the pointer-style members (Assign,
/// get, release, swap), it exposes the joint's own members, and each is forwarded to the native
/// reference.
/// </summary>
public class WheelJointRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the reference object. HandleRef keeps this wrapper reachable until each
  /// platform-invoke call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without calling native code. cMemoryOwn decides whether
  /// Dispose later releases it: the constructors below pass true, while wrappers returned by Assign
  /// pass false.
  /// </summary>
  public WheelJointRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper. Null maps to a HandleRef holding IntPtr.Zero, so
  /// native code receives a null pointer and the managed side does not throw a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(WheelJointRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native object. It leaves swigCMemOwn unchanged and does not
  /// release the previous pointer, so the caller keeps responsibility for ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the joint this reference points at, not the address of the reference
  /// object. This matches Equals: two wrappers over different references to one joint get the same
  /// hash. Each call goes through native code via get().
  /// </summary>
  public override int GetHashCode() {
    return WheelJoint.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    WheelJointRef castedRhs = rhs as WheelJointRef;
    if (castedRhs != null) {
      // Two references are equal when get() yields the same joint address. For example, new
      // WheelJointRef(j) created twice for one joint j gives two wrappers with different handles
      // that still compare equal.
      return (WheelJoint.getCPtr(get()).Handle == WheelJoint.getCPtr(castedRhs.get()).Handle);
    }
    // Any argument that is not a WheelJointRef, including null, falls back to the base class
    // comparison.
    return base.Equals(rhs);
  }

  public static bool operator ==(WheelJointRef o1, WheelJointRef o2) {
    // ReferenceEquals is used because writing o1 == null here would call this operator again. Null
    // == null is true; a non-null o1 defers to Equals.
    if (ReferenceEquals(o1, null)) {
      return ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(WheelJointRef o1, WheelJointRef o2) {
    return !(o1 == o2);
  }

  ~WheelJointRef() {
    // Finalizer path: releases the native object only if this wrapper still owns it and the handle
    // is non-zero.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running Dispose again after an explicit release.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises Dispose calls on one wrapper, so the ownership check and the clearing of
    // the flag act as one step.
    lock(this) {
      // When isReferencedClass is true, the native object is reference counted and is released by
      // dropping one reference instead of being deleted.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before releasing, so a repeated Dispose skips the release even if
          // this one fails partway.
          swigCMemOwn = false;
          try {
            // An AccessViolationException thrown by unreference is caught and ignored, so it does
            // not escape Dispose or the finalizer.
            unreference();
          }
          catch (AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // In the non-counted case, the native reference object is deleted outright.
          agxVehicleSWIGPINVOKE.delete_WheelJointRef(swigCPtr);
        }
      }
      // The handle is zeroed whether or not anything was released, so any later member call passes
      // a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns. The pending-exception check turns an
  /// error recorded during the native call into a managed exception thrown here.
  /// </summary>
  public WheelJointRef() : this(agxVehicleSWIGPINVOKE.new_WheelJointRef__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned reference that points at ptr. A null ptr reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public WheelJointRef(WheelJoint ptr) : this(agxVehicleSWIGPINVOKE.new_WheelJointRef__SWIG_1(WheelJoint.getCPtr(ptr)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned reference copied from rp. Both reference objects then point at the same
  /// joint, and each wrapper releases only its own.
  /// </summary>
  public WheelJointRef(WheelJointRef rp) : this(agxVehicleSWIGPINVOKE.new_WheelJointRef__SWIG_2(WheelJointRef.getCPtr(rp)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WheelJointRef Assign(WheelJointRef rp) {
    // Makes this reference point where rp points. The returned wrapper is built with ownership
    // false, so disposing it leaves the native object alone.
    WheelJointRef ret = new WheelJointRef(agxVehicleSWIGPINVOKE.WheelJointRef_Assign__SWIG_0(swigCPtr, WheelJointRef.getCPtr(rp)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WheelJointRef Assign(WheelJoint ptr) {
    // Same as the overload above, but the target is given as a joint rather than as another
    // reference.
    WheelJointRef ret = new WheelJointRef(agxVehicleSWIGPINVOKE.WheelJointRef_Assign__SWIG_1(swigCPtr, WheelJoint.getCPtr(ptr)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(WheelJointRef rp) {
    // Returns the native ordering of this reference against rp; rp may be null and is then passed
    // as a zero pointer.
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_LessThan(swigCPtr, WheelJointRef.getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WheelJoint __ref__() {
    // Unlike __deref__ and get, this always constructs a WheelJoint, even when the native call
    // returns a zero pointer, so the result is never null.
    WheelJoint ret = new WheelJoint(agxVehicleSWIGPINVOKE.WheelJointRef___ref__(swigCPtr), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WheelJoint __deref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef___deref__(swigCPtr);
    // A zero pointer gives null; otherwise the joint is wrapped without ownership.
    WheelJoint ret = (cPtr == IntPtr.Zero) ? null : new WheelJoint(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WheelJoint get() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_get(swigCPtr);
    // Non-owning result, or null on a zero pointer. Equals and GetHashCode both rely on this
    // method.
    WheelJoint ret = (cPtr == IntPtr.Zero) ? null : new WheelJoint(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_Not(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_isValid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WheelJoint release() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_release(swigCPtr);
    // The joint handed back by release is wrapped with ownership false, so no managed wrapper
    // frees it; a zero pointer gives null.
    WheelJoint ret = (cPtr == IntPtr.Zero) ? null : new WheelJoint(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxVehicleSWIGPINVOKE.WheelJointRef_forceClear(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(WheelJointRef rp) {
    // Exchanges targets with rp on the native side. Both managed wrappers keep their own handles
    // and ownership flags.
    agxVehicleSWIGPINVOKE.WheelJointRef_swap(swigCPtr, WheelJointRef.getCPtr(rp));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getWheelRigidBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getWheelRigidBody(swigCPtr);
    // The exception check runs before the pool is touched, so a failing call takes no pooled item.
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // Instead of allocating, the RigidBody wrapper is taken from the shared pool and pointed at
      // the native body without ownership.
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.RigidBody getChassisRigidBody() {
    // Same pooled, non-owning pattern as getWheelRigidBody, for the other body.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getChassisRigidBody(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public int getNumDOF() {
    int ret = agxVehicleSWIGPINVOKE.WheelJointRef_getNumDOF(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.TargetSpeedController getMotor1D(WheelJoint.SecondaryConstraint sc) {
    // The SecondaryConstraint value crosses to native code as its int value. The controller is
    // returned as a pooled, non-owning wrapper, or as null on a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getMotor1D(swigCPtr, (int)sc);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.LockController getLock1D(WheelJoint.SecondaryConstraint sc) {
    // Same pooling and null handling as getMotor1D, for the lock controller.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getLock1D(swigCPtr, (int)sc);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.LockController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.RangeController getRange1D(WheelJoint.SecondaryConstraint sc) {
    // Same pooling and null handling as getMotor1D, for the range controller.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getRange1D(swigCPtr, (int)sc);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RangeController ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getAngle(WheelJoint.SecondaryConstraint sc) {
    // Angle for the named secondary constraint; the overload below calls a separate native entry
    // point that takes no constraint argument.
    double ret = agxVehicleSWIGPINVOKE.WheelJointRef_getAngle__SWIG_0(swigCPtr, (int)sc);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = agxVehicleSWIGPINVOKE.WheelJointRef_getAngle__SWIG_1(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void render(garriTix.RenderManager mgr, float scale) {
    // mgr is passed through getCPtr, so a null manager reaches native code as a zero pointer.
    agxVehicleSWIGPINVOKE.WheelJointRef_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WheelJoint fromSerializable(agx.Serializable obj) {
    // A zero pointer gives null; otherwise the joint is wrapped without ownership.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    WheelJoint ret = (cPtr == IntPtr.Zero) ? null : new WheelJoint(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getUuid(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike the pooled RigidBody and controller results, the Uuid wrapper is configured with
      // ownership true, so it is responsible for the native Uuid it receives.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxVehicleSWIGPINVOKE.WheelJointRef_getIndex(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The string is returned exactly as the P/Invoke layer marshals it; getName below converts
    // from UTF-8 bytes instead.
    string ret = agxVehicleSWIGPINVOKE.WheelJointRef_getClassName(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnableSerialization(swigCPtr, flag);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_getEnableSerialization(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool rebind() {
    // This member and most members below return the native result directly, with no
    // pending-exception check after the call.
    return agxVehicleSWIGPINVOKE.WheelJointRef_rebind(swigCPtr);
  }

  public ulong getNumBodies() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getNumBodies(swigCPtr);
  }

  public agx.RigidBody getBodyAt(ulong i) {
    // Index i goes to native code without a managed range check. A zero pointer yields null
    // instead of a pooled wrapper.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getBodyAt__SWIG_0(swigCPtr, i);
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Overloads that take dof use a signed long index, whereas the getters use ulong. The overload
  /// without dof calls a separate native entry point that takes only the value.
  /// </summary>
  public void setCompliance(double compliance, long dof) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setCompliance__SWIG_0(swigCPtr, compliance, dof);
  }

  public void setCompliance(double compliance) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setCompliance__SWIG_1(swigCPtr, compliance);
  }

  /// <summary>
  /// Same overload pattern as setCompliance: with a long dof, or without dof through its own entry
  /// point.
  /// </summary>
  public void setElasticity(double elasticity, long dof) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setElasticity__SWIG_0(swigCPtr, elasticity, dof);
  }

  public void setElasticity(double elasticity) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setElasticity__SWIG_1(swigCPtr, elasticity);
  }

  /// <summary>
  /// dof is an unsigned index here, unlike the signed index the setters take.
  /// </summary>
  public double getCompliance(ulong dof) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getCompliance(swigCPtr, dof);
  }

  public double getElasticity(ulong dof) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getElasticity(swigCPtr, dof);
  }

  /// <summary>
  /// Same overload pattern as setCompliance and setElasticity.
  /// </summary>
  public void setDamping(double damping, long dof) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setDamping__SWIG_0(swigCPtr, damping, dof);
  }

  public void setDamping(double damping) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setDamping__SWIG_1(swigCPtr, damping);
  }

  public double getDamping(ulong dof) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getDamping(swigCPtr, dof);
  }

  public void setForceRange(agx.RangeReal forceRange) {
    // Range overloads pass the RangeReal through getCPtr and then check for a pending exception.
    agxVehicleSWIGPINVOKE.WheelJointRef_setForceRange__SWIG_0(swigCPtr, agx.RangeReal.getCPtr(forceRange));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(agx.RangeReal forceRange, long dof) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setForceRange__SWIG_1(swigCPtr, agx.RangeReal.getCPtr(forceRange), dof);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setForceRange(double lower, double upper, long dof) {
    // Takes the bounds as two doubles instead of a RangeReal and, unlike the RangeReal overloads,
    // does no pending-exception check.
    agxVehicleSWIGPINVOKE.WheelJointRef_setForceRange__SWIG_2(swigCPtr, lower, upper, dof);
  }

  public agx.RangeReal getForceRange(ulong dof) {
    // Wraps the returned range with ownership true, so the managed wrapper frees the native range
    // it receives.
    return new agx.RangeReal(agxVehicleSWIGPINVOKE.WheelJointRef_getForceRange__SWIG_0(swigCPtr, dof), true);
  }

  public agx.RangeReal getForceRange() {
    return new agx.RangeReal(agxVehicleSWIGPINVOKE.WheelJointRef_getForceRange__SWIG_1(swigCPtr), true);
  }

  public double getCurrentForce(ulong dof) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getCurrentForce(swigCPtr, dof);
  }

  public agx.RegularizationParameters getRegularizationParameters(ulong i) {
    // Non-owning wrapper, or null when the native pointer is zero.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getRegularizationParameters__SWIG_0(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new agx.RegularizationParameters(cPtr, false);
  }

  public bool getValid() {
    // Answered by native code through its own entry point, separate from isValid above.
    return agxVehicleSWIGPINVOKE.WheelJointRef_getValid(swigCPtr);
  }

  public agx.ConstraintImplementation getRep() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getRep(swigCPtr);
    // Non-owning wrapper, or null on a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new agx.ConstraintImplementation(cPtr, false);
  }

  public uint getEntityId() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEntityId(swigCPtr);
  }

  public void setEnable(bool enable) {
    // Enable state and isEnabled each use their own native entry point; the managed side keeps no
    // copy of the flag.
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnable(swigCPtr, enable);
  }

  public bool getEnable() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEnable(swigCPtr);
  }

  public bool isEnabled() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_isEnabled(swigCPtr);
  }

  public void setSolveType(agx.Constraint.SolveType solveType) {
    // The enum crosses as an int. Casting back yields whatever int the native side returns, even
    // one with no named SolveType member.
    agxVehicleSWIGPINVOKE.WheelJointRef_setSolveType(swigCPtr, (int)solveType);
  }

  public agx.Constraint.SolveType getSolveType() {
    return (agx.Constraint.SolveType)agxVehicleSWIGPINVOKE.WheelJointRef_getSolveType(swigCPtr);
  }

  public agx.RigidBodyAttachment getAttachment(agx.RigidBody rb) {
    // Lookup by body returns a RigidBodyAttachment, while lookup by index below returns the base
    // Attachment type; both give null on a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getAttachment__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    return (cPtr == IntPtr.Zero) ? null : new agx.RigidBodyAttachment(cPtr, false);
  }

  public agx.Attachment getAttachment(ulong i) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getAttachment__SWIG_1(swigCPtr, i);
    return (cPtr == IntPtr.Zero) ? null : new agx.Attachment(cPtr, false);
  }

  public agx.AttachmentPair getAttachmentPair() {
    // Non-owning wrapper, or null on a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getAttachmentPair(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.AttachmentPair(cPtr, false);
  }

  public void setEnableDebugRendering(bool enable) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnableDebugRendering(swigCPtr, enable);
  }

  public bool getEnableDebugRendering() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEnableDebugRendering(swigCPtr);
  }

  public void setEnableComputeForces(bool enable) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnableComputeForces(swigCPtr, enable);
  }

  public bool getEnableComputeForces() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEnableComputeForces(swigCPtr);
  }

  public bool getLastForce(ulong bodyIndex, ref agx.Vec3 retForce, ref agx.Vec3 retTorque, bool giveForceAtCm) {
    // retForce and retTorque are passed by ref for native code to write, and the bool result is
    // whatever the native call returns. Overloads without giveForceAtCm call separate native entry
    // points.
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(ulong bodyIndex, ref agx.Vec3 retForce, ref agx.Vec3 retTorque) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastForce(agx.RigidBody rb, ref agx.Vec3 retForce, ref agx.Vec3 retTorque, bool giveForceAtCm) {
    // Body-based overloads pass rb through getCPtr, so a null body reaches native code as a zero
    // pointer.
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastForce__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastForce(agx.RigidBody rb, ref agx.Vec3 retForce, ref agx.Vec3 retTorque) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastForce__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref agx.Vec3 retForce, ref agx.Vec3 retTorque, bool giveForceAtCm) {
    // Same four overloads as getLastForce, but routed to the local-force native entry points.
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastLocalForce__SWIG_0(swigCPtr, bodyIndex, ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(ulong bodyIndex, ref agx.Vec3 retForce, ref agx.Vec3 retTorque) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastLocalForce__SWIG_1(swigCPtr, bodyIndex, ref retForce, ref retTorque);
  }

  public bool getLastLocalForce(agx.RigidBody rb, ref agx.Vec3 retForce, ref agx.Vec3 retTorque, bool giveForceAtCm) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastLocalForce__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb), ref retForce, ref retTorque, giveForceAtCm);
  }

  public bool getLastLocalForce(agx.RigidBody rb, ref agx.Vec3 retForce, ref agx.Vec3 retTorque) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getLastLocalForce__SWIG_3(swigCPtr, agx.RigidBody.getCPtr(rb), ref retForce, ref retTorque);
  }

  public void setEnableLinearization(bool enable) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnableLinearization(swigCPtr, enable);
  }

  public bool getEnableLinearization() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEnableLinearization(swigCPtr);
  }

  public bool addElementaryConstraint(string name, agx.ElementaryConstraint elementaryConstraint) {
    // The name is converted to UTF-8 bytes before it crosses to native code; getName reverses this
    // conversion.
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_addElementaryConstraint(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), agx.ElementaryConstraint.getCPtr(elementaryConstraint));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addSecondaryConstraint(string name, agx.ElementaryConstraint secondaryConstraint) {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_addSecondaryConstraint(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), agx.ElementaryConstraint.getCPtr(secondaryConstraint));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeElementaryConstraint(agx.ElementaryConstraint elementaryConstraint) {
    // Removal by object skips the pending-exception check, while removal by name below performs
    // it.
    return agxVehicleSWIGPINVOKE.WheelJointRef_removeElementaryConstraint__SWIG_0(swigCPtr, agx.ElementaryConstraint.getCPtr(elementaryConstraint));
  }

  public bool removeElementaryConstraint(string name) {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_removeElementaryConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSecondaryConstraint(agx.ElementaryConstraint secondaryConstraint) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_removeSecondaryConstraint__SWIG_0(swigCPtr, agx.ElementaryConstraint.getCPtr(secondaryConstraint));
  }

  public bool removeSecondaryConstraint(string name) {
    bool ret = agxVehicleSWIGPINVOKE.WheelJointRef_removeSecondaryConstraint__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ElementaryConstraint getElementaryConstraint(ulong index) {
    // Pooled, non-owning wrapper, or null when the index yields a zero pointer.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getElementaryConstraint(swigCPtr, index);
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.ElementaryConstraint getElementaryConstraintGivenName(string name) {
    // The name is passed as UTF-8 bytes, and the exception check runs before any pooled item is
    // taken.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getElementaryConstraintGivenName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.ElementaryConstraint getSecondaryConstraint(ulong index) {
    // Same pooled, non-owning pattern as getElementaryConstraint, for the secondary list.
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getSecondaryConstraint(swigCPtr, index);
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.ElementaryConstraint getSecondaryConstraintGivenName(string name) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getSecondaryConstraintGivenName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.ElementaryConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ulong getNumElementaryConstraints() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getNumElementaryConstraints(swigCPtr);
  }

  public ulong getNumSecondaryConstraints() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getNumSecondaryConstraints(swigCPtr);
  }

  public ulong calculateNumActiveRows() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_calculateNumActiveRows(swigCPtr);
  }

  public bool calculateFramesFromWorld(agx.Vec3 worldPoint, agx.Vec3 worldAxis, agx.RigidBody rb1, agx.Frame rb1Frame, agx.RigidBody rb2, agx.Frame rb2Frame) {
    // Vec3 arguments are passed as they are, while bodies and frames go through getCPtr, so a null
    // body or frame reaches native code as a zero pointer. Overloads with a second axis use their
    // own native entry point.
    return agxVehicleSWIGPINVOKE.WheelJointRef_calculateFramesFromWorld__SWIG_0(swigCPtr, worldPoint, worldAxis, agx.RigidBody.getCPtr(rb1), agx.Frame.getCPtr(rb1Frame), agx.RigidBody.getCPtr(rb2), agx.Frame.getCPtr(rb2Frame));
  }

  public bool calculateFramesFromWorld(agx.Vec3 worldPoint, agx.Vec3 worldAxis, agx.Vec3 secondWorldAxis, agx.RigidBody rb1, agx.Frame rb1Frame, agx.RigidBody rb2, agx.Frame rb2Frame) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_calculateFramesFromWorld__SWIG_1(swigCPtr, worldPoint, worldAxis, secondWorldAxis, agx.RigidBody.getCPtr(rb1), agx.Frame.getCPtr(rb1Frame), agx.RigidBody.getCPtr(rb2), agx.Frame.getCPtr(rb2Frame));
  }

  public bool calculateFramesFromBody(agx.Vec3 bodyPoint, agx.Vec3 bodyAxis, agx.RigidBody body, agx.Frame bodyFrame, agx.RigidBody otherBody, agx.Frame otherFrame) {
    // Body-space counterpart of calculateFramesFromWorld, with the same argument handling and
    // second-axis overload.
    return agxVehicleSWIGPINVOKE.WheelJointRef_calculateFramesFromBody__SWIG_0(swigCPtr, bodyPoint, bodyAxis, agx.RigidBody.getCPtr(body), agx.Frame.getCPtr(bodyFrame), agx.RigidBody.getCPtr(otherBody), agx.Frame.getCPtr(otherFrame));
  }

  public bool calculateFramesFromBody(agx.Vec3 bodyPoint, agx.Vec3 bodyAxis, agx.Vec3 secondBodyAxis, agx.RigidBody body, agx.Frame bodyFrame, agx.RigidBody otherBody, agx.Frame otherFrame) {
    return agxVehicleSWIGPINVOKE.WheelJointRef_calculateFramesFromBody__SWIG_1(swigCPtr, bodyPoint, bodyAxis, secondBodyAxis, agx.RigidBody.getCPtr(body), agx.Frame.getCPtr(bodyFrame), agx.RigidBody.getCPtr(otherBody), agx.Frame.getCPtr(otherFrame));
  }

  public void storeLightData(agxStream.StorageStream str) {
    // The stream is passed through getCPtr. restoreLightData below takes the same kind of stream
    // and also checks for a pending exception.
    agxVehicleSWIGPINVOKE.WheelJointRef_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreLightData(agxStream.StorageStream str) {
    agxVehicleSWIGPINVOKE.WheelJointRef_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    // Converts the UTF-8 bytes returned by native code into a managed string.
    return agx.agxSWIG.Utf8BytesToString(agxVehicleSWIGPINVOKE.WheelJointRef_getName(swigCPtr));
  }

  public void setPropertyContainer(agx.PropertyContainer propertyContainer) {
    // The container is passed through getCPtr, so null is passed as a zero pointer.
    agxVehicleSWIGPINVOKE.WheelJointRef_setPropertyContainer(swigCPtr, agx.PropertyContainer.getCPtr(propertyContainer));
  }

  public agx.PropertyContainer getPropertyContainer() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.WheelJointRef_getPropertyContainer__SWIG_0(swigCPtr);
    // Non-owning wrapper, or null when no container pointer is returned.
    return (cPtr == IntPtr.Zero) ? null : new agx.PropertyContainer(cPtr, false);
  }

  public bool hasPropertyContainer() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_hasPropertyContainer(swigCPtr);
  }

  public void updateForce(agx.DynamicsSystem dynamicsSystem) {
    agxVehicleSWIGPINVOKE.WheelJointRef_updateForce(swigCPtr, agx.DynamicsSystem.getCPtr(dynamicsSystem));
  }

  public void reference(System.IntPtr ptr) {
    // Manual reference-count calls forwarded to the native object. The overloads taking ptr pass
    // that pointer through unchanged.
    agxVehicleSWIGPINVOKE.WheelJointRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxVehicleSWIGPINVOKE.WheelJointRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(System.IntPtr ptr) {
    agxVehicleSWIGPINVOKE.WheelJointRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this parameterless overload when the class is reference counted and the
    // wrapper owns the handle, so manual calls change the count that Dispose also relies on.
    agxVehicleSWIGPINVOKE.WheelJointRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Reads the current native reference count; nothing is cached on the managed side.
    return agxVehicleSWIGPINVOKE.WheelJointRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxVehicleSWIGPINVOKE.WheelJointRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxVehicleSWIGPINVOKE.WheelJointRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxVehicleSWIGPINVOKE.WheelJointRef_getEnableUuidGeneration(swigCPtr);
  }

}
}
