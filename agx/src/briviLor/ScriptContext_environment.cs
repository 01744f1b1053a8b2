/*
 * Wraps a native environment object and exposes only getters. The simulation, application and
 * scene decorator come back as new wrappers constructed with cMemoryOwn false, or null where the
 * native pointer is zero. The name comes back as a string decoded from UTF-8. Every call rethrows
 * a pending native exception.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptContext_environment : agx.Referenced {
  private HandleRef swigCPtr;

  public ScriptContext_environment(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptContext_environment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptContext_environment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptContext_environment_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Releases through unreference for reference-counted objects. For owned objects without
  /// reference counting it throws MethodAccessException, skipping the handle reset.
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

  /// <summary>
  /// A zero native pointer gives null, so callers must check before use; the wrapper never owns the
  /// simulation.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContext_environment_getSimulation(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxOSG.ExampleApplication getApplication() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContext_environment_getApplication(swigCPtr);
    agxOSG.ExampleApplication ret = (cPtr == IntPtr.Zero) ? null : new agxOSG.ExampleApplication(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxOSG.SceneDecorator getSceneDecorator() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContext_environment_getSceneDecorator(swigCPtr);
    agxOSG.SceneDecorator ret = (cPtr == IntPtr.Zero) ? null : new agxOSG.SceneDecorator(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native UTF-8 result is decoded before the pending-exception check, so a pending exception
  /// is thrown after the string has been built.
  /// </summary>
  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ScriptContext_environment_getName(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
