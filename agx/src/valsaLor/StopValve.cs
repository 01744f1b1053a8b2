/*
 * Exposes a native stop valve, derived from FlowUnit, through P/Invoke. Constructors create and
 * own the native object from length, area and density, with or without an initial State; setters
 * and getters pass the State as an int and cast the result back. Disposal follows the same pattern
 * as the other wrappers, and an owned, non-referenced instance throws instead of being freed.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class StopValve : FlowUnit {
  internal new HandleRef swigCPtr;

  public StopValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.StopValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StopValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.StopValve_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;       
          try
          {
            unreference();
          }
          catch(System.AccessViolationException)
          {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Reached only for an owned object; the flag is cleared first, so a second Dispose does
          // not throw again.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public StopValve(double length, double area, double density, StopValve.State state) : this(valsaLorSWIGPINVOKE.new_StopValve__SWIG_0(length, area, density, (int)state), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload that takes no state argument.
  /// </summary>
  public StopValve(double length, double area, double density) : this(valsaLorSWIGPINVOKE.new_StopValve__SWIG_1(length, area, density), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Names share values: BOTH equals OPEN (3) and NONE equals CLOSED (0), so a getState result of 3
  /// cannot tell OPEN from BOTH, and an int such as 1 still casts without error.
  /// </summary>
  public enum State {
      OPEN = 3,
      CLOSED = 0,
      BOTH = OPEN,
      NONE = 0
  }

  public void setState(StopValve.State state) {
    valsaLorSWIGPINVOKE.StopValve_setState(swigCPtr, (int)state);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StopValve.State getState() {
    StopValve.State ret = (StopValve.State)valsaLorSWIGPINVOKE.StopValve_getState(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAllowedDirection(StopValve.State state) {
    valsaLorSWIGPINVOKE.StopValve_setAllowedDirection(swigCPtr, (int)state);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StopValve.State getAllowedDirection() {
    StopValve.State ret = (StopValve.State)valsaLorSWIGPINVOKE.StopValve_getAllowedDirection(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_valsaLor__FlowBlockConstraint getFlowBlockConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.StopValve_getFlowBlockConstraint(swigCPtr);
    // The wrapper does not own the constraint and is null when native code returns a zero pointer.
    SWIGTYPE_p_valsaLor__FlowBlockConstraint ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_valsaLor__FlowBlockConstraint(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
