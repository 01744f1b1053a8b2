/*
 * Wraps a native script manager singleton for .NET. The static instance overloads and getContext
 * return wrappers over native objects that the wrapper does not own. Each instance method passes
 * its own native handle and its converted arguments to a briviLorSWIGPINVOKE entry point. Most
 * calls then check SWIGPendingException and rethrow any exception held from the native call, so
 * native failures appear as .NET exceptions in the calling method. Dispose either drops a native
 * reference or refuses destruction, depending on isReferencedClass.
 */
namespace briviLor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Singleton and overrides its shutdown. The base keeps its own handle to the
/// upcast pointer, while swigCPtr here holds the pointer typed as this class.
/// </summary>
public class ScriptManager : agx.Singleton {
  /// <summary>
  /// The native pointer, wrapped in a HandleRef so this wrapper stays reachable until a native call
  /// that uses it returns. Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper releases the native object. Every instance
  /// overload below passes false, so the wrappers they return never release the singleton.
  /// </summary>
  public ScriptManager(IntPtr cPtr, bool cMemoryOwn) : base(briviLorSWIGPINVOKE.ScriptManager_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted to its own type, which can differ from cPtr under
    // multiple inheritance. The unconverted value is kept here for this class's own native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so callers can pass null straight through, and native code
  /// then receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ScriptManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Keeps both handles in step: this class stores cPtr as is and the base gets the upcast form.
  /// Updating only one would leave the two views pointing at different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(briviLorSWIGPINVOKE.ScriptManager_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so two threads disposing the same wrapper cannot both release the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of being deleted directly.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a repeated Dispose skips the release even
          // if unreference faulted.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from this call is caught so that disposal still reaches
            // the handle reset and base.Dispose below.
            unreference();
          } catch (System.AccessViolationException) {
            // Ignore access violation during unreference
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        // An owned object that is not reference-counted cannot be deleted from .NET. The flag is
        // cleared, then the exception leaves Dispose before the handle reset and base.Dispose
        // below run.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // With a zero handle, later getCPtr calls on this wrapper pass a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static accessor. A zero native pointer becomes null; otherwise the returned ScriptContext does
  /// not own the native object.
  /// </summary>
  public static ScriptContext getContext() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_getContext();
    ScriptContext ret = (cPtr == IntPtr.Zero) ? null : new ScriptContext(cPtr, false);
    // Exceptions raised during the native call are held as pending rather than thrown across the
    // interop boundary. This check retrieves and throws the held one once the call has returned,
    // and the same check follows most calls in this class.
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports whether the native singleton exists, without returning a wrapper for it.
  /// </summary>
  public static bool hasInstance() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_hasInstance();
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isStartedFromExternalPython() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_isStartedFromExternalPython();
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The instance overloads differ only in how many arguments they send, and each reaches its own
  /// native entry point, so values for omitted arguments are chosen natively. Each returns null for
  /// a zero pointer; otherwise it returns a new non-owning wrapper, so repeated calls return
  /// distinct wrapper objects.
  /// </summary>
  public static ScriptManager instance(string requestor, string pythonPaths, string pythonHome, bool ignoreEnvironment) {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_instance__SWIG_0(requestor, pythonPaths, pythonHome, ignoreEnvironment);
    // Passing false keeps Dispose on this wrapper from releasing the singleton.
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor, string pythonPaths, string pythonHome) {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_instance__SWIG_1(requestor, pythonPaths, pythonHome);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor, string pythonPaths) {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_instance__SWIG_2(requestor, pythonPaths);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance(string requestor) {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_instance__SWIG_3(requestor);
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ScriptManager instance() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_instance__SWIG_4();
    ScriptManager ret = (cPtr == IntPtr.Zero) ? null : new ScriptManager(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides agx.Singleton.shutdown by forwarding to native code. It changes neither swigCPtr nor
  /// ownership, so the wrapper still holds its handle after the call.
  /// </summary>
  public override void shutdown() {
    briviLorSWIGPINVOKE.ScriptManager_shutdown(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The prefix string goes to native code unchanged. The overload below sends no prefix and uses a
  /// separate entry point.
  /// </summary>
  public void registerError(string prefix) {
    briviLorSWIGPINVOKE.ScriptManager_registerError__SWIG_0(swigCPtr, prefix);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerError() {
    briviLorSWIGPINVOKE.ScriptManager_registerError__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read from native state on every call; nothing is cached here.
  /// </summary>
  public bool breakFlag() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_breakFlag(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reportError(string errorReport) {
    briviLorSWIGPINVOKE.ScriptManager_reportError(swigCPtr, errorReport);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// path is converted to UTF-8 bytes before the call, unlike most string parameters here, which
  /// use default string marshalling.
  /// </summary>
  public bool addSearchPath(string path) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_addSearchPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The script is passed by its native handle, so a null script reaches native code as a null
  /// pointer through getCPtr.
  /// </summary>
  public bool registerReactiveScript(ReactiveScript script) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_registerReactiveScript(swigCPtr, ReactiveScript.getCPtr(script));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scripts are registered by object but unregistered and looked up by agx.Uuid, so the caller
  /// needs the script's id to undo registerReactiveScript.
  /// </summary>
  public bool unregisterReactiveScript(agx.Uuid uuid) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_unregisterReactiveScript(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRegisteredReactiveScript(agx.Uuid uuid) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_isRegisteredReactiveScript(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearReactiveScripts() {
    briviLorSWIGPINVOKE.ScriptManager_clearReactiveScripts(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the script id and the function name go to native code unchanged.
  /// </summary>
  public void acquireReactiveScriptContext(agx.Uuid scriptId, string func) {
    briviLorSWIGPINVOKE.ScriptManager_acquireReactiveScriptContext(swigCPtr, agx.Uuid.getCPtr(scriptId), func);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The unlock flag is passed through as given. The overload below omits it and uses its own
  /// native entry point.
  /// </summary>
  public void releaseReactiveScriptContext(agx.Uuid scriptId, bool unlock) {
    briviLorSWIGPINVOKE.ScriptManager_releaseReactiveScriptContext__SWIG_0(swigCPtr, agx.Uuid.getCPtr(scriptId), unlock);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void releaseReactiveScriptContext(agx.Uuid scriptId) {
    briviLorSWIGPINVOKE.ScriptManager_releaseReactiveScriptContext__SWIG_1(swigCPtr, agx.Uuid.getCPtr(scriptId));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addScriptToSimulation(agx.Uuid scriptId, agxSDK.Simulation simulation) {
    briviLorSWIGPINVOKE.ScriptManager_addScriptToSimulation(swigCPtr, agx.Uuid.getCPtr(scriptId), agxSDK.Simulation.getCPtr(simulation));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the controller's native handle. The overload below passes no controller and calls a
  /// separate entry point.
  /// </summary>
  public void updateReactiveScripts(agxSDK.SimulationController simulationController) {
    briviLorSWIGPINVOKE.ScriptManager_updateReactiveScripts__SWIG_0(swigCPtr, agxSDK.SimulationController.getCPtr(simulationController));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateReactiveScripts() {
    briviLorSWIGPINVOKE.ScriptManager_updateReactiveScripts__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four playback and recording hooks each forward one double unchanged, with no range check
  /// in this wrapper.
  /// </summary>
  public void onStartPlaybackReactiveScripts(double value) {
    briviLorSWIGPINVOKE.ScriptManager_onStartPlaybackReactiveScripts(swigCPtr, value);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onStartRecordingReactiveScripts(double value) {
    briviLorSWIGPINVOKE.ScriptManager_onStartRecordingReactiveScripts(swigCPtr, value);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onStopPlaybackReactiveScripts(double value) {
    briviLorSWIGPINVOKE.ScriptManager_onStopPlaybackReactiveScripts(swigCPtr, value);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void onStopRecordingReactiveScripts(double value) {
    briviLorSWIGPINVOKE.ScriptManager_onStopRecordingReactiveScripts(swigCPtr, value);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The error message and line are read from and written to the native manager. This wrapper
  /// caches neither, so each call reflects the current native state.
  /// </summary>
  public string getLastErrorMessage() {
    string ret = briviLorSWIGPINVOKE.ScriptManager_getLastErrorMessage(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLastErrorLine() {
    int ret = briviLorSWIGPINVOKE.ScriptManager_getLastErrorLine(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool receivedErrorMessage() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_receivedErrorMessage(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetError() {
    briviLorSWIGPINVOKE.ScriptManager_resetError(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The message string uses default marshalling, unlike the UTF-8 conversion used by
  /// addSearchPath.
  /// </summary>
  public void setLastErrorMessage(string errorMessage) {
    briviLorSWIGPINVOKE.ScriptManager_setLastErrorMessage(swigCPtr, errorMessage);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLastErrorLine(int line) {
    briviLorSWIGPINVOKE.ScriptManager_setLastErrorLine(swigCPtr, line);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptIDERef requestVirtualIDE(string identifyingName) {
    // Unlike the other factories here, the result is wrapped with ownership true and no null
    // check. A ScriptIDERef is therefore always returned, and disposing it releases what the
    // native call handed back. The name crosses as UTF-8 bytes.
    ScriptIDERef ret = new ScriptIDERef(briviLorSWIGPINVOKE.ScriptManager_requestVirtualIDE(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(identifyingName)), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentScriptSimulationOverride(agxSDK.Simulation simulation) {
    briviLorSWIGPINVOKE.ScriptManager_setCurrentScriptSimulationOverride(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Register and unregister both take the controller's native handle; a null controller arrives as
  /// a null pointer.
  /// </summary>
  public void registerSimulationControllerCallbacks(agxSDK.SimulationController simulationController) {
    briviLorSWIGPINVOKE.ScriptManager_registerSimulationControllerCallbacks(swigCPtr, agxSDK.SimulationController.getCPtr(simulationController));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterSimulationControllerCallbacks(agxSDK.SimulationController simulationController) {
    briviLorSWIGPINVOKE.ScriptManager_unregisterSimulationControllerCallbacks(swigCPtr, agxSDK.SimulationController.getCPtr(simulationController));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void destroyMainModule(agx.Uuid scriptId) {
    briviLorSWIGPINVOKE.ScriptManager_destroyMainModule(swigCPtr, agx.Uuid.getCPtr(scriptId));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enableEmbeddedMode(string programName) {
    briviLorSWIGPINVOKE.ScriptManager_enableEmbeddedMode(swigCPtr, programName);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The paths string is passed as given. The parameterless overload below calls a separate native
  /// entry point.
  /// </summary>
  public void init(string pythonPaths) {
    briviLorSWIGPINVOKE.ScriptManager_init__SWIG_0(swigCPtr, pythonPaths);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init() {
    briviLorSWIGPINVOKE.ScriptManager_init__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    briviLorSWIGPINVOKE.ScriptManager_reset(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptContextInterface initScriptContext(ScriptContextType contextType) {
    // The enum is cast to int for the call, so its numeric values have to match the native
    // enumeration. A zero pointer yields null; otherwise the wrapper returned does not own the
    // object.
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_initScriptContext(swigCPtr, (int)contextType);
    ScriptContextInterface ret = (cPtr == IntPtr.Zero) ? null : new ScriptContextInterface(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptContextInterface getScriptContext() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_getScriptContext(swigCPtr);
    ScriptContextInterface ret = (cPtr == IntPtr.Zero) ? null : new ScriptContextInterface(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Main modules are created, swapped, checked and destroyed by agx.Uuid.
  /// </summary>
  public void createMainModule(agx.Uuid scriptId) {
    briviLorSWIGPINVOKE.ScriptManager_createMainModule(swigCPtr, agx.Uuid.getCPtr(scriptId));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swapMainModule(agx.Uuid scriptId) {
    briviLorSWIGPINVOKE.ScriptManager_swapMainModule(swigCPtr, agx.Uuid.getCPtr(scriptId));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The unlock flag is passed through as given; the overload below sends none.
  /// </summary>
  public void restoreGlobalMainModule(bool unlock) {
    briviLorSWIGPINVOKE.ScriptManager_restoreGlobalMainModule__SWIG_0(swigCPtr, unlock);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restoreGlobalMainModule() {
    briviLorSWIGPINVOKE.ScriptManager_restoreGlobalMainModule__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasMainModule(agx.Uuid uuid) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_hasMainModule(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw native pointer without wrapping it, and, unlike most methods here, without a
  /// pending-exception check.
  /// </summary>
  public IntPtr getMainModule() {
    IntPtr ret = briviLorSWIGPINVOKE.ScriptManager_getMainModule(swigCPtr);
    return ret;
  }

  public bool hasReactiveScriptErrors(bool printWarnings) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_hasReactiveScriptErrors__SWIG_0(swigCPtr, printWarnings);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasReactiveScriptErrors() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_hasReactiveScriptErrors__SWIG_1(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// resolvePath is forwarded unchanged; the overload below omits it.
  /// </summary>
  public bool doFile(string path, bool resolvePath) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doFile__SWIG_0(swigCPtr, path, resolvePath);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool doFile(string path) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doFile__SWIG_1(swigCPtr, path);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is whatever the native run reports, unless a held native exception is thrown
  /// instead.
  /// </summary>
  public bool doString(string code, string origin) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doString(swigCPtr, code, origin);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compiled is an opaque native pointer passed through unchanged; this wrapper cannot check what
  /// it points to.
  /// </summary>
  public bool doCompiledScript(IntPtr compiled) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doCompiledScript(swigCPtr, compiled);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// args is a native pointer-to-pointer array and numArgs is its count as given. The caller must
  /// keep the two in agreement because nothing here compares them. The raw result is returned with
  /// no pending-exception check.
  /// </summary>
  public IntPtr doCompiledFunction(IntPtr funcObject, SWIGTYPE_p_p_void args, int numArgs) {
    IntPtr ret = briviLorSWIGPINVOKE.ScriptManager_doCompiledFunction(swigCPtr, funcObject, SWIGTYPE_p_p_void.getCPtr(args), numArgs);
    return ret;
  }

  /// <summary>
  /// args is an opaque native pointer. The one-argument overload below sends no arguments pointer
  /// at all.
  /// </summary>
  public bool doFunction(string function, IntPtr args) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doFunction__SWIG_0(swigCPtr, function, args);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool doFunction(string function) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_doFunction__SWIG_1(swigCPtr, function);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The current-simulation and controller getters return null for a zero pointer and otherwise
  /// return wrappers that do not own the native object.
  /// </summary>
  public agxSDK.Simulation getCurrentScriptSimulation() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_getCurrentScriptSimulation(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.SimulationController getCurrentScriptSimulationController() {
    IntPtr cPtr = briviLorSWIGPINVOKE.ScriptManager_getCurrentScriptSimulationController(swigCPtr);
    agxSDK.SimulationController ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.SimulationController(cPtr, false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasFunction(string function) {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_hasFunction(swigCPtr, function);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getTreatInvalidAsErrors() {
    bool ret = briviLorSWIGPINVOKE.ScriptManager_getTreatInvalidAsErrors(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTreatInvalidAsErrors(bool treatInvalidAsErrors) {
    briviLorSWIGPINVOKE.ScriptManager_setTreatInvalidAsErrors(swigCPtr, treatInvalidAsErrors);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw native pointer, unwrapped and with no pending-exception check.
  /// </summary>
  public IntPtr getGlobals() {
    IntPtr ret = briviLorSWIGPINVOKE.ScriptManager_getGlobals(swigCPtr);
    return ret;
  }

  public string getProgramName() {
    string ret = briviLorSWIGPINVOKE.ScriptManager_getProgramName(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The profiling hooks are static and take a raw object pointer rather than a wrapper, so they
  /// can be called without a ScriptManager. obj and decl pass through unchanged.
  /// </summary>
  public static void startProfiling(IntPtr obj, string decl) {
    briviLorSWIGPINVOKE.ScriptManager_startProfiling(obj, decl);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void endProfiling(IntPtr obj, string decl) {
    briviLorSWIGPINVOKE.ScriptManager_endProfiling(obj, decl);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void abortProfiling(IntPtr obj, string decl) {
    briviLorSWIGPINVOKE.ScriptManager_abortProfiling(obj, decl);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
