/*
 * Wraps a native script console whose stdout and stderr output can be handled in managed code.
 * When a subclass overrides OnStdout or OnStderr, the constructor gives the native side matching
 * delegates. The native side calls these back with UTF-8 buffers, which are converted to strings
 * and dispatched to the override. The other methods forward to briviLorSWIGPINVOKE and rethrow any
 * pending native exception.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptConsole : agx.Referenced {
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept in fields so the delegates stay reachable as long as this console, while the native side
  /// may still call them. A field is null when the matching method is not overridden.
  /// </summary>
  private SwigDelegateScriptConsole_0 swigDelegate0;
  private SwigDelegateScriptConsole_1 swigDelegate1;

  public ScriptConsole(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptConsole_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptConsole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptConsole_SWIGUpcast(cPtr));
  }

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
        // For an owned object that is not reference counted, disposal throws MethodAccessException
        // after clearing ownership. In that case the handle reset and base disposal below are not
        // reached.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static bool EmbedIntoPython() {
    bool ret = briviLorSWIGPINVOKE.ScriptConsole_EmbedIntoPython();
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a native console, then connects the callbacks. The connect has to follow
  /// construction because it passes swigCPtr.
  /// </summary>
  public ScriptConsole() : this(briviLorSWIGPINVOKE.new_ScriptConsole(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  SwigDirectorConnect();}

  /// <summary>
  /// When a subclass overrides OnStdout, its base.OnStdout call lands here with the check true and
  /// uses the ScriptConsole_OnStdoutSwigExplicitScriptConsole entry. A plain ScriptConsole uses
  /// ScriptConsole_OnStdout. OnStderr mirrors this.
  /// </summary>
  public virtual void OnStdout(string buffer) {if (SwigDerivedClassHasMethod("OnStdout", swigMethodTypes0))
      briviLorSWIGPINVOKE.ScriptConsole_OnStdoutSwigExplicitScriptConsole(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(buffer)); else
      briviLorSWIGPINVOKE.ScriptConsole_OnStdout(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(buffer));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  public virtual void OnStderr(string buffer) {if (SwigDerivedClassHasMethod("OnStderr", swigMethodTypes1))
      briviLorSWIGPINVOKE.ScriptConsole_OnStderrSwigExplicitScriptConsole(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(buffer)); else
      briviLorSWIGPINVOKE.ScriptConsole_OnStderr(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(buffer));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Unlike the other methods, s is passed as a managed string rather than through
  /// StringToUtf8Bytes, and type goes through as a raw pointer.
  /// </summary>
  public void write(string s, IntPtr type) {
    briviLorSWIGPINVOKE.ScriptConsole_write(swigCPtr, s, type);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init() {
    briviLorSWIGPINVOKE.ScriptConsole_init(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_stdout() {
    briviLorSWIGPINVOKE.ScriptConsole_set_stdout(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset_stdout() {
    briviLorSWIGPINVOKE.ScriptConsole_reset_stdout(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set_stderr() {
    briviLorSWIGPINVOKE.ScriptConsole_set_stderr(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset_stderr() {
    briviLorSWIGPINVOKE.ScriptConsole_reset_stderr(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Example: for a subclass overriding only OnStderr, swigDelegate0 stays null and swigDelegate1
  /// is set, and both are passed to ScriptConsole_director_connect.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnStdout", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptConsole_0(SwigDirectorMethodOnStdout);
    if (SwigDerivedClassHasMethod("OnStderr", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScriptConsole_1(SwigDirectorMethodOnStderr);
    briviLorSWIGPINVOKE.ScriptConsole_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks up an instance method on the runtime type with exactly the given parameter types and
  /// reports whether its declaring type derives from ScriptConsole. For ScriptConsole itself the
  /// declaring type is ScriptConsole, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptConsole));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Callback target for native output: decodes the UTF-8 buffer and calls the virtual OnStdout,
  /// which dispatches to the subclass override.
  /// </summary>
  private void SwigDirectorMethodOnStdout(IntPtr buffer) {
    OnStdout(agx.agxSWIG.Utf8BytesToString(buffer));
  }

  private void SwigDirectorMethodOnStderr(IntPtr buffer) {
    OnStderr(agx.agxSWIG.Utf8BytesToString(buffer));
  }

  public delegate void SwigDelegateScriptConsole_0(IntPtr buffer);
  public delegate void SwigDelegateScriptConsole_1(IntPtr buffer);

  /// <summary>
  /// Signatures for the reflection lookup, one string parameter each; static, so they are built
  /// once.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
}

}
