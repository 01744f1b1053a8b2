/*
 * Wraps a native EventSensorAction as a subclass of Action, keeping its own derived pointer while
 * the base holds the upcast one. Dispose releases an owned instance through unreference() when it
 * is reference-counted, or by direct native deletion otherwise. It then zeroes the handle and
 * disposes the base. getEventSensor returns the sensor the action refers to.
 */
using System;
using System.Runtime.InteropServices;

namespace agxControl {

public class EventSensorAction : Action {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  public EventSensorAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.EventSensorAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static new global::System.Runtime.InteropServices.HandleRef getCPtr(EventSensorAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    // The base is given the upcast form of the new pointer, so both layers keep referring to one
    // native object.
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.EventSensorAction_SWIGUpcast(cPtr));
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
          // Because ownership is cleared first and the handle is zeroed afterwards, a later
          // Dispose call skips this branch.
          agxControlSWIGPINVOKE.delete_EventSensorAction(swigCPtr);
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public EventSensor getEventSensor() {
    global::System.IntPtr cPtr = agxControlSWIGPINVOKE.EventSensorAction_getEventSensor(swigCPtr);
    // A zero pointer yields null. Otherwise a new non-owning EventSensor wrapper is built, so each
    // call creates a distinct C# object.
    EventSensor ret = (cPtr == global::System.IntPtr.Zero) ? null : new EventSensor(cPtr, false);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventSensorAction() : this(agxControlSWIGPINVOKE.new_EventSensorAction(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
