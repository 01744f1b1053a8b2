/*
 * Wraps a native constraint action that holds a damping value, with a setter that applies either
 * to the whole constraint or to one degree of freedom given by index. Each call passes this
 * class's pointer to agxControlSWIGPINVOKE and then throws any exception the native layer left
 * pending. The default constructor owns its native action and Dispose releases it through
 * unreference.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetDampingConstraintAction : ConstraintAction {
  internal new HandleRef swigCPtr;

  internal SetDampingConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetDampingConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SetDampingConstraintAction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clears ownership before unreference, so a repeated Dispose sees nothing to release. For an
  /// owned object that is not reference counted it throws instead of freeing it, and the handle
  /// reset below is skipped.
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

  public double getDamping() {
    double ret = agxControlSWIGPINVOKE.SetDampingConstraintAction_getDamping(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double newDamping) {
    agxControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_0(swigCPtr, newDamping);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index form passes dof straight through, and any range check happens natively. The
  /// one-argument form uses a different native entry point with no index.
  /// </summary>
  public void setDamping(double newDamping, int dof) {
    agxControlSWIGPINVOKE.SetDampingConstraintAction_setDamping__SWIG_1(swigCPtr, newDamping, dof);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer gives null. Otherwise the caller gets a non-owning double-and-int
  /// callback handle that is never freed from this side.
  /// </summary>
  public SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetDampingConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__Callback2ActionImplementationT_double_int_t(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The true flag gives this wrapper ownership of the new native action, so Dispose will
  /// unreference it.
  /// </summary>
  public SetDampingConstraintAction() : this(agxControlSWIGPINVOKE.new_SetDampingConstraintAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
