/*
 * Lets .NET code receive unhandled-exception reports from native code. A listener built with the
 * parameterless constructor creates and owns a native object, then connects a callback so native
 * code can call an OnUnhandledException override. Wrappers built from an existing pointer skip
 * that connection. Dispose follows the same reference-count rules as the other wrappers.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptRuntimeListener : agx.Referenced {
  private HandleRef swigCPtr;

  public ScriptRuntimeListener(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptRuntimeListener_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScriptRuntimeListener obj) {
    // The cast makes the null test compare through the agx.Referenced type.
    return ((agx.Referenced) obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptRuntimeListener_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Ignore access violation during unreference
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Only this constructor connects the callback. It does so after the native object exists and
  /// after any pending exception has been thrown.
  /// </summary>
  public ScriptRuntimeListener() : this(briviLorSWIGPINVOKE.new_ScriptRuntimeListener(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base version forwards the message as UTF-8 bytes to the native implementation.
  /// </summary>
  public virtual void OnUnhandledException(string message, long line) {
    briviLorSWIGPINVOKE.ScriptRuntimeListener_OnUnhandledException(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(message), line);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReactiveScript getScript() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptRuntimeListener_getScript(swigCPtr);
    ReactiveScript ret = (cPtr == IntPtr.Zero) ? null : new ReactiveScript(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A delegate is created only when a subclass overrides OnUnhandledException; otherwise
  /// swigDelegate0 stays null and null is passed to native code.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("OnUnhandledException", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptRuntimeListener_0(SwigDirectorMethodOnUnhandledException);
    briviLorSWIGPINVOKE.ScriptRuntimeListener_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // A method declared in ScriptRuntimeListener itself gives false, since a type is not its own
    // subclass. An override in a class Derived gives DeclaringType Derived and true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptRuntimeListener));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Converts the UTF-8 message pointer back to a string before calling the override.
  /// </summary>
  private void SwigDirectorMethodOnUnhandledException(IntPtr message, long line) {
    OnUnhandledException(agx.agxSWIG.Utf8BytesToString(message), line);
  }

  public delegate void SwigDelegateScriptRuntimeListener_0(IntPtr message, long line);

  /// <summary>
  /// Kept in a field so the garbage collector does not reclaim the delegate while native code holds
  /// a pointer to it.
  /// </summary>
  private SwigDelegateScriptRuntimeListener_0 swigDelegate0;

  /// <summary>
  /// The exact parameter types used by the reflection lookup, so only an override with the
  /// signature (string, long) is matched.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(long) };
}
}
