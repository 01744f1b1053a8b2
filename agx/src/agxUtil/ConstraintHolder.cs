/*
 * Wraps a native ConstraintHolder, itself an agx.Constraint, that collects
 * ConstraintImplementation objects through add, remove and clear. Each method passes this object's
 * native pointer, plus the argument's pointer where there is one, to agxUtilSWIGPINVOKE. It then
 * rethrows any exception the native side flagged.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class ConstraintHolder : agx.Constraint {
  private HandleRef swigCPtr;

  /// <summary>
  /// The agx.Constraint base stores the upcast pointer, and swigCPtr keeps the one expected by the
  /// ConstraintHolder entry points.
  /// </summary>
  public ConstraintHolder(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.ConstraintHolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.ConstraintHolder_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Both branches act only when this wrapper owns a non-zero pointer. Otherwise Dispose just
  /// clears the handle and defers to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { this.unreference(); } catch (AccessViolationException) {}
        }
      }
      else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ConstraintHolder() : this(agxUtilSWIGPINVOKE.new_ConstraintHolder(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(agx.ConstraintImplementation constraint) {
    // A null constraint is sent as a zero pointer, and the bool result is whatever the native add
    // reports.
    bool ret = agxUtilSWIGPINVOKE.ConstraintHolder_add(swigCPtr, agx.ConstraintImplementation.getCPtr(constraint));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(agx.ConstraintImplementation constraint) {
    // remove mirrors add: the argument goes through getCPtr and the native bool is returned
    // unchanged.
    bool ret = agxUtilSWIGPINVOKE.ConstraintHolder_remove(swigCPtr, agx.ConstraintImplementation.getCPtr(constraint));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    agxUtilSWIGPINVOKE.ConstraintHolder_clear(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
