/*
 * Wraps two native dimension-state types derived from DimensionState. One exposes a single byte
 * slot; the other accepts a direction vector through a local setter and a world setter.
 * Construction, upcasting and disposal follow the same pattern as the other wrappers, with one
 * difference: an owned object that is not reference-counted is destroyed with a native delete_
 * call rather than raising an exception. Each method forwards to cylaRiaSWIGPINVOKE and then
 * rethrows any exception recorded there.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class AbstractDimensionState1Dof : DimensionState {
  private HandleRef swigCPtr;

  public AbstractDimensionState1Dof(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.AbstractDimensionState1Dof_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AbstractDimensionState1Dof obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.AbstractDimensionState1Dof_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Ownership is cleared before the delete, so a second Dispose cannot free the same native
        // object again.
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_AbstractDimensionState1Dof(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The value is read directly from native code; being a byte, it lies between 0 and 255.
  /// </summary>
  public virtual byte getSlot() {
    byte ret = cylaRiaSWIGPINVOKE.AbstractDimensionState1Dof_getSlot(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

public class AbstractDimensionState3Dof : DimensionState {
  private HandleRef swigCPtr;

  public AbstractDimensionState3Dof(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.AbstractDimensionState3Dof_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AbstractDimensionState3Dof obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.AbstractDimensionState3Dof_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_AbstractDimensionState3Dof(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The vector is handed to native code unchanged. Which setter is called, this one or
  /// setWorldDirection, selects the native routine that receives it.
  /// </summary>
  public virtual void setLocalDirection(agx.Vec3 direction) {
    cylaRiaSWIGPINVOKE.AbstractDimensionState3Dof_setLocalDirection(swigCPtr, direction);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setWorldDirection(agx.Vec3 direction) {
    cylaRiaSWIGPINVOKE.AbstractDimensionState3Dof_setWorldDirection(swigCPtr, direction);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
