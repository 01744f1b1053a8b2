/*
 * Wraps a native action and exposes its constraint through a pooled wrapper that does not own it.
 * The single constructor creates the native object and owns it. Disposal drops a reference for
 * reference-counted objects and clears the handle.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class SecondaryConstraintAction : Action {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base Action gets the upcast pointer, and swigCPtr keeps the derived one.
  /// </summary>
  public SecondaryConstraintAction(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SecondaryConstraintAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.SecondaryConstraintAction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before unreference, so repeated Dispose calls release the native object
  /// at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
	  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native side reports no constraint. The pending-exception check runs
  /// first, so a failed call takes nothing from the pool.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxControlSWIGPINVOKE.SecondaryConstraintAction_getConstraint(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    	if (cPtr != System.IntPtr.Zero) {
		ret = agx.Constraint.GetObjectPool().GetItem();
		// Passing false makes the pooled wrapper non-owning, so disposing it leaves the native
		// constraint untouched.
		ret.ReconfigurePooledObject(cPtr, false);
	}
    return ret;
  }

  public SecondaryConstraintAction() : this(agxControlSWIGPINVOKE.new_SecondaryConstraintAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
