/*
 * Wraps a native contact handler attached to a linked structure. It forwards the handler's dot
 * threshold and debug-rendering settings through P/Invoke and rethrows any pending native error
 * after each call. Unlike Beam it has no object pool, and it releases an owned reference under the
 * instance lock, following the same rule as Beam's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
using System;

public class BeamContactHandler : agxSDK.LinkedStructureComponent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for the LinkedStructureComponent base, which keeps its own handle.
  /// </summary>
  public BeamContactHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.BeamContactHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BeamContactHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.BeamContactHandler_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Same release rule as Beam: ownership is cleared before unreference, and an owned object that
  /// is not reference counted throws instead of being freed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native handler is owned by this wrapper, so Dispose later drops its reference.
  /// </summary>
  public BeamContactHandler() : this(agxModelSWIGPINVOKE.new_BeamContactHandler(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed to native code as is, with no range check on the managed side.
  /// </summary>
  public void setDotThreshold(double dotThreshold) {
    agxModelSWIGPINVOKE.BeamContactHandler_setDotThreshold(swigCPtr, dotThreshold);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDotThreshold() {
    double ret = agxModelSWIGPINVOKE.BeamContactHandler_getDotThreshold(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableDebugRendering(bool enable) {
    agxModelSWIGPINVOKE.BeamContactHandler_setEnableDebugRendering(swigCPtr, enable);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableDebugRendering() {
    bool ret = agxModelSWIGPINVOKE.BeamContactHandler_getEnableDebugRendering(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
