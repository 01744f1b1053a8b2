/*
 * Exposes a native journal archive and its sessions to managed code through thin wrappers around
 * P/Invoke entry points in agxSWIGPINVOKE. JournalArchive holds a handle to the native archive and
 * offers session lookup, creation, removal, renaming, copying between archives, path queries and
 * frame reader or writer creation. The nested Session wraps one native session with header
 * metadata accessors, extra key/value data, plots and frame header access. Every wrapper method
 * follows one pattern: encode strings as UTF-8 bytes, call the native function with the stored
 * handle, then check the shared pending-exception slot and rethrow before returning. Objects
 * handed back by native calls are mostly wrapped without ownership, while each class drops its own
 * native reference through Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class JournalArchive : Referenced {
  /// <summary>
  /// Pointer to the native archive, typed as the archive itself; the base class keeps its own
  /// upcast copy, and both must change together (see ReconfigureSwigPointer). HandleRef ties the
  /// pointer to this wrapper so the wrapper is not collected while a native call that received it
  /// is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn says whether this wrapper holds a native reference it must drop on Dispose;
  /// wrappers built by Session.getJournal pass false, so disposing them leaves the native archive
  /// alone. The base constructor receives the pointer converted by JournalArchive_SWIGUpcast, while
  /// the unconverted pointer is kept here for archive calls.
  /// </summary>
  public JournalArchive(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.JournalArchive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it can accept null: a null archive becomes a zero handle, which is what copySession,
  /// transferSession, copyTo and transferTo pass to native code when their target is null.
  /// </summary>
  public static HandleRef getCPtr(JournalArchive obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native object behind this wrapper; the archive pointer and the upcast base
  /// pointer are reset together so archive calls and base-class calls never refer to different
  /// objects. It hides rather than overrides the base method, so this version runs only when called
  /// through a JournalArchive reference.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.JournalArchive_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locks this wrapper so concurrent Dispose calls cannot both release the same native reference.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For reference-counted native types the wrapper drops its reference instead of deleting.
      // The ownership flag is cleared before unreference, so a repeated Dispose skips the release,
      // and an AccessViolationException from unreference is swallowed so disposal goes on to clear
      // the handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // Reached only when the native type is not reference counted and this wrapper owns it;
        // with no public native destructor it cannot free the object, so it throws. The flag is
        // cleared first, so a second Dispose falls through to reset the handle without throwing.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle before base.Dispose means any later call through this wrapper passes a
      // null pointer to native code instead of the old one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public string getName() {
    // Native strings come back as UTF-8 bytes and are decoded with agxSWIG.Utf8BytesToString.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getName(swigCPtr));
    // The pending-exception check runs after the native call and before returning, so a native
    // error is raised here as a managed exception and the decoded value is discarded; every method
    // below repeats this step.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getPath(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied NameVector instead of returning a new one; the caller creates and
  /// keeps the vector, and a null vector is passed as a zero handle.
  /// </summary>
  public void listSessionNames(NameVector result) {
    agxSWIGPINVOKE.JournalArchive_listSessionNames(swigCPtr, NameVector.getCPtr(result));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public JournalArchive.Session getSession(string name) {
    // The name is passed as UTF-8 bytes; a zero pointer from native code becomes null, so callers
    // must check the result before use.
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_getSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // Built with cMemoryOwn false, so disposing the returned Session leaves the native session
    // untouched.
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native name-to-session table as an opaque pointer wrapper with no members of its
  /// own here; it is created without ownership, so its lifetime is governed by the native side.
  /// </summary>
  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t getSessions() {
    SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t ret = new SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(agxSWIGPINVOKE.JournalArchive_getSessions(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can intercept session creation; this implementation forwards the UTF-8
  /// name, wraps the result without ownership and returns null for a zero pointer.
  /// </summary>
  public virtual JournalArchive.Session createNewSession(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createNewSession(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    JournalArchive.Session ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive.Session(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One removeSession overload takes a name and the other a Session; a bare null argument matches
  /// both and does not compile, so it must be cast to pick one.
  /// </summary>
  public bool removeSession(string name) {
    bool ret = agxSWIGPINVOKE.JournalArchive_removeSession__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeSession(JournalArchive.Session session) {
    // A null session is sent as a zero handle through Session.getCPtr.
    bool ret = agxSWIGPINVOKE.JournalArchive_removeSession__SWIG_1(swigCPtr, JournalArchive.Session.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool renameSession(JournalArchive.Session session, string newName) {
    // The session goes across as its native handle and the new name as UTF-8; the native bool is
    // returned unchanged.
    bool ret = agxSWIGPINVOKE.JournalArchive_renameSession(swigCPtr, JournalArchive.Session.getCPtr(session), agxSWIG.StringToUtf8Bytes(newName));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool copySession(JournalArchive.Session session, JournalArchive target) {
    // copySession and transferSession take the same arguments and differ only in the native entry
    // point they call; target goes through JournalArchive.getCPtr, so a null target arrives as a
    // zero handle.
    bool ret = agxSWIGPINVOKE.JournalArchive_copySession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool transferSession(JournalArchive.Session session, JournalArchive target) {
    // Session.transferTo offers the same operation starting from the session; neither side checks
    // the handles before forwarding them.
    bool ret = agxSWIGPINVOKE.JournalArchive_transferSession(swigCPtr, JournalArchive.Session.getCPtr(session), JournalArchive.getCPtr(target));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four getCustomFilesPath overloads map to four native entry points: with or without a session
  /// name, each with or without the create flag. The overloads without create leave its value to
  /// native code.
  /// </summary>
  public virtual string getCustomFilesPath(bool create) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_0(swigCPtr, create));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath() {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_1(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName, bool create) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName), create));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCustomFilesPath(string sessionName) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_getCustomFilesPath__SWIG_3(swigCPtr, agxSWIG.StringToUtf8Bytes(sessionName)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOwnerOf(JournalArchive.Session session) {
    // Ownership is answered by native code alone; nothing on this side compares pointers.
    bool ret = agxSWIGPINVOKE.JournalArchive_isOwnerOf(swigCPtr, JournalArchive.Session.getCPtr(session));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumSessions() {
    // Count comes back as an unsigned 32-bit value, as declared by the native call.
    uint ret = agxSWIGPINVOKE.JournalArchive_getNumSessions(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_agxData__DiskFrameReader createFrameReader(JournalArchive.Session session) {
    // The reader, like the writer below, comes back as an opaque wrapper without ownership, or as
    // null when native code returns a zero pointer; nothing here disposes or releases it.
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createFrameReader(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameReader ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameReader(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_agxData__DiskFrameWriter createFrameWriter(JournalArchive.Session session) {
    IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_createFrameWriter(swigCPtr, JournalArchive.Session.getCPtr(session));
    SWIGTYPE_p_agxData__DiskFrameWriter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__DiskFrameWriter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps one native session with the same handle field, constructor, getCPtr,
  /// ReconfigureSwigPointer and Dispose logic as the outer class, each using the
  /// JournalArchive_Session upcast and entry points.
  /// </summary>
  public class Session : Referenced {
    private HandleRef swigCPtr;

    /// <summary>
    /// Sessions returned by JournalArchive methods are built with cMemoryOwn false, so only
    /// wrappers constructed with true drop a native reference when disposed.
    /// </summary>
    public Session(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.JournalArchive_Session_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(JournalArchive.Session obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxSWIGPINVOKE.JournalArchive_Session_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release order as the outer Dispose: lock, clear the ownership flag, unreference, then
    /// zero the handle before base.Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try { unreference(); } catch (AccessViolationException) { }
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public static string generateNameFromCurrentDate() {
      // Static, so no session handle is involved; the name is produced entirely by native code and
      // returned as a managed string, ready to pass to createNewSession.
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_generateNameFromCurrentDate());
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string getName() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getName(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getPath() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getPath(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public JournalArchive getJournal() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getJournal__SWIG_0(swigCPtr);
      // A new non-owning JournalArchive wrapper is built on every call, so two calls give distinct
      // managed objects for the same native archive and reference equality between them fails.
      JournalArchive ret = (cPtr == IntPtr.Zero) ? null : new JournalArchive(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setHeaderFormat(SWIGTYPE_p_SerializedFrame__HeaderFormat format) {
      // The caller's format object is passed by handle; this side neither copies nor keeps it.
      agxSWIGPINVOKE.JournalArchive_Session_setHeaderFormat(swigCPtr, SWIGTYPE_p_SerializedFrame__HeaderFormat.getCPtr(format));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_SerializedFrame__HeaderFormat getHeaderFormat() {
      // Unlike the non-owning wrappers elsewhere, the result is wrapped with cMemoryOwn true, so
      // the returned wrapper is marked as owning what native code returned.
      SWIGTYPE_p_SerializedFrame__HeaderFormat ret = new SWIGTYPE_p_SerializedFrame__HeaderFormat(agxSWIGPINVOKE.JournalArchive_Session_getHeaderFormat(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool truncate(ulong firstFrameToRemove) {
      // firstFrameToRemove is an unsigned 64-bit index passed through unchanged; the bool result
      // comes from native code.
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_truncate(swigCPtr, firstFrameToRemove);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool copyTo(JournalArchive target) {
      // copyTo and transferTo start from the session and mirror JournalArchive.copySession and
      // transferSession; a null target is sent as a zero handle.
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_copyTo(swigCPtr, JournalArchive.getCPtr(target));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool transferTo(JournalArchive target) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_transferTo(swigCPtr, JournalArchive.getCPtr(target));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The scene path overloads follow the same create or no-create split as getCustomFilesPath,
    /// each bound to its own native entry point.
    /// </summary>
    public virtual string getScenePath(bool create) {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_0(swigCPtr, create));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getScenePath() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getScenePath__SWIG_1(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool unpackSceneFile() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_unpackSceneFile(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getCustomFilesPath(bool create) {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_0(swigCPtr, create));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual string getCustomFilesPath() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getCustomFilesPath__SWIG_1(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool recordExtraData(string key, string value) {
      // Key and value are both UTF-8 encoded before the call; the bool result is passed back as
      // native code gives it.
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_recordExtraData(swigCPtr, agxSWIG.StringToUtf8Bytes(key), agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Two ways to read extra data: this overload writes into a caller-supplied native string and
    /// returns a bool, while the next returns the text directly and carries no separate success
    /// flag.
    /// </summary>
    public virtual bool retrieveExtraData(string key, SWIGTYPE_p_agx__String value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_agx__String.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraData(string key) {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraData__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(key)));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool recordExtraDataAsJSon(string key, string value) {
      // The JSON variants parallel the plain extra-data methods but call the AsJSon entry points;
      // any JSON handling happens in native code.
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_recordExtraDataAsJSon(swigCPtr, agxSWIG.StringToUtf8Bytes(key), agxSWIG.StringToUtf8Bytes(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool retrieveExtraDataAsJSon(string key, SWIGTYPE_p_agx__String value) {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(key), SWIGTYPE_p_agx__String.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string retrieveExtraDataAsJSon(string key) {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_retrieveExtraDataAsJSon__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(key)));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual SWIGTYPE_p_agxData__Frame__Header getFrameHeader(ulong frameIndex) {
      // frameIndex is an unsigned 64-bit index; the header is wrapped with cMemoryOwn true, like
      // getHeaderFormat, rather than as a non-owning view.
      SWIGTYPE_p_agxData__Frame__Header ret = new SWIGTYPE_p_agxData__Frame__Header(agxSWIGPINVOKE.JournalArchive_Session_getFrameHeader(swigCPtr, frameIndex), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFrameIO(SWIGTYPE_p_agxData__FrameIO frameIO) {
      // setFrameIO passes the handle of the caller's object; getFrameIO returns a new non-owning
      // wrapper on each call, or null for a zero pointer.
      agxSWIGPINVOKE.JournalArchive_Session_setFrameIO(swigCPtr, SWIGTYPE_p_agxData__FrameIO.getCPtr(frameIO));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agxData__FrameIO getFrameIO() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getFrameIO(swigCPtr);
      SWIGTYPE_p_agxData__FrameIO ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__FrameIO(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void savePlot(SWIGTYPE_p_agxNet__StructuredMessage plot) {
      // Plots are exchanged as structured-message handles; getPlot returns null for a zero pointer
      // and otherwise a non-owning wrapper.
      agxSWIGPINVOKE.JournalArchive_Session_savePlot(swigCPtr, SWIGTYPE_p_agxNet__StructuredMessage.getCPtr(plot));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void removePlot(string plotName) {
      // The plot name is passed as UTF-8 bytes; the method returns nothing, so failure reaches the
      // caller only through the pending-exception check.
      agxSWIGPINVOKE.JournalArchive_Session_removePlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual SWIGTYPE_p_agxNet__StructuredMessage getPlot(string plotName) {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getPlot(swigCPtr, agxSWIG.StringToUtf8Bytes(plotName));
      SWIGTYPE_p_agxNet__StructuredMessage ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxNet__StructuredMessage(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void getAllPlots(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t result) {
      // getAllPlots and getPlotList fill caller-owned containers, the first with plot objects and
      // the second with plot names, instead of returning new ones.
      agxSWIGPINVOKE.JournalArchive_Session_getAllPlots(swigCPtr, SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void getPlotList(StringVector result) {
      agxSWIGPINVOKE.JournalArchive_Session_getPlotList(swigCPtr, StringVector.getCPtr(result));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual ulong getNextFrameIndex(ulong currentFrameIndex, long offset) {
      // offset is signed, so a negative value can be passed alongside the unsigned
      // currentFrameIndex; how the result is derived is decided in native code.
      ulong ret = agxSWIGPINVOKE.JournalArchive_Session_getNextFrameIndex(swigCPtr, currentFrameIndex, offset);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void writeHeader() {
      // writeHeader and finalizeHeader take no arguments and return nothing; any failure reaches
      // the caller only through the pending-exception check.
      agxSWIGPINVOKE.JournalArchive_Session_writeHeader(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void finalizeHeader() {
      agxSWIGPINVOKE.JournalArchive_Session_finalizeHeader(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDate(SWIGTYPE_p_agx__Date date) {
      // setDate passes the caller's date by handle; getDate wraps the returned pointer without
      // ownership, or gives null for a zero pointer.
      agxSWIGPINVOKE.JournalArchive_Session_setDate(swigCPtr, SWIGTYPE_p_agx__Date.getCPtr(date));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agx__Date getDate() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getDate(swigCPtr);
      SWIGTYPE_p_agx__Date ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Date(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFirstFrameIndex(ulong startFrame) {
      // The setters and getters from here on pair up per header field; each forwards one value to
      // or from native code with no range checks on this side, so a ulong or double passes through
      // exactly as given.
      agxSWIGPINVOKE.JournalArchive_Session_setFirstFrameIndex(swigCPtr, startFrame);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getFirstFrameIndex() {
      ulong ret = agxSWIGPINVOKE.JournalArchive_Session_getFirstFrameIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFirstFrameTimeStamp(double startTime) {
      agxSWIGPINVOKE.JournalArchive_Session_setFirstFrameTimeStamp(swigCPtr, startTime);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getFirstFrameTimeStamp() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getFirstFrameTimeStamp(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLastFrameIndex(ulong endFrame) {
      agxSWIGPINVOKE.JournalArchive_Session_setLastFrameIndex(swigCPtr, endFrame);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getLastFrameIndex() {
      ulong ret = agxSWIGPINVOKE.JournalArchive_Session_getLastFrameIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLastFrameTimeStamp(double endTime) {
      agxSWIGPINVOKE.JournalArchive_Session_setLastFrameTimeStamp(swigCPtr, endTime);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getLastFrameTimeStamp() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getLastFrameTimeStamp(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTimeStep(double timeStep) {
      agxSWIGPINVOKE.JournalArchive_Session_setTimeStep(swigCPtr, timeStep);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getTimeStep() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getTimeStep(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFrameStride(ulong stride) {
      agxSWIGPINVOKE.JournalArchive_Session_setFrameStride(swigCPtr, stride);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getFrameStride() {
      ulong ret = agxSWIGPINVOKE.JournalArchive_Session_getFrameStride(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setNumFrames(ulong numFrames) {
      agxSWIGPINVOKE.JournalArchive_Session_setNumFrames(swigCPtr, numFrames);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getNumFrames() {
      ulong ret = agxSWIGPINVOKE.JournalArchive_Session_getNumFrames(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setComputationTime(double computationTime) {
      agxSWIGPINVOKE.JournalArchive_Session_setComputationTime(swigCPtr, computationTime);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getComputationTime() {
      double ret = agxSWIGPINVOKE.JournalArchive_Session_getComputationTime(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAgxVersionString(string version) {
      // The version is held both as text and as a number through separate calls; nothing here
      // keeps the two in step.
      agxSWIGPINVOKE.JournalArchive_Session_setAgxVersionString(swigCPtr, agxSWIG.StringToUtf8Bytes(version));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getAgxVersionString() {
      string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.JournalArchive_Session_getAgxVersionString(swigCPtr));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setAgxVersionNumber(uint version) {
      agxSWIGPINVOKE.JournalArchive_Session_setAgxVersionNumber(swigCPtr, version);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getAgxVersionNumber() {
      uint ret = agxSWIGPINVOKE.JournalArchive_Session_getAgxVersionNumber(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool is64BitReal() {
      // Three boolean flags with matching setters further down; each getter and setter is a direct
      // native call with no conversion here.
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_is64BitReal(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool is64BitArchitecture() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_is64BitArchitecture(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isLittleEndian() {
      bool ret = agxSWIGPINVOKE.JournalArchive_Session_isLittleEndian(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void set64BitReal(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_set64BitReal(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void set64BitArchitecture(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_set64BitArchitecture(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setLittleEndian(bool flag) {
      agxSWIGPINVOKE.JournalArchive_Session_setLittleEndian(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setSimulationHeader(Component header) {
      // The component is passed by handle, so a null header is sent as a zero handle.
      agxSWIGPINVOKE.JournalArchive_Session_setSimulationHeader(swigCPtr, Component.getCPtr(header));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Component getSimulationHeader() {
      IntPtr cPtr = agxSWIGPINVOKE.JournalArchive_Session_getSimulationHeader(swigCPtr);
      // A new non-owning Component wrapper is built on each call, or null is returned for a zero
      // pointer.
      Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
