/*
 * Wraps a native secondary constraint action that has no settable value. executeAction runs it on
 * the native side for a given time, and getTypedImplementation exposes its callback implementation
 * as a borrowed pointer. Members use this class's own pointer and rethrow any pending native
 * exception after each call.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SetLockPositionToCurrentConstraintAction : SecondaryConstraintAction {
  internal new HandleRef swigCPtr;

  internal SetLockPositionToCurrentConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetLockPositionToCurrentConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Gives back an owned, reference-counted native object through unreference after clearing
  /// ownership, so a second call is harmless. An owned object that is not reference counted throws
  /// instead, leaving the handle unchanged.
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

  /// <summary>
  /// Returns null for a zero pointer. Otherwise the wrapper is built with ownership false, so it
  /// never releases the implementation.
  /// </summary>
  public SWIGTYPE_p_agxControl__CallbackActionImplementation getTypedImplementation() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_getTypedImplementation__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxControl__CallbackActionImplementation ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxControl__CallbackActionImplementation(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native action is owned by this wrapper because of the true flag.
  /// </summary>
  public SetLockPositionToCurrentConstraintAction() : this(agxControlSWIGPINVOKE.new_SetLockPositionToCurrentConstraintAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the time is passed. Any failure during native execution comes back as the pending
  /// exception thrown just after the call.
  /// </summary>
  public void executeAction(double time) {
    agxControlSWIGPINVOKE.SetLockPositionToCurrentConstraintAction_executeAction(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
