/*
 * Exposes the native logger singleton to C#. instance() fetches the native pointer and wraps it
 * without taking ownership, and the logging, log-file and level methods forward to agxSWIGPINVOKE
 * calls on that pointer. Strings cross as UTF-8 bytes, and after every native call any pending
 * native exception is rethrown as a managed one.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

public class Logger : Singleton {
  /// <summary>
  /// Holds the pointer as a Logger, while the Singleton base keeps its own upcast pointer; the
  /// HandleRef keeps this wrapper alive while a native call uses it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by Logger_SWIGUpcast, and this class stores it
  /// unconverted, so each level passes its own view to native calls.
  /// </summary>
  public Logger(System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Logger_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Logger_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// When owned with a nonzero handle, a referenced class drops its reference and ignores an
  /// AccessViolationException; otherwise ownership is cleared and MethodAccessException thrown,
  /// which skips the handle reset and base.Dispose below.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public static Logger instance() {
    // A zero pointer gives null; otherwise each call builds a new wrapper with cMemoryOwn false,
    // so this class's Dispose neither unreferences nor throws for it.
    System.IntPtr cPtr = agxSWIGPINVOKE.Logger_instance();
    Logger ret = (cPtr == System.IntPtr.Zero) ? null : new Logger(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// info, warning and error follow the same two steps: UTF-8 conversion of the message, then the
  /// pending-exception check.
  /// </summary>
  public void debug(string msg) {
    agxSWIGPINVOKE.Logger_debug(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void info(string msg) {
    agxSWIGPINVOKE.Logger_info(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void warning(string msg) {
    agxSWIGPINVOKE.Logger_warning(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void error(string msg) {
    agxSWIGPINVOKE.Logger_error(swigCPtr, agxSWIG.StringToUtf8Bytes(msg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Notify getNotify() {
    Notify ret = new Notify(agxSWIGPINVOKE.Logger_getNotify__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openLogfile(string path, bool overwrite, bool closeAndOpen) {
    bool ret = agxSWIGPINVOKE.Logger_openLogfile(swigCPtr, agxSWIG.StringToUtf8Bytes(path), overwrite, closeAndOpen);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getLogFilename() {
    // The native result is a pointer to UTF-8 text, decoded before the pending-exception check can
    // throw.
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.Logger_getLogFilename(swigCPtr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogNotifyLevel(Notify.NotifyLevel l) {
    // The enum is passed as its int value.
    agxSWIGPINVOKE.Logger_setLogNotifyLevel(swigCPtr, (int)l);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
