/*
 * Wraps a native smart pointer to a simulation controller so that C# code can drive it. Each
 * instance keeps the pointer's address in a HandleRef and forwards its operations through
 * agxSDKSWIGPINVOKE, converting strings to UTF-8 bytes and enum values to int on the way in. After
 * each native call it checks agxSDKSWIGPINVOKE.SWIGPendingException and rethrows whatever the
 * native side queued, so a native error surfaces as a C# exception at the call that caused it.
 * Objects that native calls hand back (the controller, its simulation, its journal, the result of
 * Assign) are wrapped without ownership. The parameterless, controller and copy constructors
 * create a native smart pointer that this wrapper owns, and Dispose ends that ownership either
 * through unreference() or through a native delete, chosen by isReferencedClass().
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so native ownership can end at a known point; the finalizer is a fallback
/// that reaches the same release steps when Dispose() is never called.
/// </summary>
public class SimulationControllerRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the smart pointer. getCPtr hands it to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native smart pointer. Wrappers built from addresses
  /// that native calls return, such as Assign's result, get false, so disposing them calls neither
  /// unreference() nor the native delete. Dispose sets it to false before releasing, so a second
  /// Dispose finds nothing to release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native address without calling native code. Passing cMemoryOwn true hands
  /// release duty to this wrapper, so two wrappers that both own one address would each release it
  /// on Dispose.
  /// </summary>
  public SimulationControllerRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the address to this wrapper, which keeps the wrapper reachable for the length
    // of each P/Invoke call that receives it, so the finalizer cannot run Dispose in the middle of
    // such a call.
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(SimulationControllerRef obj) {
    // A null wrapper maps to a zero address, so overloads such as the copy constructor, Assign,
    // LessThan and swap can pass null through to native code without a NullReferenceException
    // here; what a zero address means is then up to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the held address only. swigCMemOwn keeps its current value, and the old address is
  /// neither unreferenced nor deleted, so the caller must settle whatever the old target needs
  /// before calling this.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~SimulationControllerRef() {
    // Runs only when Dispose() was not called, because Dispose() suppresses finalization. It
    // passes false, but Dispose(bool) does not read the flag, so the finalizer releases native
    // memory in the same way as explicit disposal.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Comes after the release, so finalization is switched off only once Dispose(true) returns
    // normally; if it throws, this line is skipped and the finalizer stays armed.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Releases at most once per wrapper: ownership is cleared before the native release, so a
  /// repeated call finds swigCMemOwn false and only zeroes the handle. Example: calling Dispose()
  /// twice on a wrapper made by the parameterless constructor runs unreference() or the native
  /// delete on the first call only.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so that two threads disposing it at once cannot both pass the
    // swigCMemOwn check before either has cleared it.
    lock(this) {
      // isReferencedClass() comes from the base class. When it is true the native object is
      // released by dropping a reference; otherwise the smart pointer itself is deleted.
      if (isReferencedClass()) {
        // A zero handle means the wrapper was already disposed or never held an address; in that
        // case neither branch calls native code.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the call, so even if unreference() throws, a later Dispose will not try
          // the release again.
          swigCMemOwn = false;
          try {
            // Goes through the same native call and pending-exception check as the public method.
            // Only AccessViolationException is swallowed here; any other exception, including a
            // pending native one that unreference() rethrows, leaves Dispose before the handle
            // reset below.
            unreference();
          }
          catch (AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
#pragma warning disable 420
          // Deletes the native smart pointer outright; this branch is taken when
          // isReferencedClass() is false, with the same owner and non-zero checks as the branch
          // above.
          agxSDKSWIGPINVOKE.delete_SimulationControllerRef(swigCPtr);
#pragma warning restore 420
        }
      }
      // Reached on both branches and also when nothing was owned, so after Dispose getCPtr returns
      // a zero address and any later call on this wrapper passes zero to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native smart pointer that this wrapper owns. The pending-exception check runs
  /// after the wrapper is built, so a native failure throws out of the constructor.
  /// </summary>
  public SimulationControllerRef() : this(agxSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native smart pointer that refers to ptr and is owned by this wrapper; the address
  /// of ptr is obtained through SimulationController.getCPtr.
  /// </summary>
  public SimulationControllerRef(SimulationController ptr) : this(agxSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_1(SimulationController.getCPtr(ptr)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code makes a new smart pointer from rp, so the two wrappers hold
  /// different native addresses and each one releases only its own. A null rp reaches native code
  /// as a zero address via getCPtr.
  /// </summary>
  public SimulationControllerRef(SimulationControllerRef rp) : this(agxSDKSWIGPINVOKE.new_SimulationControllerRef__SWIG_2(SimulationControllerRef.getCPtr(rp)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SimulationControllerRef Assign(SimulationControllerRef rp) {
    // Passes this wrapper's address and rp's to native code. The returned address is wrapped with
    // cMemoryOwn false, so disposing the returned wrapper skips both unreference() and delete, and
    // this instance stays responsible for its own release.
    SimulationControllerRef ret = new SimulationControllerRef(agxSDKSWIGPINVOKE.SimulationControllerRef_Assign__SWIG_0(swigCPtr, SimulationControllerRef.getCPtr(rp)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationControllerRef Assign(SimulationController ptr) {
    // Same pattern as the overload above, but taking a controller wrapper instead of a smart
    // pointer wrapper; the result again does not own its address.
    SimulationControllerRef ret = new SimulationControllerRef(agxSDKSWIGPINVOKE.SimulationControllerRef_Assign__SWIG_1(swigCPtr, SimulationController.getCPtr(ptr)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided entirely in native code. This class defines no C# comparison operators
  /// on top of it, so sorting these wrappers needs an explicit comparer that calls this method.
  /// </summary>
  public bool LessThan(SimulationControllerRef rp) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_LessThan(swigCPtr, SimulationControllerRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool operator==(SimulationControllerRef o1, SimulationControllerRef o2) {
    // Uses ReferenceEquals because writing o1 == null here would call this operator again and
    // recurse. With o1 null the result is true only when o2 is also null.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    // A non-null left side defers to Equals, which compares the controllers that the two smart
    // pointers hold.
    return o1.Equals(o2);
  }

  public static bool operator !=(SimulationControllerRef o1, SimulationControllerRef o2) {
    // Defined through == so that the two operators always give opposite answers.
    return !(o1 == o2);
  }

  /// <summary>
  /// Hashes the address of the controller the smart pointer holds, which stays consistent with
  /// Equals. Two copies made by the copy constructor have different addresses, yet they compare
  /// equal when they hold the same controller.
  /// </summary>
  public override int GetHashCode() {
    // Each call goes through get(), which makes a native call and builds a new wrapper, so hashing
    // costs a native round trip every time.
    return SimulationController.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the address of the controller the native smart pointer holds.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    // Anything that is not a SimulationControllerRef, null included since the is test fails for
    // null, falls through to base.Equals.
    if (rhs is SimulationControllerRef) {
      SimulationControllerRef tmp = rhs as SimulationControllerRef;
      // Makes two native calls, one per side, and compares the addresses they return instead of
      // the wrapper objects.
      return SimulationController.getCPtr(get()).Handle == SimulationController.getCPtr(tmp.get()).Handle;
    }
    else {
      return base.Equals(rhs);
    }
  }

  public SimulationController __ref__() {
    // Unlike get() and __deref__(), this always builds a wrapper, even around a zero address, so
    // it never returns null.
    SimulationController ret = new SimulationController(agxSDKSWIGPINVOKE.SimulationControllerRef___ref__(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationController __deref__() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationControllerRef___deref__(swigCPtr);
    // A zero address from native code becomes null; any other address is wrapped with cMemoryOwn
    // false.
    SimulationController ret = (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationController get() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationControllerRef_get(swigCPtr);
    // Each call builds a new, non-owning SimulationController wrapper, so two calls give two
    // distinct C# objects for one controller; compare them by address, as Equals does, not by
    // reference.
    SimulationController ret = (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_Not(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_isValid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimulationController release() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationControllerRef_release(swigCPtr);
    // Returns null for a zero address; otherwise the wrapper is built with cMemoryOwn false, as in
    // get().
    SimulationController ret = (cPtr == IntPtr.Zero) ? null : new SimulationController(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    // Works through the held address only; swigCMemOwn is left unchanged, so a later Dispose still
    // releases this wrapper's smart pointer.
    agxSDKSWIGPINVOKE.SimulationControllerRef_forceClear(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the held controllers. Equality is by the held controller's address, so this
  /// wrapper's equality and hashing change with the swap.
  /// </summary>
  public void swap(SimulationControllerRef rp) {
    // A null rp reaches native code as a zero address via getCPtr.
    agxSDKSWIGPINVOKE.SimulationControllerRef_swap(swigCPtr, SimulationControllerRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Simulation getSimulation() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationControllerRef_getSimulation__SWIG_0(swigCPtr);
    // Null when native code returns a zero address; otherwise the Simulation wrapper is built with
    // cMemoryOwn false.
    Simulation ret = (cPtr == IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Journal getJournal() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationControllerRef_getJournal__SWIG_0(swigCPtr);
    // Same rules as getSimulation: null for a zero address, otherwise a wrapper built with
    // cMemoryOwn false.
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearSimulation() {
    // The pending-exception check runs only after the native call returns, so an error queued
    // while it runs surfaces here as an exception.
    agxSDKSWIGPINVOKE.SimulationControllerRef_clearSimulation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void runLoop() {
    // The exception check below runs only when the native call returns, so any error queued during
    // the loop is raised at that point.
    agxSDKSWIGPINVOKE.SimulationControllerRef_runLoop(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stopRunLoop() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_stopRunLoop(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startRunLoopThread() {
    // Only starts the native call; whether it returns at once is decided in native code, and an
    // exception appears here only if one is pending when it returns.
    agxSDKSWIGPINVOKE.SimulationControllerRef_startRunLoopThread(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void play(bool wasTemporarilyPaused) {
    // wasTemporarilyPaused is passed straight through as a bool.
    agxSDKSWIGPINVOKE.SimulationControllerRef_play__SWIG_0(swigCPtr, wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void play() {
    // Calls its own native entry point instead of passing a value for wasTemporarilyPaused, so the
    // default for the omitted argument comes from native code, not from C#.
    agxSDKSWIGPINVOKE.SimulationControllerRef_play__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pause(bool isTemporarilyPaused) {
    // isTemporarilyPaused is passed straight through as a bool.
    agxSDKSWIGPINVOKE.SimulationControllerRef_pause__SWIG_0(swigCPtr, isTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pause() {
    // Calls its own native entry point, so the omitted flag is supplied by native code, as with
    // play().
    agxSDKSWIGPINVOKE.SimulationControllerRef_pause__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepTo(double time, CallbackWrapper_String errorCallback, bool wasTemporarilyPaused) {
    // errorCallback goes by the native handle that CallbackWrapper_String.getCPtr returns; time is
    // passed as a double without conversion.
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepTo__SWIG_0(swigCPtr, time, CallbackWrapper_String.getCPtr(errorCallback), wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepTo(double time, CallbackWrapper_String errorCallback) {
    // Each shorter stepTo overload has its own native entry point, so omitted arguments are filled
    // in by native code, not by forwarding to the longer overload.
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepTo__SWIG_1(swigCPtr, time, CallbackWrapper_String.getCPtr(errorCallback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepTo(double time) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepTo__SWIG_2(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepToFrame(ulong frameIndex, CallbackWrapper_String errorCallback, bool wasTemporarilyPaused) {
    // frameIndex is a ulong passed unchanged; the callback again goes by its native handle.
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepToFrame__SWIG_0(swigCPtr, frameIndex, CallbackWrapper_String.getCPtr(errorCallback), wasTemporarilyPaused);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepToFrame(ulong frameIndex, CallbackWrapper_String errorCallback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepToFrame__SWIG_1(swigCPtr, frameIndex, CallbackWrapper_String.getCPtr(errorCallback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepToFrame(ulong frameIndex) {
    // Like stepTo, each shorter stepToFrame overload calls a separate native entry point instead
    // of chaining to the longer one.
    agxSDKSWIGPINVOKE.SimulationControllerRef_stepToFrame__SWIG_2(swigCPtr, frameIndex);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void singleStep(bool asynchronous) {
    // asynchronous is passed through unchanged; what it changes is decided in native code.
    agxSDKSWIGPINVOKE.SimulationControllerRef_singleStep__SWIG_0(swigCPtr, asynchronous);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void singleStep() {
    // The parameterless overload lets native code choose the value for asynchronous.
    agxSDKSWIGPINVOKE.SimulationControllerRef_singleStep__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRepeat(bool repeat) {
    // The value is stored only in native code; this class caches nothing, so getRepeat reads it
    // back through a native call each time.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setRepeat(swigCPtr, repeat);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRepeat() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getRepeat(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRealTimeSync(bool realTime) {
    // Stored only in native code, like the repeat flag; getRealTimeSync always asks native code.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setRealTimeSync(swigCPtr, realTime);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRealTimeSync() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getRealTimeSync(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFrameStride(ulong stride) {
    // This class has no getter named for the frame stride; getJournalStride is a separate native
    // query.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setFrameStride(swigCPtr, stride);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene, bool attach) {
    // Both strings are converted to UTF-8 byte arrays before the call. Each of the five
    // openJournal overloads maps to its own native entry point, so defaults for the omitted
    // arguments come from native code.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene, attach);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName, bool loadScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName), loadScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath, string sessionName) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal(string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openJournal() {
    // Sends no path or session name at all; native code decides which journal to open.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_openJournal__SWIG_4(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJournalFormat(agx.Journal.ArchiveFormat format) {
    // The enum crosses the boundary as its int value.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setJournalFormat(swigCPtr, (int)format);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Journal.ArchiveFormat getJournalFormat() {
    int ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getJournalFormat(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Casting the native int back does not check it: a number that matches none of ArchiveFormat's
    // named members still comes back as that number.
    return (agx.Journal.ArchiveFormat)ret;
  }

  public bool sanityCheck() {
    // A false result comes back as a plain return value; an exception is thrown only when native
    // code has queued one.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_sanityCheck(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void attach() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_attach(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool recordExtraData(string key, string value) {
    // Key and value each go as UTF-8 bytes; the bool is the native result, not a C# check.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_recordExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key), agx.agxSWIG.StringToUtf8Bytes(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string retrieveExtraData(string key) {
    // The native result is decoded from UTF-8 before the exception check, so decoding runs even
    // when an exception is then thrown.
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationControllerRef_retrieveExtraData(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(key)));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool truncate(ulong firstFrameToRemove) {
    // firstFrameToRemove is passed as a ulong unchanged.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_truncate(swigCPtr, firstFrameToRemove);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSaveSceneToDisk(bool flag) {
    // Stored only in native code; getSaveSceneToDisk reads it back through its own native call.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setSaveSceneToDisk(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getSaveSceneToDisk(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void signalSceneChanged() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_signalSceneChanged(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool checkAndResetPlotSavedState() {
    // The bool comes straight from one native call; this class keeps no copy of the state.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_checkAndResetPlotSavedState(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSimulationStatisticsListener(bool flag) {
    // Paired with the getter below; both read and write the flag in native code only.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setEnableSimulationStatisticsListener(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSimulationStatisticsListener() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getEnableSimulationStatisticsListener(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool listSessions(agx.NameVector sessionNames) {
    // The vector goes to native code by the handle from agx.NameVector.getCPtr; the bool is the
    // native result.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_listSessions(swigCPtr, agx.NameVector.getCPtr(sessionNames));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCurrentSessionName() {
    // Decoded from the UTF-8 bytes that native code returns.
    string ret = agx.agxSWIG.Utf8BytesToString(agxSDKSWIGPINVOKE.SimulationControllerRef_getCurrentSessionName(swigCPtr));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool deleteSessionFromDisk(string sessionName) {
    // sessionName is sent as UTF-8 bytes; a false result is returned, not thrown.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_deleteSessionFromDisk(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath, string sessionName) {
    // All three strings go as UTF-8. The three startRecording overloads each call a separate
    // native entry point, so omitted arguments are filled in by native code.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath), agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration, string journalPath) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration), agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startRecording(string journalConfiguration) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_startRecording__SWIG_2(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool resumeRecording(string sessionName, string journalConfiguration) {
    // The argument order differs from startRecording: sessionName comes first here and
    // journalConfiguration second.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_resumeRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(journalConfiguration));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool stopRecording(bool resetScene, bool blocking) {
    // Both flags pass straight through; the two shorter overloads below each call their own native
    // entry point, so their defaults come from native code.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_0(swigCPtr, resetScene, blocking);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool stopRecording(bool resetScene) {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_1(swigCPtr, resetScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool stopRecording() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_stopRecording__SWIG_2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startTrack() {
    // startTrack, stopTrack and isTrackRunning each make one native call and keep no state in C#.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_startTrack(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool stopTrack() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_stopTrack(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTrackRunning() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_isTrackRunning(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRecording() {
    // Each of these status queries asks native code every time; nothing is cached.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_isRecording(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRunning() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_isRunning(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool renameRecording(string sessionName) {
    // sessionName is sent as UTF-8; the bool is the native result.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_renameRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double setJournalFrequency(double freq) {
    // Unlike the other set methods in this class, which return void, this one returns a double
    // computed by native code.
    double ret = agxSDKSWIGPINVOKE.SimulationControllerRef_setJournalFrequency(swigCPtr, freq);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getJournalFrequency() {
    double ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getJournalFrequency(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getJournalStride() {
    // The three frame counters below are each a separate native query returning a ulong.
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getJournalStride(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getAccumulatedNumFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getAccumulatedNumFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumQueuedFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getNumQueuedFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumCachedFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getNumCachedFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool copyRecording(string sessionName, string newJournalPath) {
    // Both strings go as UTF-8; the bool is the native result.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_copyRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferRecording(string sessionName, string newJournalPath) {
    // Same arguments as copyRecording, but a separate native entry point.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_transferRecording(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(sessionName), agx.agxSWIG.StringToUtf8Bytes(newJournalPath));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool jumpToFrame(ulong frame) {
    // frame is passed as a ulong; failure is reported by the returned bool, not by an exception.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_jumpToFrame(swigCPtr, frame);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool jumpToTime(double time) {
    // time is passed as a double; as with jumpToFrame, failure comes back as a bool.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_jumpToTime(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTime() {
    // Each of the time and frame queries below is a separate native call, so values read one after
    // another can come from different moments while the run loop thread runs.
    double ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getTime(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getCurrentFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getCurrentFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFirstFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getFirstFrameTimeStamp(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLastFrameTimeStamp() {
    double ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getLastFrameTimeStamp(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getFirstFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getFirstFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getLastFrameIndex() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getLastFrameIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getNumFrames() {
    ulong ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getNumFrames(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort getPort() {
    // Returned as a ushort, the same type as the port parameter of setupRemoteCommandServer.
    ushort ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getPort(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool endPlayback(bool resetScene) {
    // resetScene passes straight through; the parameterless overload below lets native code supply
    // it.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_endPlayback__SWIG_0(swigCPtr, resetScene);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool endPlayback() {
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_endPlayback__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void registerStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    // Callbacks go to native code by the handle from their wrapper's getCPtr. Start, stop,
    // pre-step, post-step and jump callbacks all use CallbackWrapper_Real.
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPreStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPostStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPlaySignalCallback(CallbackWrapper callback) {
    // Play and pause callbacks use the plain CallbackWrapper type, unlike the other signals.
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerPlaySignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerPauseSignalCallback(CallbackWrapper callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerPauseSignalCallback(swigCPtr, CallbackWrapper.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerRealTimeSignalCallback(CallbackWrapper_Bool callback) {
    // The real-time signal takes a CallbackWrapper_Bool.
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerRealTimeSignalCallback(swigCPtr, CallbackWrapper_Bool.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerJumpSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerJumpSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerErrorSignalCallback(CallbackWrapper_String callback) {
    // The error signal takes the same CallbackWrapper_String type that stepTo and stepToFrame
    // accept as errorCallback.
    agxSDKSWIGPINVOKE.SimulationControllerRef_registerErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterErrorSignalCallback(CallbackWrapper_String callback) {
    // Unregister methods exist here for seven signals: error, pre-step, post-step, start and stop
    // playback, start and stop recording. This class offers none for the play, pause, real-time
    // and jump callbacks.
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterErrorSignalCallback(swigCPtr, CallbackWrapper_String.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterPreStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterPreStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterPostStepSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterPostStepSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStartPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterStartPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStartRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterStartRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStopPlaybackSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterStopPlaybackSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unregisterStopRecordingSignalCallback(CallbackWrapper_Real callback) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unregisterStopRecordingSignalCallback(swigCPtr, CallbackWrapper_Real.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void requestExclusiveAccess() {
    // These two are separate native calls with no try/finally here, so a caller that requests
    // access must itself make sure relinquishExclusiveAccess runs afterwards, even on an
    // exception.
    agxSDKSWIGPINVOKE.SimulationControllerRef_requestExclusiveAccess(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void relinquishExclusiveAccess() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_relinquishExclusiveAccess(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupRemoteCommandServer(ushort port, bool scan) {
    // port and scan pass straight through; the two shorter overloads each call their own native
    // entry point, so their defaults come from native code.
    agxSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_0(swigCPtr, port, scan);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupRemoteCommandServer(ushort port) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_1(swigCPtr, port);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupRemoteCommandServer() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_setupRemoteCommandServer__SWIG_2(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getContacts(Vec3StdVector contactPoints, Vec3StdVector normals, RealStdVector depths) {
    // All three vectors go by their native handles; the bool is the native result.
    bool ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getContacts(swigCPtr, Vec3StdVector.getCPtr(contactPoints), Vec3StdVector.getCPtr(normals), RealStdVector.getCPtr(depths));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint calculateDirectSolvedContacts() {
    // Returns a uint straight from native code.
    uint ret = agxSDKSWIGPINVOKE.SimulationControllerRef_calculateDirectSolvedContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // ptr is passed to native code as a raw address; this class does nothing else with it.
    agxSDKSWIGPINVOKE.SimulationControllerRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSDKSWIGPINVOKE.SimulationControllerRef_reference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.SimulationControllerRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // This is the overload that Dispose calls for reference-counted instances. Calling it directly
    // does not clear swigCMemOwn, so a later Dispose calls it again.
    agxSDKSWIGPINVOKE.SimulationControllerRef_unreference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // Reads the count from native code each time; nothing is cached in C#.
    int ret = agxSDKSWIGPINVOKE.SimulationControllerRef_getReferenceCount(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
