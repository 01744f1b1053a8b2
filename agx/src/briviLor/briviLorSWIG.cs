/*
 * Exposes native script-environment calls as static C# members, each forwarding to
 * briviLorSWIGPINVOKE. Every wrapper method makes its native call, then checks for an exception
 * the native side left pending during that call, and throws it before returning, so a native
 * failure surfaces as a managed exception rather than as the returned value.
 */
namespace briviLor {
using System;

public class briviLorSWIG {
  /// <summary>
  /// These constants are read from native code once, when the class is first initialized, not on
  /// each access.
  /// </summary>
  public static readonly int BRIVILOR_SCRIPTIDEDATA_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTIDEDATA_H_get();
  public static readonly int BRIVILOR_SCRIPTIDEINTERPRETER_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTIDEINTERPRETER_H_get();
  public static readonly int BRIVILOR_SCRIPTIDEAUTOCOMPLETE_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTIDEAUTOCOMPLETE_H_get();
  public static readonly int BRIVILOR_SCRIPTIDE_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTIDE_H_get();
  public static readonly int BRIVILOR_SCRIPTRUNTIMELISTENER_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTRUNTIMELISTENER_H_get();
  public static readonly int BRIVILOR_SCRIPTCONSOLE_H = briviLorSWIGPINVOKE.BRIVILOR_SCRIPTCONSOLE_H_get();
  public static readonly int BRIVILOR_REACTIVECRIPT_H = briviLorSWIGPINVOKE.BRIVILOR_REACTIVECRIPT_H_get();

  public static ScriptContext getContext() {
    IntPtr cPtr = briviLorSWIGPINVOKE.getContext();
    // A zero pointer becomes null rather than a wrapper around an invalid address; the
    // pending-exception check still runs afterwards.
    ScriptContext ret = (cPtr == IntPtr.Zero) ? null : new ScriptContext(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool scriptIsAttached() {
    bool ret = briviLorSWIGPINVOKE.scriptIsAttached();
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool doFile(string path) {
    bool ret = briviLorSWIGPINVOKE.doFile(path);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
