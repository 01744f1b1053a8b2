/*
 * Wraps a native time governor whose time step can be set and read; unlike the Thread and
 * TaskGroup wrappers, its Dispose can delete an owned non-referenced native object directly. Both
 * public constructors take ownership of the native object they create.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TimeGovernor : Referenced {
  private HandleRef swigCPtr;

  public TimeGovernor(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TimeGovernor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TimeGovernor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TimeGovernor_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Referenced objects drop one native reference instead of being deleted, with access
      // violations from unreference swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // The flag is cleared before deletion so a repeated Dispose cannot delete the same
          // native object twice.
          agxSWIGPINVOKE.delete_TimeGovernor(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public TimeGovernor() : this(agxSWIGPINVOKE.new_TimeGovernor__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clock wrapper's handle is passed to the native constructor; a null clock maps to a zero
  /// pointer through getCPtr.
  /// </summary>
  public TimeGovernor(SWIGTYPE_p_agx__ClockRef clock) : this(agxSWIGPINVOKE.new_TimeGovernor__SWIG_1(SWIGTYPE_p_agx__ClockRef.getCPtr(clock)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass can replace how the step is stored; this version forwards h to native
  /// code unchecked.
  /// </summary>
  public virtual void setTimeStep(double h) {
    agxSWIGPINVOKE.TimeGovernor_setTimeStep(swigCPtr, h);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getTimeStep() {
    double ret = agxSWIGPINVOKE.TimeGovernor_getTimeStep(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
