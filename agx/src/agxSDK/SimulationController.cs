/*
 * Wraps a native simulation controller behind a managed class: each public method passes the
 * native handle in swigCPtr, plus any arguments, to one matching entry point on agxSDKSWIGPINVOKE.
 * After each native call the wrapper checks SWIGPendingException and rethrows anything the native
 * side recorded, so native failures surface as managed exceptions on the calling thread. String
 * arguments travel as UTF-8 byte arrays, and returned native objects come back as non-owning
 * wrappers. The handle is the only state; it is set by the constructors and ReconfigureSwigPointer
 * and cleared by Dispose, and every other method reads it.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper over a reference-counted native object, so Dispose drops a reference rather than
/// deleting directly. Equality is by native address.
/// </summary>
public class SimulationController : agx.Referenced {
  /// <summary>
  /// Native pointer to this object typed as SimulationController, kept apart from the pointer the
  /// base class holds. It becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by SimulationController_SWIGUpcast while this
  /// class keeps the raw pointer, so each level calls native code with the pointer type it expects.
  /// cMemoryOwn decides whether Dispose later releases a native reference.
  /// </summary>
  public SimulationController(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(SimulationController obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be swapped together; if only one changed, base-class calls and calls from
  /// this class would act on different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationController_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Under the lock, at most one release happens per wrapper. swigCMemOwn is cleared before the
  /// release step, so a second Dispose call skips straight to clearing the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serialises concurrent Dispose calls, for example a finalizer racing
    // an explicit Dispose on the same instance.
    lock(this) {
      // Reference-counted native objects are released by decrementing their count, not by calling
      // a destructor.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared first, so even if unreference fails the wrapper never tries to
          // release the same native reference twice.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised here is caught so disposal continues and the
            // handle is still zeroed below.
            unreference();
          } catch (System.AccessViolationException){}
        }
      } else {
        // This branch is reached only for native objects that are not reference-counted while this
        // wrapper owns them. The flag is cleared before the throw, so a repeated Dispose does not
        // throw again.
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes later native calls through this wrapper receive a null pointer,
      // and makes getCPtr return a zero handle for it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base releases its own upcast pointer state. Here it runs only after this class has
      // given up its reference.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native object, even if they are distinct
  /// managed instances. For example, two results of a call that returns a new non-owning wrapper
  /// each time compare equal.
  /// </summary>
  public static bool operator==(SimulationController a, SimulationController b) {
    if (object.ReferenceEquals(a, b)) {
      return true;
    }

    // The casts to object force reference comparison with null, so this operator is not re-entered
    // recursively.
    if (((object)a == null) || ((object)b == null)) {
      return false;
    }

    // Only the native address is compared; cMemoryOwn plays no part, so an owning and a non-owning
    // wrapper of one object are equal.
    return a.swigCPtr.Handle == b.swigCPtr.Handle;
  }

  /// <summary>
  /// Defined through == so the null and same-address rules stay consistent between the two
  /// operators.
  /// </summary>
  public static bool operator!=(SimulationController a, SimulationController b) {
    return !(a == b);
  }

  /// <summary>
  /// The native object is created first and passed to the main constructor with ownership true, so
  /// this wrapper holds the reference that Dispose will release.
  /// </summary>
  public SimulationController() : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_0(), true) {
    // The check runs after construction has finished, so a native error reported during creation
    // is thrown from the constructor call.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The remote command server settings are forwarded unchanged. The port is a ushort, so values
  /// above 65535 cannot be expressed and fail at compile time or on a checked cast by the caller.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer, ushort port, bool scan) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_1(enableRemoteCommandServer, port, scan), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the three-argument form, but routed to a separate native overload that takes no scan
  /// argument.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer, ushort port) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_2(enableRemoteCommandServer, port), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the enable flag is given; the port and scan values are left to the native overload.
  /// </summary>
  public SimulationController(bool enableRemoteCommandServer) : this(agxSDKSWIGPINVOKE.new_SimulationController__SWIG_3(enableRemoteCommandServer), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A non-null result is wrapped with ownership false, so disposing the returned Simulation does
  /// not release the controller's native simulation.
  /// </summary>
  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationController_getSimulation__SWIG_0(swigCPtr);
    // A zero pointer yields null, so callers must check for null before use. Each call builds a
    // new wrapper object around the same native pointer.
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    // The wrapper is created before the pending check, so when a native error is pending the new
    // wrapper is discarded and the exception is thrown instead.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getSimulation: a null result for a zero pointer, otherwise a new non-owning
  /// agx.Journal wrapper on each call.
  /// </summary>
  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationController_getJournal__SWIG_0(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Its only managed-side effect is the pending-exception
  /// check.
  /// </summary>
  public void clearSimulation() {
    agxSDKSWIGPINVOKE.SimulationController_clearSimulation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Control returns only when the native call returns; how long it runs is decided on the native
  /// side.
  /// </summary>
  public void runLoop() {
    agxSDKSWIGPINVOKE.SimulationController_runLoop(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to the native stop call. No state is tracked on this side, so calling it
  /// when nothing is running is passed through unchanged.
  /// </summary>
  public void stopRunLoop() {
    agxSDKSWIGPINVOKE.SimulationController_stopRunLoop(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper adds no threading of its own; any thread is started inside the native call.
  /// </summary>
  public void startRunLoopThread() {
    agxSDKSWIGPINVOKE.SimulationController_startRunLoopThread(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the flag through unchanged; the overload below calls a separate native entry point that
  /// takes no flag.
  /// </summary>
  public void play(bool wasTemporarilyPaused) {
    agxSDKSWIGPINVOKE.SimulationController_play__SWIG_0(swigCPtr, wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Routed to its own native overload rather than calling play(bool) with a chosen value, so this
  /// class picks no default.
  /// </summary>
  public void play() {
    agxSDKSWIGPINVOKE.SimulationController_play__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors play(bool): the flag is passed through unchanged, and the no-argument form below uses
  /// its own native entry point.
  /// </summary>
  public void pause(bool isTemporarilyPaused) {
    agxSDKSWIGPINVOKE.SimulationController_pause__SWIG_0(swigCPtr, isTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless pause, routed to the native overload without the flag.
  /// </summary>
  public void pause() {
    agxSDKSWIGPINVOKE.SimulationController_pause__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The error callback is passed by native handle via CallbackWrapper_String.getCPtr. The time is
  /// passed as a double with no range check here.
  /// </summary>
  public void stepTo(double time, CallbackWrapper_String errorCallback, bool wasTemporarilyPaused) {
    agxSDKSWIGPINVOKE.SimulationController_stepTo__SWIG_0(swigCPtr, time, CallbackWrapper_String.getCPtr(errorCallback), wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same target time and callback as above, but routed to the native overload without the pause
  /// flag.
  /// </summary>
  public void stepTo(double time, CallbackWrapper_String errorCallback) {
    agxSDKSWIGPINVOKE.SimulationController_stepTo__SWIG_1(swigCPtr, time, CallbackWrapper_String.getCPtr(errorCallback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No callback is passed, so errors from this overload are reported only through the
  /// pending-exception check, if the native side raises one.
  /// </summary>
  public void stepTo(double time) {
    agxSDKSWIGPINVOKE.SimulationController_stepTo__SWIG_2(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Frame-based twin of stepTo: the index is an unsigned 64-bit value, so negative frames cannot
  /// be expressed. No bounds check is done here.
  /// </summary>
  public void stepToFrame(ulong frameIndex, CallbackWrapper_String errorCallback, bool wasTemporarilyPaused) {
    agxSDKSWIGPINVOKE.SimulationController_stepToFrame__SWIG_0(swigCPtr, frameIndex, CallbackWrapper_String.getCPtr(errorCallback), wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As the three-argument form, but calls the native overload without the pause flag.
  /// </summary>
  public void stepToFrame(ulong frameIndex, CallbackWrapper_String errorCallback) {
    agxSDKSWIGPINVOKE.SimulationController_stepToFrame__SWIG_1(swigCPtr, frameIndex, CallbackWrapper_String.getCPtr(errorCallback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Frame index only; no error callback is passed.
  /// </summary>
  public void stepToFrame(ulong frameIndex) {
    agxSDKSWIGPINVOKE.SimulationController_stepToFrame__SWIG_2(swigCPtr, frameIndex);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The asynchronous flag is forwarded unchanged; this wrapper does not wait or synchronise on its
  /// own.
  /// </summary>
  public void singleStep(bool asynchronous) {
    agxSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_0(swigCPtr, asynchronous);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the native overload without the asynchronous flag, so the choice is left to the native
  /// side.
  /// </summary>
  public void singleStep() {
    agxSDKSWIGPINVOKE.SimulationController_singleStep__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is forwarded unchanged; getRepeat reads the value back from the native object, and no
  /// copy is cached here.
  /// </summary>
  public void setRepeat(bool repeat) {
    agxSDKSWIGPINVOKE.SimulationController_setRepeat(swigCPtr, repeat);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRepeat() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getRepeat(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively; getRealTimeSync returns the native value, so both always agree with what the
  /// native object holds.
  /// </summary>
  public void setRealTimeSync(bool realTime) {
    agxSDKSWIGPINVOKE.SimulationController_setRealTimeSync(swigCPtr, realTime);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRealTimeSync() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getRealTimeSync(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stride goes over as an unsigned 64-bit value with no check here, so zero is passed through
  /// unchanged. This class has no matching getter; getJournalStride is a separate native query.
  /// </summary>
  public void setFrameStride(ulong stride) {
    agxSDKSWIGPINVOKE.SimulationController_setFrameStride(swigCPtr, stride);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both strings are converted to UTF-8 bytes before the call. The boolean result comes from the
  /// native side and is returned after the pending check, so a pending error takes precedence over
  /// a false return.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene, attach);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As above, but without the attach flag.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path and session name only.
  /// </summary>
  public bool openJournal(string journalPath, string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Path only.
  /// </summary>
  public bool openJournal(string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No arguments at all; every choice is left to the native overload.
  /// </summary>
  public bool openJournal() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_openJournal__SWIG_4(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as its underlying int value, so the native side sees the numeric member
  /// value.
  /// </summary>
  public void setJournalFormat(agx.Journal.ArchiveFormat format) {
    agxSDKSWIGPINVOKE.SimulationController_setJournalFormat(swigCPtr, (int)format);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned int is cast back without validation, so a value with no named member still
  /// produces an ArchiveFormat value rather than an error.
  /// </summary>
  public agx.Journal.ArchiveFormat getJournalFormat() {
    agx.Journal.ArchiveFormat ret = (agx.Journal.ArchiveFormat)agxSDKSWIGPINVOKE.SimulationController_getJournalFormat(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native boolean unchanged after the pending check.
  /// </summary>
  public bool sanityCheck() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_sanityCheck(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and forwards straight to the native call.
  /// </summary>
  public void attach() {
    agxSDKSWIGPINVOKE.SimulationController_attach(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both key and value are converted to UTF-8 bytes, so any Unicode text round-trips through
  /// retrieveExtraData in that encoding.
  /// </summary>
  public bool recordExtraData(string key, string value) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_recordExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key), agx.agxSWIG.StringToUtf8Bytes(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key goes out as UTF-8 bytes and the returned bytes are decoded back with Utf8BytesToString
  /// before the pending check.
  /// </summary>
  public string retrieveExtraData(string key) {
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationController_retrieveExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key)));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument is the first frame index to remove, passed unchanged. The success flag is
  /// whatever the native side reports.
  /// </summary>
  public bool truncate(ulong firstFrameToRemove) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_truncate(swigCPtr, firstFrameToRemove);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is stored natively and read back by getSaveSceneToDisk; nothing is cached in this
  /// wrapper.
  /// </summary>
  public void setSaveSceneToDisk(bool flag) {
    agxSDKSWIGPINVOKE.SimulationController_setSaveSceneToDisk(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getSaveSceneToDisk(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards a notification with no arguments.
  /// </summary>
  public void signalSceneChanged() {
    agxSDKSWIGPINVOKE.SimulationController_signalSceneChanged(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name says the call both reads and resets a flag. From this side it is a single native call
  /// whose result is returned, so calling it twice in a row can give different answers.
  /// </summary>
  public bool checkAndResetPlotSavedState() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_checkAndResetPlotSavedState(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setter and getter both go straight to native state.
  /// </summary>
  public void setEnableSimulationStatisticsListener(bool flag) {
    agxSDKSWIGPINVOKE.SimulationController_setEnableSimulationStatisticsListener(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSimulationStatisticsListener() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getEnableSimulationStatisticsListener(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed by native handle, so the native side works on the caller's NameVector
  /// directly; no managed copy is made or returned.
  /// </summary>
  public bool listSessions(agx.NameVector sessionNames) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_listSessions(swigCPtr, agx.NameVector.getCPtr(sessionNames));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string comes back as UTF-8 bytes and is decoded before return.
  /// </summary>
  public string getCurrentSessionName() {
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationController_getCurrentSessionName(swigCPtr));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The session name is converted to UTF-8 bytes; the result is the native success flag.
  /// </summary>
  public bool deleteSessionFromDisk(string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_deleteSessionFromDisk(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All three strings are converted to UTF-8 byte arrays in argument order before the single
  /// native call.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Configuration and path only, routed to their own native overload.
  /// </summary>
  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Configuration only.
  /// </summary>
  public bool startRecording(string journalConfiguration) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startRecording__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Note the argument order: the session name comes first and the configuration second, the
  /// reverse of startRecording's leading configuration argument.
  /// </summary>
  public bool resumeRecording(string sessionName, string journalConfiguration) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_resumeRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both flags are forwarded unchanged; the shorter overloads below call separate native entry
  /// points rather than supplying values here.
  /// </summary>
  public bool stopRecording(bool resetScene, bool blocking) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_0(swigCPtr, resetScene, blocking);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the resetScene flag, routed to its own native overload.
  /// </summary>
  public bool stopRecording(bool resetScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_1(swigCPtr, resetScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No flags; the native overload decides both.
  /// </summary>
  public bool stopRecording() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopRecording__SWIG_2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// startTrack, stopTrack and isTrackRunning each read or change only native state; this class
  /// keeps no copy of whether a track is running.
  /// </summary>
  public bool startTrack() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_startTrack(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool stopTrack() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_stopTrack(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTrackRunning() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_isTrackRunning(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of these status queries reflects native state at the moment of the call, with no caching.
  /// </summary>
  public bool isRecording() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_isRecording(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_isRunning(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new name is sent as UTF-8 bytes; the result is the native success flag.
  /// </summary>
  public bool renameRecording(string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_renameRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, this returns a double from the native call, which is passed back to
  /// the caller unchanged.
  /// </summary>
  public double setJournalFrequency(double freq) {
    double ret = agxSDKSWIGPINVOKE.SimulationController_setJournalFrequency(swigCPtr, freq);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getJournalFrequency() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getJournalFrequency(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only queries of frame and stride counters, each an unsigned 64-bit value returned as the
  /// native side reports it.
  /// </summary>
  public ulong getJournalStride() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getJournalStride(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getAccumulatedNumFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getAccumulatedNumFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumQueuedFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getNumQueuedFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumCachedFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getNumCachedFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// copyRecording and transferRecording take the same two strings, both converted to UTF-8 bytes,
  /// and differ only in the native entry point they call.
  /// </summary>
  public bool copyRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_copyRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_transferRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// jumpToFrame takes an unsigned frame index and jumpToTime takes a double time. Neither checks
  /// range here, so out-of-range requests are judged by the native return value.
  /// </summary>
  public bool jumpToFrame(ulong frame) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_jumpToFrame(swigCPtr, frame);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool jumpToTime(double time) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_jumpToTime(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only queries for time and frame position, each returned exactly as the native side
  /// reports it.
  /// </summary>
  public double getTime() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getTime(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getCurrentFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getCurrentFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFirstFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getFirstFrameTimeStamp(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLastFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationController_getLastFrameTimeStamp(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getFirstFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getFirstFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLastFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getLastFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getNumFrames and the first and last index getters come from separate native calls, so they are
  /// read at different moments and can disagree if frames change between them.
  /// </summary>
  public ulong getNumFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationController_getNumFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The port is returned as the same ushort type the constructors and setupRemoteCommandServer
  /// accept.
  /// </summary>
  public ushort getPort() {
    ushort ret = agxSDKSWIGPINVOKE.SimulationController_getPort(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the reset flag unchanged; the overload below uses its own native entry point.
  /// </summary>
  public bool endPlayback(bool resetScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_0(swigCPtr, resetScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool endPlayback() {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_endPlayback__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each register method passes the callback by native handle via its wrapper's getCPtr. This
  /// class keeps no managed reference to the callback, so its lifetime is up to the caller.
  /// </summary>
  public void registerStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPreStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPostStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The play and pause callbacks use the argument-less CallbackWrapper type, unlike the
  /// time-carrying CallbackWrapper_Real used by the step and playback callbacks.
  /// </summary>
  public void registerPlaySignalCallback(CallbackWrapper callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The real-time callback uses CallbackWrapper_Bool, matching the boolean given to
  /// setRealTimeSync.
  /// </summary>
  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Error callbacks use CallbackWrapper_String, the same type passed as errorCallback to stepTo
  /// and stepToFrame.
  /// </summary>
  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    agxSDKSWIGPINVOKE.SimulationController_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unregistering passes the callback's native handle, so the same wrapper instance used to
  /// register should be passed here.
  /// </summary>
  public void unregisterErrorSignalCallback(CallbackWrapper_String callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterPreStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterPostStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationController_unregisterStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// requestExclusiveAccess and relinquishExclusiveAccess are separate calls with no pairing
  /// enforced in this class, so a request left without a matching relinquish stays in effect on the
  /// native side.
  /// </summary>
  public void requestExclusiveAccess() {
    agxSDKSWIGPINVOKE.SimulationController_requestExclusiveAccess(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void relinquishExclusiveAccess() {
    agxSDKSWIGPINVOKE.SimulationController_relinquishExclusiveAccess(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The port and scan values are forwarded unchanged; the shorter overloads below call separate
  /// native entry points.
  /// </summary>
  public void setupRemoteCommandServer(ushort port, bool scan) {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupRemoteCommandServer(ushort port) {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No arguments; port and scan are left to the native overload.
  /// </summary>
  public void setupRemoteCommandServer() {
    agxSDKSWIGPINVOKE.SimulationController_setupRemoteCommandServer__SWIG_2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three vectors are passed by native handle, so the native side reads or fills the caller's
  /// vectors in place. Nothing is copied back in managed code.
  /// </summary>
  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals, RealStdVector depths) {
    bool ret = agxSDKSWIGPINVOKE.SimulationController_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals), RealStdVector.getCPtr(depths));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count as an unsigned 32-bit value after the pending-exception check.
  /// </summary>
  public uint calculateDirectSolvedContacts() {
    uint ret = agxSDKSWIGPINVOKE.SimulationController_calculateDirectSolvedContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
