/*
 * Wraps a native manager exposed as an agxSDK.EventListener, whose methods add and remove Action
 * and operation objects, step them with a time value, clean up, and take over another manager's
 * actions. Each method forwards the stored handle through agxControlSWIGPINVOKE, then rethrows any
 * exception the native side left pending. Dispose either drops a reference or deletes an owned
 * native object outright.
 */
namespace agxControl {

using System;
using System.Runtime.InteropServices;

public class ActionManager : agxSDK.EventListener {
  private HandleRef swigCPtr;

  public ActionManager(IntPtr cPtr, bool cMemoryOwn) : base(agxControlSWIGPINVOKE.ActionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActionManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxControlSWIGPINVOKE.ActionManager_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())  {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Referenced objects are released by dropping this wrapper's reference. Ownership is
          // cleared first, so a second Dispose does nothing.
          try { unreference(); } catch(AccessViolationException) { }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned object that is not reference counted is deleted directly; wrappers built with
          // cMemoryOwn false skip this.
          agxControlSWIGPINVOKE.delete_ActionManager(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native manager is owned by this wrapper, so Dispose releases it.
  /// </summary>
  public ActionManager() : this(agxControlSWIGPINVOKE.new_ActionManager(), true) {
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool add(Action action) {
    // The bool comes straight from the native add. A null action is sent as a zero handle rather
    // than rejected here.
    bool ret = agxControlSWIGPINVOKE.ActionManager_add__SWIG_0(swigCPtr, Action.getCPtr(action));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Action action) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_remove__SWIG_0(swigCPtr, Action.getCPtr(action));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_add__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxControl__Operation operation) {
    bool ret = agxControlSWIGPINVOKE.ActionManager_remove__SWIG_1(swigCPtr, SWIGTYPE_p_agxControl__Operation.getCPtr(operation));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void cleanup() {
    agxControlSWIGPINVOKE.ActionManager_cleanup__SWIG_0(swigCPtr);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup(double newCurrentTime) {
    // This overload passes newCurrentTime to its own native entry point; the parameterless cleanup
    // calls a separate one.
    agxControlSWIGPINVOKE.ActionManager_cleanup__SWIG_1(swigCPtr, newCurrentTime);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepActions(double time) {
    agxControlSWIGPINVOKE.ActionManager_stepActions(swigCPtr, time);
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void takeActions(ActionManager other) {
    // A null other is sent as a zero handle, not checked here.
    agxControlSWIGPINVOKE.ActionManager_takeActions(swigCPtr, ActionManager.getCPtr(other));
    if (agxControlSWIGPINVOKE.SWIGPendingException.Pending) throw agxControlSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members get the values 0 and 1 in declaration order, so reordering them changes their integer
  /// values.
  /// </summary>
  public enum EventType {
    ACTION,
    OPERATION
  }

  public enum Endpoint {
    OPERATION_BEGIN,
    OPERATION_END
  }

}

}
