/*
 * Wraps a native interface object that receives a simulation, an application, a scene decorator
 * and a name through setters. It returns a native int from getType and a native bool from
 * verifyAndApply, and links back to its ScriptContext. Objects go out as wrapped handles, with a
 * zero handle for null, and the name goes out as UTF-8 bytes. Every call rethrows a pending native
 * exception.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptContextInterface : agx.Referenced {
  private HandleRef swigCPtr;

  public ScriptContextInterface(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptContextInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptContextInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptContextInterface_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same disposal rules as the other reference-counted wrappers. An owned object without reference
  /// counting makes Dispose throw MethodAccessException before the handle is cleared.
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
  /// A null simulation is sent as a zero handle via agxSDK.Simulation.getCPtr; setApplication and
  /// setSceneDecorator do the same.
  /// </summary>
  public void setSimulation(agxSDK.Simulation simulation) {
    briviLorSWIGPINVOKE.ScriptContextInterface_setSimulation(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setApplication(agxOSG.ExampleApplication application) {
    briviLorSWIGPINVOKE.ScriptContextInterface_setApplication(swigCPtr, agxOSG.ExampleApplication.getCPtr(application));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSceneDecorator(agxOSG.SceneDecorator decorator) {
    briviLorSWIGPINVOKE.ScriptContextInterface_setSceneDecorator(swigCPtr, agxOSG.SceneDecorator.getCPtr(decorator));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    briviLorSWIGPINVOKE.ScriptContextInterface_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getType() {
    int ret = briviLorSWIGPINVOKE.ScriptContextInterface_getType(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged, after the pending-exception check.
  /// </summary>
  public bool verifyAndApply() {
    bool ret = briviLorSWIGPINVOKE.ScriptContextInterface_verifyAndApply(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new ScriptContext wrapper with cMemoryOwn false each call, or null when the native
  /// pointer is zero.
  /// </summary>
  public ScriptContext getContext() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptContextInterface_getContext(swigCPtr);
    ScriptContext ret = (cPtr == IntPtr.Zero) ? null : new ScriptContext(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
