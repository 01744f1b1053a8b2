/*
 * Wraps a native constraint action that stores a compliance value, which can be read and set
 * either as a single value or for one degree of freedom. Calls go through agxControlSWIGPINVOKE
 * with this class's own pointer, and any exception the native call left pending is rethrown right
 * after it. The default constructor owns its native object, and Dispose gives it back through
 * unreference.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetComplianceConstraintAction : ConstraintAction {
  internal new HandleRef swigCPtr;

  internal SetComplianceConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetComplianceConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SetComplianceConstraintAction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases only when this wrapper owns a non-zero pointer. Ownership is dropped first so a
  /// second call does nothing. An owned object that is not reference counted makes this throw
  /// instead, which skips the handle reset and the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              this.unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public double getCompliance() {
    double ret = agxControlSWIGPINVOKE.SetComplianceConstraintAction_getCompliance(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCompliance(double newCompliance) {
    agxControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_0(swigCPtr, newCompliance);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dof index goes to native code unchecked, so the native side decides which values are
  /// valid. The single-argument overload calls a separate native entry point that takes no index.
  /// </summary>
  public void setCompliance(double newCompliance, int dof) {
    agxControlSWIGPINVOKE.SetComplianceConstraintAction_setCompliance__SWIG_1(swigCPtr, newCompliance, dof);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed handle to the typed double-and-int callback implementation, or null for a
  /// zero pointer. The handle has no Dispose, so nothing is released through it.
  /// </summary>
  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetComplianceConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native action. The pending check turns a failure during native creation
  /// into a thrown exception.
  /// </summary>
  public SetComplianceConstraintAction() : this(agxControlSWIGPINVOKE.new_SetComplianceConstraintAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
