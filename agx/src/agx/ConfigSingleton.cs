/*
 * Gives static access to a native configuration singleton through loadDefaultConfiguration and two
 * getters, settings and cfg, each returning an agxCFG.ConfigScript wrapper. Those wrappers do not
 * own their native script and are null when the native call returns zero. Every call checks
 * SWIGPendingException afterwards and rethrows a recorded native error.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConfigSingleton : Singleton {
  private HandleRef swigCPtr;

  public ConfigSingleton(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConfigSingleton_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConfigSingleton obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConfigSingleton_SWIGUpcast(cPtr));
  }
  

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // An owned instance that is not reference-counted has no public native destructor, so
          // Dispose throws instead of deleting it.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static void loadDefaultConfiguration() {
    agxSWIGPINVOKE.ConfigSingleton_loadDefaultConfiguration();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a fresh non-owning wrapper around whatever pointer the native side returns.
  /// </summary>
  public static agxCFG.ConfigScript settings() {
    IntPtr cPtr = agxSWIGPINVOKE.ConfigSingleton_settings();
    agxCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static agxCFG.ConfigScript cfg() {
    IntPtr cPtr = agxSWIGPINVOKE.ConfigSingleton_cfg();
    agxCFG.ConfigScript ret = (cPtr == IntPtr.Zero) ? null : new agxCFG.ConfigScript(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
