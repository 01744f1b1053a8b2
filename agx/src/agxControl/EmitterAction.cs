/*
 * Wraps a native EmitterAction as a subclass of Action. The base is given an upcast pointer, while
 * this class keeps the derived pointer for its own native calls. Dispose releases the native
 * object either through unreference() or by direct deletion, then hands on to the base. getEmitter
 * exposes the action's emitter without taking ownership of it.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class EmitterAction : Action {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public EmitterAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EmitterAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(EmitterAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // Both layers must point at the same native object, so the base is re-pointed with the upcast
    // of the new pointer.
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.EmitterAction_SWIGUpcast(cPtr));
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
          // Unlike EndOperationAction, which throws in this branch, an owned instance that is not
          // reference-counted is deleted directly here.
          agxControlSWIGPINVOKE.delete_EmitterAction(swigCPtr);
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public agx.Emitter getEmitter() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EmitterAction_getEmitter(swigCPtr);
    // A zero pointer maps to null. Otherwise the Emitter wrapper is created with ownership false,
    // so it does not take over the emitter's lifetime.
    agx.Emitter ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Emitter(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EmitterAction() : this(agxControlSWIGPINVOKE.new_EmitterAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
