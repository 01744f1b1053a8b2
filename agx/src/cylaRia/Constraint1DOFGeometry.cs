/*
 * Wraps a native geometry for single-degree-of-freedom constraints on top of
 * ControllerConstraintGeometry. It keeps its own pointer to the derived native object, while the
 * base class receives an upcast pointer, so both must change together. Disposal releases this
 * level first and then runs the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {
public class Constraint1DOFGeometry : ControllerConstraintGeometry {
  /// <summary>
  /// Hides the base field and holds the derived native address used by this class's own calls.
  /// </summary>
  private new HandleRef swigCPtr;

  public Constraint1DOFGeometry(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Constraint1DOFGeometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint1DOFGeometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Updates both pointers so this class and the base keep addressing the same native object.
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Constraint1DOFGeometry_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is inherited, so clearing it here is visible to the base Dispose called at
  /// the end.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }catch (AccessViolationException){}
        }
      }
      else{
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_Constraint1DOFGeometry(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public Constraint1DOFGeometry() : this(cylaRiaSWIGPINVOKE.new_Constraint1DOFGeometry__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the geometry around an existing constraint; a null constraint passes a zero pointer.
  /// </summary>
  public Constraint1DOFGeometry(agx.Constraint1DOF constraint) : this(cylaRiaSWIGPINVOKE.new_Constraint1DOFGeometry__SWIG_1(agx.Constraint1DOF.getCPtr(constraint)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.Constraint1DOFGeometry_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any agx.Constraint and returns the native boolean result unchanged.
  /// </summary>
  public override bool setConstraint(agx.Constraint constraint) {
    bool ret = cylaRiaSWIGPINVOKE.Constraint1DOFGeometry_setConstraint(swigCPtr, agx.Constraint.getCPtr(constraint));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
