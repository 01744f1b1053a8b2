/*
 * Wraps a native notification object in a managed class. Each instance holds a handle to the
 * native object, and each public method forwards its arguments through agxSWIGPINVOKE, then
 * rethrows any exception the native side left pending before returning. Callers get the wrapper
 * from instance(), adjust levels, log file, output mode and callbacks with the setters, and send
 * text through debug, info, warning and error. NotifyCallback objects are passed by their handles
 * to addCallback, removeCallback and the callback overload of setNotifyLevel. Disposal releases
 * the native object only when this wrapper owns it.
 */
namespace agx;

using System;
using System.Runtime.InteropServices;

public class Notify : Singleton {
  /// <summary>
  /// Handle to the native object as this class sees it, while the base class keeps its own
  /// converted pointer. Dispose resets it to a zero handle, so any later call passes a null pointer
  /// to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native object. The base receives the pointer
  /// converted by Notify_SWIGUpcast, and this field keeps the unconverted one, because each level
  /// of the hierarchy hands its own pointer to its native calls.
  /// </summary>
  public Notify(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Notify_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass into native calls. A null wrapper yields a zero handle instead of
  /// throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(Notify obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared with new, so it hides the base method rather than overriding it and runs only when
  /// the static type is Notify. It updates both its own handle and, through the upcast, the base
  /// handle, so the two keep pointing at the same object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Notify_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads from both seeing swigCMemOwn true and releasing the native object
    // twice.
    lock(this) {
      // Referenced classes are released by calling unreference(); other classes are deleted
      // outright through delete_Notify.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before the release call, so a repeated Dispose skips the release
          // even if the release throws.
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Notify(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call builds a new wrapper around the returned pointer with ownership false, so disposing
  /// it never releases the shared native object. A zero pointer yields null.
  /// </summary>
  public static Notify instance() {
    IntPtr cPtr = agxSWIGPINVOKE.Notify_instance();
    Notify ret = (cPtr == IntPtr.Zero) ? null : new Notify(cPtr, false);
    // The pending-exception check runs after the native call returns, so a native failure surfaces
    // as a managed exception instead of a returned value. The same check follows every native call
    // below.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::agx.SWIGTYPE_p_agx__LogStream logStream() {
    // The wrapper is created without ownership, so disposing it leaves the native stream in place.
    global::agx.SWIGTYPE_p_agx__LogStream ret = new global::agx.SWIGTYPE_p_agx__LogStream(agxSWIGPINVOKE.Notify_logStream__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each value occupies its own bit, from 1 up to 128, so a bitwise OR such as NOTIFY_WARNING |
  /// NOTIFY_ERROR gives 12 without losing either level.
  /// </summary>
  public enum NotifyLevel {
    NOTIFY_DEBUG = 1,
    NOTIFY_INFO = 2,
    NOTIFY_WARNING = 4,
    NOTIFY_ERROR = 8,
    NOTIFY_END = 16,
    NOTIFY_CLEAR = 32,
    NOTIFY_PUSH = 64,
    NOTIFY_LOGONLY = 128
  }

  public NotifyLevel getNotifyLevel() {
    // The native int is cast back without a range check, so a value outside the named members
    // comes back as an unnamed NotifyLevel.
    NotifyLevel ret = (NotifyLevel)agxSWIGPINVOKE.Notify_getNotifyLevel(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNotifyLevel(NotifyLevel level) {
    // The level crosses as its int value, for example NOTIFY_INFO as 2.
    agxSWIGPINVOKE.Notify_setNotifyLevel__SWIG_0(swigCPtr, (int)level);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool openLog(string filename) {
    // The file name is converted to UTF-8 bytes before it crosses, and the bool comes straight
    // from native code.
    bool ret = agxSWIGPINVOKE.Notify_openLog(swigCPtr, agxSWIG.StringToUtf8Bytes(filename));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogNotifyLevel(NotifyLevel l) {
    agxSWIGPINVOKE.Notify_setLogNotifyLevel(swigCPtr, (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getThrowOnError() {
    bool ret = agxSWIGPINVOKE.Notify_getThrowOnError(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThrowOnError(bool v) {
    agxSWIGPINVOKE.Notify_setThrowOnError(swigCPtr, v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// PRINT_DEFAULT is 10, the sum of PRINT_TAG (2) and PRINT_FUNCTION (8), and PRINT_ALL is 15, all
  /// four single bits 1+2+4+8. PRINT_SELECTION_END shares the value 8 with PRINT_FUNCTION, so the
  /// two compare equal and converting 8 to text can give either name.
  /// </summary>
  public enum NotifySelection {
    PRINT_NONE = 0,
    PRINT_FILE = 1,
    PRINT_TAG = 2,
    PRINT_LINE = 4,
    PRINT_FUNCTION = 8,
    PRINT_SELECTION_END = 8,
    PRINT_DEFAULT = 10,
    PRINT_ALL = 15
  }

  public void setBreakOnError(bool f) {
    agxSWIGPINVOKE.Notify_setBreakOnError(swigCPtr, f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getBreakOnError() {
    bool ret = agxSWIGPINVOKE.Notify_getBreakOnError(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCallback(NotifyCallback callback, NotifyLevel l) {
    // A null callback is passed as a zero handle through NotifyCallback.getCPtr, and the level
    // goes across as its int value.
    agxSWIGPINVOKE.Notify_addCallback(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeCallback(NotifyCallback callback) {
    bool ret = agxSWIGPINVOKE.Notify_removeCallback(swigCPtr, NotifyCallback.getCPtr(callback));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload of setNotifyLevel targets one callback's handle instead of the object as a
  /// whole, and returns the native bool.
  /// </summary>
  public bool setNotifyLevel(NotifyCallback callback, NotifyLevel l) {
    bool ret = agxSWIGPINVOKE.Notify_setNotifyLevel__SWIG_1(swigCPtr, NotifyCallback.getCPtr(callback), (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOutputMode(NotifyLevel l) {
    agxSWIGPINVOKE.Notify_setOutputMode(swigCPtr, (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NotifyLevel getOutputMode() {
    NotifyLevel ret = (NotifyLevel)agxSWIGPINVOKE.Notify_getOutputMode(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getToLogOnly() {
    bool ret = agxSWIGPINVOKE.Notify_getToLogOnly(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToLogOnly(bool f) {
    agxSWIGPINVOKE.Notify_setToLogOnly(swigCPtr, f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::agx.SWIGTYPE_p_std__ios_base__fmtflags setf(global::agx.SWIGTYPE_p_std__ios_base__fmtflags newFormatFlags) {
    // Unlike the other wrappers returned in this class, this one is created with ownership true,
    // so disposing the returned object releases its native memory.
    global::agx.SWIGTYPE_p_std__ios_base__fmtflags ret = new global::agx.SWIGTYPE_p_std__ios_base__fmtflags(agxSWIGPINVOKE.Notify_setf(swigCPtr, global::agx.SWIGTYPE_p_std__ios_base__fmtflags.getCPtr(newFormatFlags)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t clearString() {
    // Created without ownership, so disposing it never releases the native object; end, push and
    // logOnly below follow the same rule.
    global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t ret = new global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t(agxSWIGPINVOKE.Notify_clearString(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t end() {
    global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t ret = new global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t(agxSWIGPINVOKE.Notify_end(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::agx.SWIGTYPE_p_ModifierT_int_t push() {
    global::agx.SWIGTYPE_p_ModifierT_int_t ret = new global::agx.SWIGTYPE_p_ModifierT_int_t(agxSWIGPINVOKE.Notify_push(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t logOnly() {
    global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t ret = new global::agx.SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t(agxSWIGPINVOKE.Notify_logOnly(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// function and file are passed as managed strings and marshaled by the P/Invoke declaration,
  /// while only msg is converted to UTF-8 bytes here; line crosses unchanged.
  /// </summary>
  public void debug(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_debug__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_info__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_warning__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string function, int line, string file, string msg) {
    agxSWIGPINVOKE.Notify_error__SWIG_0(swigCPtr, function, line, file, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload carries no source location, so only the handle and the message cross to native
  /// code.
  /// </summary>
  public void debug(string msg) {
    agxSWIGPINVOKE.Notify_debug__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string msg) {
    agxSWIGPINVOKE.Notify_info__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string msg) {
    agxSWIGPINVOKE.Notify_warning__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string msg) {
    agxSWIGPINVOKE.Notify_error__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes a level as an int, and the overload below passes none; both return the
  /// native bool.
  /// </summary>
  public bool popPrintSelection(NotifyLevel l) {
    bool ret = agxSWIGPINVOKE.Notify_popPrintSelection__SWIG_0(swigCPtr, (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool popPrintSelection() {
    bool ret = agxSWIGPINVOKE.Notify_popPrintSelection__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string buildString() {
    // The native result arrives as UTF-8 bytes and is decoded into a managed string here.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Notify_buildString(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string setDebugStrings(NotifyLevel l, string function, int line, string file) {
    // Passes the level as an int plus the raw function and file strings, then decodes the UTF-8
    // bytes that come back into the returned string.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Notify_setDebugStrings(swigCPtr, (int)l, function, line, file));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards shutdown to native code but leaves the wrapper's handle and ownership untouched, so
  /// it does not replace Dispose.
  /// </summary>
  public override void shutdown() {
    agxSWIGPINVOKE.Notify_shutdown(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
