/*
 * Wraps a native callback object by handle, using the same ownership and disposal scheme as
 * Notify. Notify's callback methods pass this handle to native code, and message forwards text and
 * an int level to the native object.
 */
namespace agx;

using System;
using System.Runtime.InteropServices;

public class NotifyCallback : Referenced {
  private HandleRef swigCPtr;

  public NotifyCallback(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.NotifyCallback_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NotifyCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.NotifyCallback_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the release, so a repeated Dispose does nothing further.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_NotifyCallback(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Although the method is virtual, its body calls native code directly: msg is converted to
  /// UTF-8, notifyLevel crosses unchanged, and any pending native exception is rethrown.
  /// </summary>
  public virtual void message(string msg, int notifyLevel) {
    agxSWIGPINVOKE.NotifyCallback_message(swigCPtr, agxSWIG.StringToUtf8Bytes(msg), notifyLevel);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
