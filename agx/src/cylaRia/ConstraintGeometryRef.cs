/*
 * Holds a native smart-reference object that points at a ConstraintGeometry and exposes it to C#.
 * Most methods forward the reference's own handle to cylaRiaSWIGPINVOKE, mirroring
 * ConstraintGeometry's queries so they can be called through the reference, and then raise any
 * pending native exception. Equality and hashing compare the address of the geometry returned by
 * get(), not the reference object itself, so == and GetHashCode agree. Wrappers returned from get,
 * release, __deref__, __ref__ and Assign never own native memory. The constructors that create a
 * new native reference own it and release it in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class ConstraintGeometryRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle of the native reference object itself, not of the geometry it points at.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native reference on Dispose. Dispose clears it once
  /// that has been done.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only stores ownership and pointer. No native call happens here, so there is no pending
  /// exception to check.
  /// </summary>
  public ConstraintGeometryRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ConstraintGeometryRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Unlike ConstraintGeometry, only one handle is kept, so no upcast step is needed.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // get() wraps the current target. When the target pointer is zero, get() returns null and
    // getCPtr(null) gives a zero handle, so all such references share one hash code.
    return ConstraintGeometry.getCPtr(get()).Handle.GetHashCode();
  }
  
  /// <summary>
  /// Two wrappers are equal only when their native reference objects point to the same geometry.
  /// Two separate references to one geometry compare equal here.
  /// </summary>
  public override bool Equals(object rhs) {
    // `as` yields null both for other types and for null. Those cases fall back to base.Equals.
    ConstraintGeometryRef rhsCast = rhs as ConstraintGeometryRef;
    if (rhsCast != null)
      return ConstraintGeometry.getCPtr(get()).Handle == ConstraintGeometry.getCPtr(rhsCast.get()).Handle;
    return base.Equals(rhs);
  }
  
  public static bool operator ==(ConstraintGeometryRef o1, ConstraintGeometryRef o2) {
    // A null left side equals only a null right side. A non-null left with a null right reaches
    // Equals and ends in base.Equals(null).
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
 
  public static bool operator !=(ConstraintGeometryRef o1, ConstraintGeometryRef o2) {
    return !(o1 == o2);
  }

  ~ConstraintGeometryRef() {
    // The finalizer passes false. The native reference is still released if this wrapper owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose stops the finalizer from running the
    // release path again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects lose one reference; any other kind is deleted outright
      // through delete_ConstraintGeometryRef.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership first makes a second Dispose a no-op, even when unreference faults
          // and the error is swallowed.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // We will try to only call unreference() if C# memory have the ownership of the object and the object hasn't been deleted already.
            // However, we will swallow AccessViolationException if that fails. This should only happen on user misuse or highly unlikely scenarios.
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConstraintGeometryRef(swigCPtr);
        }
      }
      // Unlike ConstraintGeometry.Dispose, no base Dispose is called after zeroing the handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an owning wrapper around a new native reference. The exception check runs only after
  /// the chained constructor has stored the pointer.
  /// </summary>
  public ConstraintGeometryRef() : this(cylaRiaSWIGPINVOKE.new_ConstraintGeometryRef__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null ptr passes a zero handle to native code, and the new native reference is owned by this
  /// wrapper.
  /// </summary>
  public ConstraintGeometryRef(ConstraintGeometry ptr) : this(cylaRiaSWIGPINVOKE.new_ConstraintGeometryRef__SWIG_1(ConstraintGeometry.getCPtr(ptr)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another reference at the native level. The copy is owned by this wrapper, independent
  /// of the source wrapper's ownership.
  /// </summary>
  public ConstraintGeometryRef(ConstraintGeometryRef rp) : this(cylaRiaSWIGPINVOKE.new_ConstraintGeometryRef__SWIG_2(ConstraintGeometryRef.getCPtr(rp)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintGeometryRef Assign(ConstraintGeometryRef rp) {
    // The native assignment result is wrapped with ownership false, so disposing the returned
    // wrapper releases nothing; only this object's own Dispose does.
    ConstraintGeometryRef ret = new ConstraintGeometryRef(cylaRiaSWIGPINVOKE.ConstraintGeometryRef_Assign__SWIG_0(swigCPtr, ConstraintGeometryRef.getCPtr(rp)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintGeometryRef Assign(ConstraintGeometry ptr) {
    ConstraintGeometryRef ret = new ConstraintGeometryRef(cylaRiaSWIGPINVOKE.ConstraintGeometryRef_Assign__SWIG_1(swigCPtr, ConstraintGeometry.getCPtr(ptr)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ConstraintGeometryRef rp) {
    // The ordering is decided in native code. A null argument passes a zero handle.
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_LessThan(swigCPtr, ConstraintGeometryRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintGeometry __ref__() {
    // Unlike get, a zero pointer is still wrapped here rather than turned into null.
    ConstraintGeometry ret = new ConstraintGeometry(cylaRiaSWIGPINVOKE.ConstraintGeometryRef___ref__(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintGeometry __deref__() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometryRef___deref__(swigCPtr);
    // A zero pointer becomes null; any other result becomes a non-owning wrapper.
    ConstraintGeometry ret = (cPtr == IntPtr.Zero) ? null : new ConstraintGeometry(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintGeometry get() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_get(swigCPtr);
    ConstraintGeometry ret = (cPtr == IntPtr.Zero) ? null : new ConstraintGeometry(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_Not(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintGeometry release() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_release(swigCPtr);
    // The returned wrapper is non-owning. Whatever happens to the native reference's own hold on
    // the geometry is decided in native code.
    ConstraintGeometry ret = (cPtr == IntPtr.Zero) ? null : new ConstraintGeometry(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_forceClear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ConstraintGeometryRef rp) {
    // The C# handles of both wrappers stay unchanged; any exchange happens on the native side.
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_swap(swigCPtr, ConstraintGeometryRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transform() {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_transform(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldPosition(ulong index) {
    // This and each geometry query below pass the reference's handle, not a ConstraintGeometry
    // handle. Native code reads the geometry through it.
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldPosition1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldPosition1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldPosition2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldPosition2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldDirection(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldDirection(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldDirection1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldDirection1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldDirection2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getWorldDirection2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCmToPosition(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getCmToPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCmToPosition1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getCmToPosition1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCmToPosition2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getCmToPosition2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getSeparation() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getSeparation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RangeReal getAngleRange() {
    // Wrapped with ownership true, so this C# range releases its native copy when disposed.
    agx.RangeReal ret = new agx.RangeReal(cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getAngleRange(swigCPtr), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMinAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getMinAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMaxAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getMaxAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setConstraint(agx.Constraint constraint) {
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_setConstraint(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getConstraint__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      // Same as ConstraintGeometry.getConstraint: the pooled wrapper is repointed without
      // ownership, and a zero pointer yields null.
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void reference(IntPtr ptr) {
    // This reference-count and bookkeeping method, and the others down to getEnableUuidGeneration
    // except setUuid, skips the pending-exception check. A native error raised during them is not
    // rethrown here.
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Returns the count as native code reports it for this handle.
    return cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return cylaRiaSWIGPINVOKE.ConstraintGeometryRef_isFinished(swigCPtr);
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      // Unlike getConstraint, the pooled Uuid wrapper takes ownership, so it releases its native
      // Uuid when disposed. A zero pointer yields null.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    // The only bookkeeping setter here that checks for a pending native exception.
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    return cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getIndex(swigCPtr);
  }

  public void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    cylaRiaSWIGPINVOKE.ConstraintGeometryRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return cylaRiaSWIGPINVOKE.ConstraintGeometryRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
