/*
 * Exposes a native thread object together with the process-wide threading services behind it:
 * starting and stopping, lookup by id or as the current or main thread, registration of the
 * calling thread, per-thread storage keys, job timeline recording and logging. Instance methods
 * act on the wrapped pointer, while static members reach native global state without any instance.
 * Like the other wrappers here it keeps its own pointer beside the base's upcast one and rethrows
 * any pending native exception after each call. Lookups return fresh non-owning wrappers, so
 * several managed objects can stand for one native thread.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Thread : BasicThread {
  /// <summary>
  /// Pointer to the native thread typed as Thread; the BasicThread base keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  public Thread(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Thread_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Thread obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must change together, as in the other wrappers, or base calls would reach a
  /// different object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Thread_SWIGUpcast(cPtr));
  }

  protected override
  void Dispose(bool disposing) {
    lock(this) {
      // Referenced threads drop one native reference; the flag is cleared first so a second
      // Dispose does nothing, and access violations from unreference are swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) { }
        }
      } else {
        // An owned non-referenced thread cannot be destroyed from managed code, so Dispose throws
        // once and skips the cleanup below.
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
  /// Returns the native result of the start request as a bool.
  /// </summary>
  public bool start() {
    bool ret = agxSWIGPINVOKE.Thread_start(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void stop() {
    agxSWIGPINVOKE.Thread_stop(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getId() {
    uint ret = agxSWIGPINVOKE.Thread_getId(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.Thread_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Thread getCurrentThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getCurrentThread();
    // Each call builds a new non-owning wrapper, so two calls give distinct managed objects for
    // the same native thread and reference equality cannot be used to compare them.
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getCurrentThreadDescription() {
    string ret = agxSWIGPINVOKE.Thread_getCurrentThreadDescription();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Thread getThread(uint id) {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getThread(id);
    // A zero pointer, for an id with no native thread behind it, becomes null.
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Thread getMainThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getMainThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void makeCurrentThreadMainThread() {
    agxSWIGPINVOKE.Thread_makeCurrentThreadMainThread();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Thread registerAsAgxThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_registerAsAgxThread();
    // The returned wrapper does not own the native thread, so disposing it does not release it;
    // null is returned for a zero pointer.
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void unregisterAsAgxThread() {
    agxSWIGPINVOKE.Thread_unregisterAsAgxThread();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__mt19937 getRandomGenerator() {
    // The generator wrapper is non-owning; disposing it leaves the native generator in place.
    SWIGTYPE_p_std__mt19937 ret = new SWIGTYPE_p_std__mt19937(agxSWIGPINVOKE.Thread_getRandomGenerator(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isMainThread() {
    bool ret = agxSWIGPINVOKE.Thread_isMainThread();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isShuttingDown() {
    bool ret = agxSWIGPINVOKE.Thread_isShuttingDown();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setEnableJobTimeline(bool flag) {
    agxSWIGPINVOKE.Thread_setEnableJobTimeline(flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool getEnableJobTimeline() {
    bool ret = agxSWIGPINVOKE.Thread_getEnableJobTimeline();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description, string extraDataTitle, double extraData) {
    // The three overloads differ only in how many trailing arguments they pass; the strings go to
    // native code as they are, without the UTF-8 conversion used for names elsewhere.
    agxSWIGPINVOKE.Thread_reportSystemJob__SWIG_0(swigCPtr, startTick, endTick, description, extraDataTitle, extraData);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description, string extraDataTitle) {
    agxSWIGPINVOKE.Thread_reportSystemJob__SWIG_1(swigCPtr, startTick, endTick, description, extraDataTitle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reportSystemJob(ulong startTick, ulong endTick, string description) {
    agxSWIGPINVOKE.Thread_reportSystemJob__SWIG_2(swigCPtr, startTick, endTick, description);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getOverheadTime() {
    double ret = agxSWIGPINVOKE.Thread_getOverheadTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void resetOverheadTime() {
    agxSWIGPINVOKE.Thread_resetOverheadTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Uuid generateUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_generateUuid(swigCPtr);
    // The pending exception is checked before wrapping, so a failed call takes no Uuid from the
    // pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      // The pooled Uuid is reattached to the new native pointer with ownership true, so it owns
      // the native value it now wraps.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public static void initThreadSystem() {
    agxSWIGPINVOKE.Thread_initThreadSystem();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void exportAllTimelines() {
    agxSWIGPINVOKE.Thread_exportAllTimelines();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void resetStartTick() {
    agxSWIGPINVOKE.Thread_resetStartTick();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void flushTimelineLogs() {
    agxSWIGPINVOKE.Thread_flushTimelineLogs();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIGTYPE_p_pthread_key_t allocatePerThreadStorage() {
    // The key wrapper is created as owner of the native key object it wraps (true).
    SWIGTYPE_p_pthread_key_t ret = new SWIGTYPE_p_pthread_key_t(agxSWIGPINVOKE.Thread_allocatePerThreadStorage(), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IntPtr readPerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    // Returns the stored value as a raw pointer; interpreting it is up to the caller that wrote it
    // with writePerThreadStorage.
    return agxSWIGPINVOKE.Thread_readPerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
  }

  public static void writePerThreadStorage(SWIGTYPE_p_pthread_key_t key, IntPtr data) {
    agxSWIGPINVOKE.Thread_writePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key), data);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void freePerThreadStorage(SWIGTYPE_p_pthread_key_t key) {
    agxSWIGPINVOKE.Thread_freePerThreadStorage(SWIGTYPE_p_pthread_key_t.getCPtr(key));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static property: both accessors read or write one native global, not a per-thread value.
  /// </summary>
  public static bool immediateLogging {
    set {
      agxSWIGPINVOKE.Thread_immediateLogging_set(value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxSWIGPINVOKE.Thread_immediateLogging_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static int log(string format) {
    // The format string is passed through unchanged and the native int result is returned.
    int ret = agxSWIGPINVOKE.Thread_log(format);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void flushLogs() {
    agxSWIGPINVOKE.Thread_flushLogs();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agxData__EntityStorageRef popTimelineEntryStorage() {
    // Unlike the other returned wrappers, this one owns the storage reference it wraps (true).
    SWIGTYPE_p_agxData__EntityStorageRef ret = new SWIGTYPE_p_agxData__EntityStorageRef(agxSWIGPINVOKE.Thread_popTimelineEntryStorage(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void addTask(Task task) {
    agxSWIGPINVOKE.Thread_addTask(Task.getCPtr(task));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t getPromotedThreads() {
    IntPtr cPtr = agxSWIGPINVOKE.Thread_getPromotedThreads();
    // A zero pointer becomes null, so callers must check before using the table wrapper.
    SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
