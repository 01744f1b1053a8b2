/*
 * Wraps a native constraint geometry object for C#, holding its native pointer and forwarding each
 * query to cylaRiaSWIGPINVOKE. Each query method passes the stored handle to a native function,
 * checks the pending-exception slot, and rethrows any error raised on the native side before
 * returning. Lifetime follows agx.Referenced: the constructor hands the upcast pointer to the base
 * class and keeps the derived pointer here. Dispose either drops a reference or deletes the native
 * object, depending on isReferencedClass. Constraint results come from agx.Constraint's object
 * pool as non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class ConstraintGeometry : agx.Referenced {
  /// <summary>
  /// Pointer to the native object as this type. The base class keeps a separately upcast pointer,
  /// so the two must always be updated together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base-class view, which need not equal cPtr.
  /// cMemoryOwn decides whether Dispose may release the native object.
  /// </summary>
  public ConstraintGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ConstraintGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintGeometry obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // C# side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method. It resets the derived handle first and then the base's upcast handle,
  /// so both views point at the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ConstraintGeometry_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Locking makes concurrent Dispose calls on one wrapper run one at a time.
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference, not by
      // deleting them, so other holders keep the object alive.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release, so a repeated Dispose finds nothing to
          // release. swigCMemOwn is inherited, since this class does not declare it.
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
          cylaRiaSWIGPINVOKE.delete_ConstraintGeometry(swigCPtr);
        }
      }
      // The handle is zeroed even when this wrapper did not own the object, so any later call
      // passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_isValid(swigCPtr);
    // Native errors are stored in a pending slot rather than thrown across the native boundary.
    // Checking right after the call rethrows them here and discards ret. Every method below in
    // this class follows the same pattern.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void transform() {
    cylaRiaSWIGPINVOKE.ConstraintGeometry_transform(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is passed unchanged to native code, with no range check on this side.
  /// </summary>
  public virtual agx.Vec3 getWorldPosition(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldPosition1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldPosition1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldPosition2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldPosition2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getWorldDirection(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldDirection(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldDirection1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldDirection1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldDirection2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getWorldDirection2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getCmToPosition(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getCmToPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCmToPosition1() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getCmToPosition1(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCmToPosition2() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getCmToPosition2(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getSeparation() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getSeparation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.RangeReal getAngleRange() {
    // The returned native range is wrapped with ownership true, so this C# object releases that
    // native range when disposed.
    agx.RangeReal ret = new agx.RangeReal(cylaRiaSWIGPINVOKE.ConstraintGeometry_getAngleRange(swigCPtr), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMinAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getMinAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMaxAngle() {
    double ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_getMaxAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setConstraint(agx.Constraint constraint) {
    // A null constraint becomes a zero handle through getCPtr. The bool result comes straight from
    // native code.
    bool ret = cylaRiaSWIGPINVOKE.ConstraintGeometry_setConstraint(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Constraint getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConstraintGeometry_getConstraint__SWIG_0(swigCPtr);
    // The exception check runs before wrapping, so no pooled object is taken when the native call
    // failed.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      // A recycled pool wrapper is repointed at the native constraint without ownership, so
      // disposing it leaves the constraint alive. A zero pointer yields null instead.
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
