/*
 * Wraps a native controller-constraint geometry object so managed code can query it and rebind it
 * to a constraint and controller. Each method passes this wrapper's handle to a matching
 * cylaRiaSWIGPINVOKE entry point. It then checks SWIGPendingException and rethrows any error the
 * native side recorded, so a failed call surfaces as a managed exception rather than a meaningless
 * return value. The wrapper keeps its own handle next to the base class's upcast handle, and the
 * two must be updated together. Dispose releases an owned native object once and then clears both
 * handles.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class ControllerConstraintGeometry : global::cylaRia.ConstraintGeometry {
  /// <summary>
  /// Handle to the native object typed as this class. The base class holds the upcast pointer to
  /// the same object, which may differ in address, so neither can stand in for the other.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and this class keeps the original. cMemoryOwn decides
  /// whether Dispose releases the native object.
  /// </summary>
  public ControllerConstraintGeometry(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side failing on a null reference.
  /// </summary>
  public static HandleRef getCPtr(ControllerConstraintGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinding must replace both handles. Updating only this one would leave calls made through the
  /// base class on the old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock on the instance keeps two concurrent Dispose calls from both releasing the same
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          // Ownership is cleared before releasing. A second Dispose then skips the release, even
          // if unreference() threw an access violation the first time.
          swigCMemOwn = false;
          try {
unreference();
          }
          catch (System.AccessViolationException) {
            // contents already deleted
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ControllerConstraintGeometry(swigCPtr);
        }
      }
      // The handle is zeroed before the base disposes, so any later call through this wrapper
      // passes a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns. A construction error reported natively is
  /// rethrown only after the pointer has already been wrapped.
  /// </summary>
  public ControllerConstraintGeometry() : this(cylaRiaSWIGPINVOKE.new_ControllerConstraintGeometry__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null arguments reach the native constructor as zero handles, because getCPtr maps null to
  /// IntPtr.Zero.
  /// </summary>
  public ControllerConstraintGeometry(agx.Constraint constraint, agx.BasicControllerConstraint controller) : this(cylaRiaSWIGPINVOKE.new_ControllerConstraintGeometry__SWIG_1(agx.Constraint.getCPtr(constraint), agx.BasicControllerConstraint.getCPtr(controller)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void transform() {
    cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_transform(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed to native code without any managed range check. The same holds for
  /// getWorldDirection and getCmToPosition.
  /// </summary>
  public override agx.Vec3 getWorldPosition(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getWorldPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getWorldDirection(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getWorldDirection(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getCmToPosition(ulong index) {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getCmToPosition(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Vec3 getSeparation() {
    agx.Vec3 ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getSeparation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getAngle() {
    double ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.RangeReal getAngleRange() {
    // Passing true makes the returned RangeReal own its native object, so disposing it releases
    // that object.
    agx.RangeReal ret = new agx.RangeReal(cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getAngleRange(swigCPtr), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getMinAngle() {
    double ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getMinAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getMaxAngle() {
    double ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getMaxAngle(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool setConstraint(agx.Constraint constraint) {
    bool ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_setConstraint__SWIG_0(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload binds constraint and controller in one native call. It is not an override, so a
  /// call through a ConstraintGeometry reference reaches only the one-argument form.
  /// </summary>
  public bool setConstraint(agx.Constraint constraint, agx.BasicControllerConstraint controller) {
    bool ret = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_setConstraint__SWIG_1(swigCPtr, agx.Constraint.getCPtr(constraint), agx.BasicControllerConstraint.getCPtr(controller));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override agx.Constraint getConstraint() {
    // A zero pointer yields null. Otherwise a pooled Constraint wrapper is rebound to the pointer
    // without ownership, so disposing it does not release the constraint.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getConstraint__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.BasicControllerConstraint getController() {
    // Same pattern as getConstraint: null for a zero pointer, otherwise a pooled, non-owning
    // BasicControllerConstraint wrapper.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getController__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.BasicControllerConstraint ret = null;
    if(cPtr != System.IntPtr.Zero)
    {
      ret = agx.BasicControllerConstraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.ConstraintAngleBasedData getAngleData() {
    // Passing false means this wrapper does not own the native data, so disposing it does not free
    // that data.
    agx.ConstraintAngleBasedData ret = new agx.ConstraintAngleBasedData(cylaRiaSWIGPINVOKE.ControllerConstraintGeometry_getAngleData(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
