/*
 * Wraps a native journal object through P/Invoke so managed code can record a simulation to a disk
 * archive or play it back, manage named sessions, read single frames and convert archives between
 * formats. Each wrapper holds a HandleRef to its native pointer and passes it to an agxSWIGPINVOKE
 * entry point. After the call it checks SWIGPendingException and rethrows anything the native side
 * queued, so the native side effects have already happened when the managed exception surfaces.
 * Native objects that come back are wrapped as non-owning views (false) or as owned objects
 * (true), which decides whether disposing the wrapper frees native memory. The nested Converter
 * and SessionHeader classes wrap their own native objects and manage their lifetime themselves,
 * while Journal relies on Referenced.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class Journal : Referenced {
  /// <summary>
  /// Native pointer for this journal; being a HandleRef, it keeps this wrapper reachable for the
  /// length of each native call, so a finalizer cannot release the object mid-call. Dispose
  /// replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Journal_SWIGUpcast, because the Referenced
  /// part of the native object may sit at a different address, while this class keeps the raw
  /// Journal pointer for its own calls. cMemoryOwn decides whether Dispose releases the native
  /// object.
  /// </summary>
  public Journal(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Journal_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null on to a native call hands it a null
  /// pointer instead of throwing NullReferenceException in managed code.
  /// </summary>
  public static HandleRef getCPtr(Journal obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resets both this class's pointer and, through the upcast, the base pointer, so the two views
  /// of the same native object stay in step.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Journal_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer path from running this body at the same
  /// time. Ownership is cleared before the native release, so a second call finds swigCMemOwn false
  /// and releases nothing again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of deleting them. An AccessViolationException from that call is caught and ignored, so the
      // handle reset below still runs.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle before the base dispose means any later call through this wrapper
      // passes a null pointer to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The setter passes the value's native pointer, and a null value passes a zero pointer. The
  /// getter returns null for a zero pointer and otherwise a non-owning wrapper, so disposing that
  /// wrapper leaves the event in place.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_agx__Journal_p_t journalFrameJumpEvent {
    set {
      agxSWIGPINVOKE.Journal_journalFrameJumpEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agx__Journal_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Journal_journalFrameJumpEvent_get(swigCPtr);
      SWIGTYPE_p_agx__Event1T_agx__Journal_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agx__Journal_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Fullest constructor: the path goes over as UTF-8 bytes and the format as its int value. The
  /// constructor chain marks the new native journal as owned, so Dispose releases it. The shorter
  /// overloads below call separate native entry points and leave the omitted arguments to the
  /// native side.
  /// </summary>
  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat, bool loadPlotFromJournal, bool readOnlyIfExists) : this(agxSWIGPINVOKE.new_Journal__SWIG_0(agxSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat, loadPlotFromJournal, readOnlyIfExists), true) {
    // The chained constructor runs first, so the pointer is already wrapped and owned by the time
    // a pending native exception is thrown here.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat, bool loadPlotFromJournal) : this(agxSWIGPINVOKE.new_Journal__SWIG_1(agxSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat, loadPlotFromJournal), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal(string diskPath, Journal.ArchiveFormat archiveFormat) : this(agxSWIGPINVOKE.new_Journal__SWIG_2(agxSWIG.StringToUtf8Bytes(diskPath), (int)archiveFormat), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal(string diskPath) : this(agxSWIGPINVOKE.new_Journal__SWIG_3(agxSWIG.StringToUtf8Bytes(diskPath)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Journal() : this(agxSWIGPINVOKE.new_Journal__SWIG_4(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The UTF-8 result is converted to a string before the pending-exception check, so the
  /// conversion runs even when the call will end in an exception.
  /// </summary>
  public string getName() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Journal_getName(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDiskPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Journal_getDiskPath(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no journal instance: it converts the archive at sourcePath into
  /// targetFormat at targetPath entirely on the native side. The overload below omits expand.
  /// </summary>
  public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat, bool expand) {
    agxSWIGPINVOKE.Journal_convert__SWIG_0(agxSWIG.StringToUtf8Bytes(targetPath), agxSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat, expand);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void convert(string targetPath, string sourcePath, Journal.ArchiveFormat targetFormat) {
    agxSWIGPINVOKE.Journal_convert__SWIG_1(agxSWIG.StringToUtf8Bytes(targetPath), agxSWIG.StringToUtf8Bytes(sourcePath), (int)targetFormat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to the enum; C# does not check the cast, so a value outside
  /// AUTO, HDF5 and CUSTOM still comes back as an ArchiveFormat.
  /// </summary>
  public Journal.ArchiveFormat getArchiveFormat() {
    Journal.ArchiveFormat ret = (Journal.ArchiveFormat)agxSWIGPINVOKE.Journal_getArchiveFormat(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the index unchanged as a 64-bit value and returns the native success flag.
  /// </summary>
  public bool jumpToFrame(ulong frameIndex) {
    bool ret = agxSWIGPINVOKE.Journal_jumpToFrame(swigCPtr, frameIndex);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Time-based counterpart of jumpToFrame; the double goes through unchanged and the native result
  /// is returned as is.
  /// </summary>
  public bool jumpToTime(double time) {
    bool ret = agxSWIGPINVOKE.Journal_jumpToTime(swigCPtr, time);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passing null for either argument sends a zero pointer through getCPtr instead of failing in
  /// managed code.
  /// </summary>
  public bool sanityCheck(agxSDK.Simulation simulation, JournalArchive.Session session) {
    bool ret = agxSWIGPINVOKE.Journal_sanityCheck(swigCPtr, agxSDK.Simulation.getCPtr(simulation), JournalArchive.Session.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mode goes across as its int value, RECORD as 0 and PLAYBACK as 1. A null frameCache becomes a
  /// zero pointer. The two shorter overloads call separate native entry points with the trailing
  /// arguments left off.
  /// </summary>
  public void attach(agxSDK.Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache, bool passive) {
    agxSWIGPINVOKE.Journal_attach__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache), passive);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(agxSDK.Simulation simulation, Journal.Mode mode, SWIGTYPE_p_agxData__Track frameCache) {
    agxSWIGPINVOKE.Journal_attach__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode, SWIGTYPE_p_agxData__Track.getCPtr(frameCache));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(agxSDK.Simulation simulation, Journal.Mode mode) {
    agxSWIGPINVOKE.Journal_attach__SWIG_2(swigCPtr, agxSDK.Simulation.getCPtr(simulation), (int)mode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void detach() {
    agxSWIGPINVOKE.Journal_detach(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it builds a new non-owning wrapper on every call,
  /// so two calls give two distinct managed objects around the same native simulation.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulation__SWIG_0(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed as an int, so INVALID is sent as -1.
  /// </summary>
  public void setMode(Journal.Mode mode) {
    agxSWIGPINVOKE.Journal_setMode(swigCPtr, (int)mode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Cast from the native int without validation, like getArchiveFormat.
  /// </summary>
  public Journal.Mode getMode() {
    Journal.Mode ret = (Journal.Mode)agxSWIGPINVOKE.Journal_getMode(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the flag on the native journal; getEnableIncrementalStructure below reads it back.
  /// </summary>
  public void setEnableIncrementalStructure(bool flag) {
    agxSWIGPINVOKE.Journal_setEnableIncrementalStructure(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableIncrementalStructure() {
    bool ret = agxSWIGPINVOKE.Journal_getEnableIncrementalStructure(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isJumping() {
    bool ret = agxSWIGPINVOKE.Journal_isJumping(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path goes over as UTF-8 bytes, and the native boolean result is returned unchanged.
  /// </summary>
  public bool loadConfiguration(string configurationFilePath) {
    bool ret = agxSWIGPINVOKE.Journal_loadConfiguration(swigCPtr, agxSWIG.StringToUtf8Bytes(configurationFilePath));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null object_ passes a zero pointer. The single-argument overload below calls its own native
  /// entry point and leaves recursive to the native side.
  /// </summary>
  public void addDataBinding(agxObject object_, bool recursive) {
    agxSWIGPINVOKE.Journal_addDataBinding__SWIG_0(swigCPtr, agxObject.getCPtr(object_), recursive);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addDataBinding(agxObject object_) {
    agxSWIGPINVOKE.Journal_addDataBinding__SWIG_1(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result for removing this binding. clearDataBindings below drops every
  /// binding in one call.
  /// </summary>
  public bool removeDataBinding(agxObject object_) {
    bool ret = agxSWIGPINVOKE.Journal_removeDataBinding(swigCPtr, agxObject.getCPtr(object_));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearDataBindings() {
    agxSWIGPINVOKE.Journal_clearDataBindings(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void startRecordingAtTime(double time) {
    agxSWIGPINVOKE.Journal_startRecordingAtTime(swigCPtr, time);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes force straight through. The parameterless overload below uses a separate native entry
  /// point.
  /// </summary>
  public void flush(bool force) {
    agxSWIGPINVOKE.Journal_flush__SWIG_0(swigCPtr, force);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void flush() {
    agxSWIGPINVOKE.Journal_flush__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null handler passes a zero pointer to the native setter.
  /// </summary>
  public void setExceptionHandler(SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t handler) {
    agxSWIGPINVOKE.Journal_setExceptionHandler(swigCPtr, SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t.getCPtr(handler));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no zero-pointer check here, so this always returns a wrapper object, which may hold a
  /// zero handle. It is non-owning, so disposing it does not free the native handler.
  /// </summary>
  public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t getExceptionHandler() {
    SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t ret = new SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t(agxSWIGPINVOKE.Journal_getExceptionHandler(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native journal reports no archive, otherwise a non-owning wrapper.
  /// </summary>
  public JournalArchive getFileJournal() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileJournal(swigCPtr);
    JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The table is wrapped without a zero check and without ownership, so the result is never null
  /// and disposing it leaves the native table alone.
  /// </summary>
  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t getSessions() {
    SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(agxSWIGPINVOKE.Journal_getSessions(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other session getters, this returns null for a zero pointer and otherwise a
  /// non-owning Session wrapper.
  /// </summary>
  public JournalArchive.Session loadNewestSession() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_loadNewestSession(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8; a zero pointer from the native lookup comes back as null.
  /// </summary>
  public JournalArchive.Session getSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSession(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload lets the native side choose the session name; the overload below
  /// passes one as UTF-8.
  /// </summary>
  public JournalArchive.Session createNewSession() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_createNewSession__SWIG_0(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JournalArchive.Session createNewSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_createNewSession__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selects a session by name and returns it, or null when the native call gives back a zero
  /// pointer. saveSceneOnNextPreTick is passed unchanged; the overload below omits it.
  /// </summary>
  public JournalArchive.Session setCurrentSession(string sessionName, bool saveSceneOnNextPreTick) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName), saveSceneOnNextPreTick);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public JournalArchive.Session setCurrentSession(string sessionName) {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads taking a Session object return nothing, unlike the by-name forms. A null session
  /// passes a zero pointer.
  /// </summary>
  public void setCurrentSession(JournalArchive.Session session, bool saveSceneOnNextPreTick) {
    agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_2(swigCPtr, JournalArchive.Session.getCPtr(session), saveSceneOnNextPreTick);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCurrentSession(JournalArchive.Session session) {
    agxSWIGPINVOKE.Journal_setCurrentSession__SWIG_3(swigCPtr, JournalArchive.Session.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public JournalArchive.Session getCurrentSession() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getCurrentSession(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native success flag for the rename; the new name goes over as UTF-8.
  /// </summary>
  public bool renameCurrentSession(string newName) {
    bool ret = agxSWIGPINVOKE.Journal_renameCurrentSession(swigCPtr, agxSWIG.StringToUtf8Bytes(newName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of removing the named session.
  /// </summary>
  public bool removeSession(string sessionName) {
    bool ret = agxSWIGPINVOKE.Journal_removeSession(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned frame wrapper is created owning (true), so disposing it frees the native frame
  /// reference. There is no zero check, so a wrapper is always returned.
  /// </summary>
  public SWIGTYPE_p_agxData__FrameRef readFrameWithIndex(ulong index) {
    SWIGTYPE_p_agxData__FrameRef ret = new SWIGTYPE_p_agxData__FrameRef(agxSWIGPINVOKE.Journal_readFrameWithIndex(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as readFrameWithIndex, but the frame is chosen by a time value instead of an
  /// index.
  /// </summary>
  public SWIGTYPE_p_agxData__FrameRef readFrameAtTime(double time) {
    SWIGTYPE_p_agxData__FrameRef ret = new SWIGTYPE_p_agxData__FrameRef(agxSWIGPINVOKE.Journal_readFrameAtTime(swigCPtr, time), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as the unsigned 16-bit value the native call gives.
  /// </summary>
  public UInt16 getSerializationVersion() {
    UInt16 ret = agxSWIGPINVOKE.Journal_getSerializationVersion(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the four accessors below return null for a zero pointer and otherwise a non-owning
  /// wrapper, so disposing the result leaves the native object with the journal.
  /// </summary>
  public SWIGTYPE_p_agxData__Track getTrack() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getTrack__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__Track ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__Track(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameReader getSimulationReader() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulationReader__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameReader(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter getSimulationWriter() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getSimulationWriter__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxSDK__SimulationFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxSDK__SimulationFrameWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameReader getFileReader() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileReader__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxData__DiskFrameWriter getFileWriter() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_getFileWriter__SWIG_0(swigCPtr);
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null loader passes a zero pointer.
  /// </summary>
  public void setRenderLoader(SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t loader) {
    agxSWIGPINVOKE.Journal_setRenderLoader(swigCPtr, SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t.getCPtr(loader));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getExceptionHandler, this wraps the result as owning (true), so disposing it frees the
  /// native callback object the call returned. There is no zero check.
  /// </summary>
  public SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t getRenderLoader() {
    SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t ret = new SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t(agxSWIGPINVOKE.Journal_getRenderLoader(swigCPtr), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing; only a pending native exception reports failure.
  /// </summary>
  public void triggerFrame() {
    agxSWIGPINVOKE.Journal_triggerFrame(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Instance form: returns null for a zero pointer and otherwise a non-owning Session wrapper.
  /// </summary>
  public JournalArchive.Session findNewestSession() {
    IntPtr cPtr = agxSWIGPINVOKE.Journal_findNewestSession__SWIG_0(swigCPtr);
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form: it takes the path plus wrappers for a journal reference and a session reference
  /// and returns the native bool. Null wrappers pass zero pointers.
  /// </summary>
  public static bool findNewestSession(string diskPath, SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t journal, SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t session) {
    bool ret = agxSWIGPINVOKE.Journal_findNewestSession__SWIG_1(agxSWIG.StringToUtf8Bytes(diskPath), SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t.getCPtr(journal), SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null input or output wrappers pass zero pointers to the native call.
  /// </summary>
  public void attachStandalone(SWIGTYPE_p_agxData__FrameReader input, SWIGTYPE_p_agxData__FrameWriter output) {
    agxSWIGPINVOKE.Journal_attachStandalone(swigCPtr, SWIGTYPE_p_agxData__FrameReader.getCPtr(input), SWIGTYPE_p_agxData__FrameWriter.getCPtr(output));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void saveScene() {
    agxSWIGPINVOKE.Journal_saveScene(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the native flag; getSaveSceneToDisk below reads it back unchanged.
  /// </summary>
  public void setSaveSceneToDisk(bool flag) {
    agxSWIGPINVOKE.Journal_setSaveSceneToDisk(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getSaveSceneToDisk() {
    bool ret = agxSWIGPINVOKE.Journal_getSaveSceneToDisk(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps a native converter object that is configured through setters and then run by execute.
  /// Unlike Journal, it tracks ownership itself and releases the native object in Dispose or, if
  /// that is never called, in the finalizer.
  /// </summary>
  public class Converter : CSBase, IDisposable 
  {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native converter; it is cleared at
    /// the start of release so the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;
  
    /// <summary>
    /// base(false) is passed to CSBase; ownership comes only from cMemoryOwn.
    /// </summary>
    public Converter(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    public static HandleRef getCPtr(Converter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// Hashes the native address, so wrappers that Equals treats as equal also hash the same.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }
  
    /// <summary>
    /// Two Converter wrappers are equal when they hold the same native pointer, even if they are
    /// different managed objects. For example, two wrappers built from one pointer compare equal.
    /// Any other type falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      Converter rhsConv = rhs as Converter;
      return rhsConv != null ? swigCPtr.Handle == rhsConv.swigCPtr.Handle : base.Equals(rhs);
    }
  
    /// <summary>
    /// The casts to object avoid calling this operator again. null == null is true, and null
    /// against a non-null wrapper is false.
    /// </summary>
    public static bool operator ==(Converter o1, Converter o2) {
      return (object)o1 != null ? o1.Equals(o2) : (object)o2 == null;
    }
  
    public static bool operator !=(Converter o1, Converter o2) {
      return !(o1 == o2);
    }
  
    /// <summary>
    /// The finalizer releases with disposing false. Dispose() suppresses it, so release happens
    /// once.
    /// </summary>
    ~Converter() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  
    /// <summary>
    /// Under the lock, a reference-counted native object gets its reference dropped and the method
    /// returns. An owned plain object is deleted through delete_Journal_Converter. A non-owned
    /// wrapper only has its handle cleared.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) { }
            return;
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Journal_Converter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// The getter wraps the result as owning (true) without a zero check, unlike the two session
    /// events below, which return null for a zero pointer and non-owning wrappers otherwise.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_unsigned_long_t progressEvent {
      set {
        agxSWIGPINVOKE.Journal_Converter_progressEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_unsigned_long_t.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        SWIGTYPE_p_agx__Event1T_unsigned_long_t ret = new SWIGTYPE_p_agx__Event1T_unsigned_long_t(agxSWIGPINVOKE.Journal_Converter_progressEvent_get(swigCPtr), true);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    /// <summary>
    /// Event whose argument is a SessionHeader; setter and getter follow the same pointer rules as
    /// journalFrameJumpEvent.
    /// </summary>
    public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t sessionStartEvent {
      set {
        agxSWIGPINVOKE.Journal_Converter_sessionStartEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_sessionStartEvent_get(swigCPtr);
        SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  
    public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t sessionEndEvent {
      set {
        agxSWIGPINVOKE.Journal_Converter_sessionEndEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t.getCPtr(value));
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_sessionEndEvent_get(swigCPtr);
        SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t(cPtr, false);
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a fresh native converter and owns it, so Dispose or the finalizer deletes it.
    /// </summary>
    public Converter() : this(agxSWIGPINVOKE.new_Journal_Converter(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the native conversion on this converter's native state, which the setters below change.
    /// It returns nothing; failure arrives only as a rethrown pending exception.
    /// </summary>
    public void execute() {
      agxSWIGPINVOKE.Journal_Converter_execute(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Paths cross as UTF-8 bytes; getSourcePath and getTargetPath convert them back.
    /// </summary>
    public void setSourcePath(string path) {
      agxSWIGPINVOKE.Journal_Converter_setSourcePath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setTargetPath(string path) {
      agxSWIGPINVOKE.Journal_Converter_setTargetPath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The format is sent as its int value; getTargetFormat casts it back without a range check.
    /// </summary>
    public void setTargetFormat(Journal.ArchiveFormat format) {
      agxSWIGPINVOKE.Journal_Converter_setTargetFormat(swigCPtr, (int)format);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setExpand(bool expand) {
      agxSWIGPINVOKE.Journal_Converter_setExpand(swigCPtr, expand);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Times are sent as doubles without a managed check on their order or range.
    /// </summary>
    public void setStartTime(double startTime) {
      agxSWIGPINVOKE.Journal_Converter_setStartTime(swigCPtr, startTime);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setEndTime(double endTime) {
      agxSWIGPINVOKE.Journal_Converter_setEndTime(swigCPtr, endTime);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The stride is a 64-bit unsigned value and is passed through unchanged, including 0.
    /// </summary>
    public void setFrameStride(ulong stride) {
      agxSWIGPINVOKE.Journal_Converter_setFrameStride(swigCPtr, stride);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The session name goes over as UTF-8; nothing comes back except a possible pending exception.
    /// </summary>
    public void extractScene(string sessionName) {
      agxSWIGPINVOKE.Journal_Converter_extractScene(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getSourcePath() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Journal_Converter_getSourcePath(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getTargetPath() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Journal_Converter_getTargetPath(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Journal.ArchiveFormat getTargetFormat() {
      Journal.ArchiveFormat ret = (Journal.ArchiveFormat)agxSWIGPINVOKE.Journal_Converter_getTargetFormat(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getExpand() {
      bool ret = agxSWIGPINVOKE.Journal_Converter_getExpand(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getStartTime() {
      double ret = agxSWIGPINVOKE.Journal_Converter_getStartTime(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getEndTime() {
      double ret = agxSWIGPINVOKE.Journal_Converter_getEndTime(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ulong getFrameStride() {
      ulong ret = agxSWIGPINVOKE.Journal_Converter_getFrameStride(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Plain data holder for a session's header. Each property reads or writes a field of the
    /// native struct directly, so nothing is cached on the managed side. Lifetime, equality and
    /// disposal follow the same scheme as Converter.
    /// </summary>
    public class SessionHeader : CSBase, IDisposable 
    {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      public SessionHeader(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      public static HandleRef getCPtr(SessionHeader obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        SessionHeader rhsConv = rhs as SessionHeader;
        return rhsConv != null ? swigCPtr.Handle == rhsConv.swigCPtr.Handle : base.Equals(rhs);
      }

      public static bool operator ==(SessionHeader o1, SessionHeader o2) {
        return (object)o1 != null ? o1.Equals(o2) : (object)o2 == null;
      }

      public static bool operator !=(SessionHeader o1, SessionHeader o2) {
        return !(o1 == o2);
      }

      ~SessionHeader() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Same three release paths as Converter.Dispose, but an owned plain object is deleted
      /// through delete_Journal_Converter_SessionHeader.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              try {
                unreference();
              } catch (System.AccessViolationException) { }
              return;
            }
          } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_Journal_Converter_SessionHeader(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }

      /// <summary>
      /// The setter sends UTF-8 bytes. The getter checks for a pending exception before converting
      /// the returned pointer to a string, so a failed read throws without converting.
      /// </summary>
      public string name {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_name_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_SessionHeader_name_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return agxSWIG.Utf8BytesToString(cPtr);
        } 
      }
  
      /// <summary>
      /// startFrame and endFrame hold 64-bit frame indices and startTime and endTime hold doubles,
      /// each read from or written to the native field on every access.
      /// </summary>
      public ulong startFrame {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          ulong ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_startFrame_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }
  
      public ulong endFrame {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          ulong ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_endFrame_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }
  
      public double startTime {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_startTime_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }
  
      public double endTime {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_endTime_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }
  
      /// <summary>
      /// Unsigned 64-bit value passed through unchanged in both directions.
      /// </summary>
      public ulong stride {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_stride_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          ulong ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_stride_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }
  
      /// <summary>
      /// String property with the same UTF-8 handling as name.
      /// </summary>
      public string versionName {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_set(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          IntPtr cPtr = agxSWIGPINVOKE.Journal_Converter_SessionHeader_versionName_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return agxSWIG.Utf8BytesToString(cPtr);
        } 
      }
  
      /// <summary>
      /// Unsigned 32-bit value read from or written to the native field.
      /// </summary>
      public uint version {
        set {
          agxSWIGPINVOKE.Journal_Converter_SessionHeader_version_set(swigCPtr, value);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          uint ret = agxSWIGPINVOKE.Journal_Converter_SessionHeader_version_get(swigCPtr);
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Creates a fresh native header and owns it, so disposal deletes it.
      /// </summary>
      public SessionHeader() : this(agxSWIGPINVOKE.new_Journal_Converter_SessionHeader(), true) {
        if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// No explicit values are given, so AUTO, HDF5 and CUSTOM cross the native boundary as 0, 1 and
  /// 2.
  /// </summary>
  public enum ArchiveFormat {
    AUTO,
    HDF5,
    CUSTOM
  }

  /// <summary>
  /// Explicit values fix the ints sent to the native side: -1 for INVALID, 0 for RECORD, 1 for
  /// PLAYBACK.
  /// </summary>
  public enum Mode {
    INVALID = -1,
    RECORD = 0,
    PLAYBACK = 1
  }
}
}
