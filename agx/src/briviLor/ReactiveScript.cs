/*
 * Wraps a native reactive script so managed code can give it source text or a file, attach a
 * console and a runtime listener, read back error state and forward step-event callbacks. Every
 * method passes swigCPtr to a briviLorSWIGPINVOKE entry point. If the native side recorded a
 * pending exception, the method then retrieves and throws it, so native failures surface as
 * managed exceptions right after the call. Strings go out as UTF-8 bytes and come back through
 * Utf8BytesToString. Objects returned by getters are new wrappers that do not own the native
 * memory.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The StepEventListener base keeps its own upcast copy of the native pointer, while this class
/// keeps the raw one; both must always refer to the same native object.
/// </summary>
public class ReactiveScript : agxSDK.StepEventListener {
  /// <summary>
  /// Raw native pointer used for every ReactiveScript call; replaced by a zero handle on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ReactiveScript_SWIGUpcast. cMemoryOwn decides
  /// whether Dispose may release the native object.
  /// </summary>
  public ReactiveScript(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ReactiveScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null script yields a zero handle, so a null argument reaches the native call as a null
  /// pointer instead of failing here.
  /// </summary>
  public static HandleRef getCPtr(ReactiveScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the raw handle and the base's upcast handle; changing only one would leave base
  /// methods and these methods working on different objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ReactiveScript_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so concurrent disposals serialize. swigCMemOwn is cleared before the
  /// release, so a second Dispose skips the release and only resets the handle again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects are released with unreference() rather than deleted. An
      // AccessViolationException raised there is caught, so the handle reset and base disposal
      // still run.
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
        // An owned object that is not reference counted is deleted directly through
        // delete_ReactiveScript.
        briviLorSWIGPINVOKE.delete_ReactiveScript(swigCPtr);
      }
      // Whichever branch ran, the wrapper ends up holding a zero handle before the base disposes
      // its own copy.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native script with the given name and owns it (true), so disposing this wrapper
  /// releases it.
  /// </summary>
  public ReactiveScript(string name) : this(briviLorSWIGPINVOKE.new_ReactiveScript(agx.agxSWIG.StringToUtf8Bytes(name)), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSource(string source) {
    briviLorSWIGPINVOKE.ReactiveScript_setSource(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(source));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Loads source from path on the native side and returns the native bool result, whereas
  /// setSource returns nothing.
  /// </summary>
  public bool setSourceFromFile(string path) {
    bool ret = briviLorSWIGPINVOKE.ReactiveScript_setSourceFromFile(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSource() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ReactiveScript_getSource(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null console is sent as a zero handle through ScriptConsole.getCPtr.
  /// </summary>
  public void setScriptConsole(ScriptConsole scriptConsole) {
    briviLorSWIGPINVOKE.ReactiveScript_setScriptConsole(swigCPtr, ScriptConsole.getCPtr(scriptConsole));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper with cMemoryOwn false, or returns null when the native pointer
  /// is zero; disposing that wrapper does not release the console.
  /// </summary>
  public ScriptConsole getScriptConsole() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ReactiveScript_getScriptConsole(swigCPtr);
    ScriptConsole ret = (cPtr == IntPtr.Zero) ? null : new ScriptConsole(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScriptRuntimeListener(ScriptRuntimeListener scriptRuntimeListener) {
    briviLorSWIGPINVOKE.ReactiveScript_setScriptRuntimeListener(swigCPtr, ScriptRuntimeListener.getCPtr(scriptRuntimeListener));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as getScriptConsole: a new non-owning wrapper per call, or null for a zero
  /// pointer.
  /// </summary>
  public ScriptRuntimeListener getScriptRuntimeListener() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ReactiveScript_getScriptRuntimeListener(swigCPtr);
    ScriptRuntimeListener ret = (cPtr == IntPtr.Zero) ? null : new ScriptRuntimeListener(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetError() {
    briviLorSWIGPINVOKE.ReactiveScript_resetError(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLastErrorMessage() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ReactiveScript_getLastErrorMessage(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public long getLastErrorLine() {
    long ret = briviLorSWIGPINVOKE.ReactiveScript_getLastErrorLine(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool errorOccurred() {
    bool ret = briviLorSWIGPINVOKE.ReactiveScript_errorOccurred(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared with new, so it hides the base member: a call through a StepEventListener-typed
  /// reference reaches the base version, not ReactiveScript_getName. getUuid, setPriority,
  /// isReadOnly and setReadOnly behave the same way.
  /// </summary>
  public new string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(briviLorSWIGPINVOKE.ReactiveScript_getName(swigCPtr));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instead of constructing a wrapper, takes an agx.Uuid from its object pool and points it at the
  /// native pointer without ownership; a zero pointer gives null. The pending-exception check runs
  /// before the pooled object is taken.
  /// </summary>
  public new agx.Uuid getUuid() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ReactiveScript_getUuid(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public new void setPriority(uint priority) {
    briviLorSWIGPINVOKE.ReactiveScript_setPriority(swigCPtr, priority);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool isReadOnly() {
    bool ret = briviLorSWIGPINVOKE.ReactiveScript_isReadOnly(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setReadOnly(bool readOnly) {
    briviLorSWIGPINVOKE.ReactiveScript_setReadOnly(swigCPtr, readOnly);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An override, so a post call made through a StepEventListener reference lands here and forwards
  /// the time stamp to ReactiveScript_post.
  /// </summary>
  public override void post(double timeStamp) {
    briviLorSWIGPINVOKE.ReactiveScript_post(swigCPtr, timeStamp);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass may replace it; the version here forwards the time stamp to
  /// ReactiveScript_onStart, as onStop does to ReactiveScript_onStop.
  /// </summary>
  public virtual void onStart(double timeStamp) {
    briviLorSWIGPINVOKE.ReactiveScript_onStart(swigCPtr, timeStamp);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onStop(double timeStamp) {
    briviLorSWIGPINVOKE.ReactiveScript_onStop(swigCPtr, timeStamp);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base notification hooks, so calls through the base type reach the ReactiveScript
  /// entry points.
  /// </summary>
  public override void addNotification() {
    briviLorSWIGPINVOKE.ReactiveScript_addNotification(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    briviLorSWIGPINVOKE.ReactiveScript_removeNotification(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to ReactiveScript_update with no arguments, then rethrows any pending native
  /// exception.
  /// </summary>
  public void update() {
    briviLorSWIGPINVOKE.ReactiveScript_update(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
