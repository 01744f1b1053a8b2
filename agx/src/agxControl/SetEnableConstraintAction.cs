/*
 * Wraps a native constraint action that carries a bool saying whether the constraint should be
 * enabled. getEnabling and setEnabling read and write that flag on the native object, and every
 * call rethrows an exception the native side left pending. The default constructor owns its native
 * object, which Dispose releases through unreference.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetEnableConstraintAction : ConstraintAction {
  internal new HandleRef swigCPtr;

  internal SetEnableConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetEnableConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SetEnableConstraintAction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Only an owned, non-zero pointer is released, and ownership is cleared first so that Dispose
  /// can run twice. An owned object that is not reference counted throws here instead, before the
  /// handle is zeroed.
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

  public bool getEnabling() {
    bool ret = agxControlSWIGPINVOKE.SetEnableConstraintAction_getEnabling(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnabling(bool enable) {
    agxControlSWIGPINVOKE.SetEnableConstraintAction_setEnabling(swigCPtr, enable);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The typed implementation comes back as a non-owning bool callback handle, or as null when the
  /// native pointer is zero.
  /// </summary>
  public SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetEnableConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback1ActionImplementationT_bool_t(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning wrapper around a newly created native action. The pending check surfaces any failure in
  /// native creation.
  /// </summary>
  public SetEnableConstraintAction() : this(agxControlSWIGPINVOKE.new_SetEnableConstraintAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
