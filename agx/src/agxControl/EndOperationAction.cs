/*
 * Wraps a native EndOperationAction as a subclass of Action, created either with a time argument
 * or without one. The base receives an upcast pointer and this class keeps the derived one, and
 * both are updated together when the wrapper is re-pointed. Disposal releases reference-counted
 * instances through unreference() and cannot delete any other owned instance.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class EndOperationAction : Action {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public EndOperationAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EndOperationAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(EndOperationAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.EndOperationAction_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { this.unreference(); } catch (global::System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // The exception leaves the lock before the handle is zeroed and before base.Dispose
          // runs, so the wrapper keeps its pointer but no longer claims ownership.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each overload maps to its own native constructor, and the new instance is owned by this
  /// wrapper (cMemoryOwn true).
  /// </summary>
  public EndOperationAction(double time) : this(agxControlSWIGPINVOKE.new_EndOperationAction__SWIG_0(time), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EndOperationAction() : this(agxControlSWIGPINVOKE.new_EndOperationAction__SWIG_1(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
