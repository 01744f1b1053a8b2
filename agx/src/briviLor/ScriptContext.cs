/*
 * Wraps a native script context that holds an interface object and an environment, reached through
 * getInterface, setInterface and the environment property. Each getter returns a new wrapper that
 * does not own the native object, or null for a zero pointer. Setters pass the wrapped handle, or
 * a zero handle for null. Every call rethrows a pending native exception.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptContext : agx.Referenced {
  private HandleRef swigCPtr;

  public ScriptContext(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptContext_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The reference-counted branch releases through unreference and ignores an
  /// AccessViolationException. The owned, non-reference-counted branch throws MethodAccessException
  /// before the handle is cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public ScriptContextInterface getInterface() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContext_getInterface(swigCPtr);
    // Built with cMemoryOwn false, so disposing the returned wrapper leaves the native interface
    // to its owner.
    ScriptContextInterface ret = (cPtr == IntPtr.Zero) ? null : new ScriptContextInterface(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterface(ScriptContextInterface i) {
    briviLorSWIGPINVOKE.ScriptContext_setInterface(swigCPtr, ScriptContextInterface.getCPtr(i));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each read builds a new wrapper over the native pointer, so two reads give two distinct managed
  /// objects. Assigning null sends a zero handle.
  /// </summary>
  public ScriptContext_environment environment {
    set {
      briviLorSWIGPINVOKE.ScriptContext_environment_set(swigCPtr, ScriptContext_environment.getCPtr(value));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContext_environment_get(swigCPtr);
      ScriptContext_environment ret = (cPtr == IntPtr.Zero) ? null : new ScriptContext_environment(cPtr, false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
