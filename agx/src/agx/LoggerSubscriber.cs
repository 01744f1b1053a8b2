/*
 * Wraps a native subscriber whose stored messages are read with pop and getMessages, tested with
 * empty and discarded with clear. Most of these have one overload taking an int level mask and one
 * that leaves the mask to the native default. Every member forwards to agxSWIGPINVOKE and rethrows
 * any pending native exception. The public constructors create an owned native object; Dispose
 * then unreferences it when isReferencedClass is true and throws MethodAccessException for an
 * owned non-referenced one.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;

public class LoggerSubscriber : Referenced {
  /// <summary>
  /// Holds the pointer typed as LoggerSubscriber; the Referenced base keeps the pointer converted
  /// by LoggerSubscriber_SWIGUpcast.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public LoggerSubscriber(System.IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.LoggerSubscriber_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LoggerSubscriber obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both the derived and the base handle must be swapped together, or the two levels would point
  /// at different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.LoggerSubscriber_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// In the throwing branch the handle reset and base.Dispose are skipped, though ownership has
  /// already been cleared.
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

  /// <summary>
  /// Static and bound to a native value with no object pointer, so setting it changes the value
  /// seen by every subscriber.
  /// </summary>
  public static int ALL_LEVELS {
    set {
      agxSWIGPINVOKE.LoggerSubscriber_ALL_LEVELS_set(value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = agxSWIGPINVOKE.LoggerSubscriber_ALL_LEVELS_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Owning wrapper; the mask is passed unchanged as an int.
  /// </summary>
  public LoggerSubscriber(int levelMask) : this(agxSWIGPINVOKE.new_LoggerSubscriber__SWIG_0(levelMask), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoggerSubscriber() : this(agxSWIGPINVOKE.new_LoggerSubscriber__SWIG_1(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string comes straight from the P/Invoke signature's marshalling, not through
  /// agxSWIG.Utf8BytesToString as LoggerMessage.second does.
  /// </summary>
  public string pop(int levelMask) {
    string ret = agxSWIGPINVOKE.LoggerSubscriber_pop__SWIG_0(swigCPtr, levelMask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string pop() {
    string ret = agxSWIGPINVOKE.LoggerSubscriber_pop__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Messages are written into the native vector behind outMessages; a null outMessages reaches
  /// native code as a zero handle, and the native uint result is returned.
  /// </summary>
  public uint pop(StringVector outMessages, int levelMask) {
    uint ret = agxSWIGPINVOKE.LoggerSubscriber_pop__SWIG_2(swigCPtr, StringVector.getCPtr(outMessages), levelMask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint pop(StringVector outMessages) {
    uint ret = agxSWIGPINVOKE.LoggerSubscriber_pop__SWIG_3(swigCPtr, StringVector.getCPtr(outMessages));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty(int levelMask) {
    bool ret = agxSWIGPINVOKE.LoggerSubscriber_empty__SWIG_0(swigCPtr, levelMask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxSWIGPINVOKE.LoggerSubscriber_empty__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same level mask as pop and empty.
  /// </summary>
  public void clear(int levelMask) {
    agxSWIGPINVOKE.LoggerSubscriber_clear__SWIG_0(swigCPtr, levelMask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxSWIGPINVOKE.LoggerSubscriber_clear__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is passed to native code; getEnable reads back the native state.
  /// </summary>
  public void setEnable(bool flag) {
    agxSWIGPINVOKE.LoggerSubscriber_setEnable(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.LoggerSubscriber_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side fills messages and, when clearMessages is true, also clears the stored ones;
  /// its bool result is returned unchanged.
  /// </summary>
  public bool getMessages(LoggerSubscriberMessageVector messages, bool clearMessages, int levelMask) {
    bool ret = agxSWIGPINVOKE.LoggerSubscriber_getMessages__SWIG_0(swigCPtr, LoggerSubscriberMessageVector.getCPtr(messages), clearMessages, levelMask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getMessages(LoggerSubscriberMessageVector messages, bool clearMessages) {
    bool ret = agxSWIGPINVOKE.LoggerSubscriber_getMessages__SWIG_1(swigCPtr, LoggerSubscriberMessageVector.getCPtr(messages), clearMessages);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
