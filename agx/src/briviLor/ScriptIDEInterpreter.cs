/*
 * Wraps a native script interpreter so that C# code can call it and, by subclassing, receive its
 * callbacks. The no-argument constructor creates and owns the native object, then
 * SwigDirectorConnect uses reflection to find which of the eight virtual methods the runtime type
 * overrides. It builds delegates only for those and hands all eight delegate fields to the native
 * side, so overridden callbacks reach C# through the private SwigDirectorMethod trampolines. After
 * each native call the pending-exception slot is checked, so a native error is rethrown as a C#
 * exception right after that call.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

public class ScriptIDEInterpreter : agx.Referenced {
  /// <summary>
  /// Handle to the native object as this type; the base class is given the pointer converted by
  /// ScriptIDEInterpreter_SWIGUpcast, so the two handles may hold different addresses.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native object; the base stores
  /// it as swigCMemOwn, which Dispose reads.
  /// </summary>
  public ScriptIDEInterpreter(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptIDEInterpreter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null, so a null interpreter can be passed to native calls such as
  /// ScriptIDERef.setInterpreter.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDEInterpreter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are updated together; changing only one would leave this class and its base
  /// pointing at different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptIDEInterpreter_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Clears swigCMemOwn before the native call, so under the lock ownership is released at most
  /// once. Reference-counted objects drop one reference through unreference. An owned object of any
  /// other kind makes this throw MethodAccessException, in which case the handle is not zeroed and
  /// base.Dispose does not run.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
        if(isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              this.unreference();
            }
            catch (System.AccessViolationException) {
              // Ignore "System.AccessViolationException: Attempted to read or write protected memory." that is occasionally thrown on shutdown.
            }
          }
        } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The director link is made only after the pending-exception check, so callbacks are wired to a
  /// native object whose creation did not fail.
  /// </summary>
  public ScriptIDEInterpreter() : this(briviLorSWIGPINVOKE.new_ScriptIDEInterpreter(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Called directly, each of these virtual callbacks runs the native implementation; an override
  /// in a subclass is what the delegate registered in SwigDirectorConnect reaches.
  /// </summary>
  public virtual void onException() {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_onException(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onStarted() {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_onStarted(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onSuspended() {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_onSuspended(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onAbort() {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_onAbort(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onBreakpoint(int line) {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_onBreakpoint(swigCPtr, line);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isEnabled() {
    // When a subclass overrides isEnabled, the explicit entry point calls the native base
    // implementation directly. A base.isEnabled() call inside the override therefore does not loop
    // back through the director into the override.
    bool ret = (SwigDerivedClassHasMethod("isEnabled", swigMethodTypes5)) ? briviLorSWIGPINVOKE.ScriptIDEInterpreter_isEnabledSwigExplicitScriptIDEInterpreter(swigCPtr) : briviLorSWIGPINVOKE.ScriptIDEInterpreter_isEnabled(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnabled(bool enable) {
    // swigMethodTypes6 ({bool}) and swigMethodTypes7 (empty) let the reflection check tell the two
    // setEnabled overloads apart, each choosing its own explicit or plain entry point.
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes6)) briviLorSWIGPINVOKE.ScriptIDEInterpreter_setEnabledSwigExplicitScriptIDEInterpreter__SWIG_0(swigCPtr, enable); else briviLorSWIGPINVOKE.ScriptIDEInterpreter_setEnabled__SWIG_0(swigCPtr, enable);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setEnabled() {
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes7)) briviLorSWIGPINVOKE.ScriptIDEInterpreter_setEnabledSwigExplicitScriptIDEInterpreter__SWIG_1(swigCPtr); else briviLorSWIGPINVOKE.ScriptIDEInterpreter_setEnabled__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// start and stop are not virtual and have no director path; they always go straight to the
  /// native methods.
  /// </summary>
  public void start(bool restart) {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_start(swigCPtr, restart);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stop() {
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_stop(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs once, after the native object exists. Delegates for methods the runtime type does not
  /// override stay null. The created delegates are kept in fields so the garbage collector cannot
  /// reclaim them while native code holds their function pointers.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("onException", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptIDEInterpreter_0(SwigDirectorMethodonException);
    if (SwigDerivedClassHasMethod("onStarted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScriptIDEInterpreter_1(SwigDirectorMethodonStarted);
    if (SwigDerivedClassHasMethod("onSuspended", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScriptIDEInterpreter_2(SwigDirectorMethodonSuspended);
    if (SwigDerivedClassHasMethod("onAbort", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScriptIDEInterpreter_3(SwigDirectorMethodonAbort);
    if (SwigDerivedClassHasMethod("onBreakpoint", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScriptIDEInterpreter_4(SwigDirectorMethodonBreakpoint);
    if (SwigDerivedClassHasMethod("isEnabled", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScriptIDEInterpreter_5(SwigDirectorMethodisEnabled);
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateScriptIDEInterpreter_6(SwigDirectorMethodsetEnabled__SWIG_0);
    if (SwigDerivedClassHasMethod("setEnabled", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateScriptIDEInterpreter_7(SwigDirectorMethodsetEnabled__SWIG_1);
    briviLorSWIGPINVOKE.ScriptIDEInterpreter_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7);
  }

  /// <summary>
  /// Looks up the method on the runtime type by exact parameter types, public or not. It reports
  /// true only when the declaring type is a proper subclass. For a plain ScriptIDEInterpreter the
  /// declaring type is the class itself, so onStarted gives false; for MyInterp :
  /// ScriptIDEInterpreter overriding onStarted, GetMethod finds MyInterp.onStarted and the result
  /// is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptIDEInterpreter));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The delegates wrap these trampolines; each calls the virtual method, so dispatch lands in the
  /// subclass override.
  /// </summary>
  private void SwigDirectorMethodonException() {
    onException();
  }

  private void SwigDirectorMethodonStarted() {
    onStarted();
  }

  private void SwigDirectorMethodonSuspended() {
    onSuspended();
  }

  private void SwigDirectorMethodonAbort() {
    onAbort();
  }

  private void SwigDirectorMethodonBreakpoint(int line) {
    onBreakpoint(line);
  }

  private bool SwigDirectorMethodisEnabled() {
    return isEnabled();
  }

  private void SwigDirectorMethodsetEnabled__SWIG_0(bool enable) {
    setEnabled(enable);
  }

  private void SwigDirectorMethodsetEnabled__SWIG_1() {
    setEnabled();
  }

  /// <summary>
  /// Delegate signatures match the callbacks: _4 carries the breakpoint line, _5 returns the
  /// enabled flag and _6 carries the enable argument.
  /// </summary>
  public delegate void SwigDelegateScriptIDEInterpreter_0();
  public delegate void SwigDelegateScriptIDEInterpreter_1();
  public delegate void SwigDelegateScriptIDEInterpreter_2();
  public delegate void SwigDelegateScriptIDEInterpreter_3();
  public delegate void SwigDelegateScriptIDEInterpreter_4(int line);
  public delegate bool SwigDelegateScriptIDEInterpreter_5();
  public delegate void SwigDelegateScriptIDEInterpreter_6(bool enable);
  public delegate void SwigDelegateScriptIDEInterpreter_7();

  private SwigDelegateScriptIDEInterpreter_0 swigDelegate0;
  private SwigDelegateScriptIDEInterpreter_1 swigDelegate1;
  private SwigDelegateScriptIDEInterpreter_2 swigDelegate2;
  private SwigDelegateScriptIDEInterpreter_3 swigDelegate3;
  private SwigDelegateScriptIDEInterpreter_4 swigDelegate4;
  private SwigDelegateScriptIDEInterpreter_5 swigDelegate5;
  private SwigDelegateScriptIDEInterpreter_6 swigDelegate6;
  private SwigDelegateScriptIDEInterpreter_7 swigDelegate7;

  /// <summary>
  /// Parameter-type arrays for the GetMethod lookups, in the same index order as the delegates and
  /// SwigDirectorConnect's checks.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] {  };
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] {  };
  private static Type[] swigMethodTypes3 = new Type[] {  };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes5 = new Type[] {  };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes7 = new Type[] {  };
}

}
