/*
 * Wraps a native serial task object for .NET and forwards every call through agxSWIGPINVOKE using
 * the stored handle. Construction upcasts the native pointer so the Task base keeps its own handle
 * to the same object, while this class keeps the derived handle for its own calls. After each
 * native call, any pending native exception is rethrown as a .NET exception. Disposal releases the
 * native object by reference count before handing on to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SerialTask : Task {
  /// <summary>
  /// Handle to the derived native object; the base holds the upcast one, and ReconfigureSwigPointer
  /// resets both together.
  /// </summary>
  private HandleRef swigCPtr;

  public SerialTask(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.SerialTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(SerialTask obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing on the .NET side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.SerialTask_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before unreference means a second Dispose, such as from the
        // finalizer, skips the release; an access violation raised during the release is
        // swallowed.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (global::System.AccessViolationException)
          {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // The throw happens before the handle is cleared and before base.Dispose, so the wrapper
          // keeps its pointer.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
          
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is passed as UTF-8 bytes, and the wrapper owns the new native object because
  /// cMemoryOwn is true.
  /// </summary>
  public SerialTask(string name) : this(agxSWIGPINVOKE.new_SerialTask__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SerialTask(string name, SWIGTYPE_p_Job__Callback runCallback) : this(agxSWIGPINVOKE.new_SerialTask__SWIG_1(agxSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_Job__Callback.getCPtr(runCallback)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDispatch(SWIGTYPE_p_Job__Callback dispatchCallback) {
    agxSWIGPINVOKE.SerialTask_setDispatch(swigCPtr, SWIGTYPE_p_Job__Callback.getCPtr(dispatchCallback));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_Job getJob() {
    IntPtr cPtr = agxSWIGPINVOKE.SerialTask_getJob(swigCPtr);
    // A zero pointer yields null; otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it does not release the native job.
    SWIGTYPE_p_Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.SerialTask_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.SerialTask_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.SerialTask_setTargetThread(swigCPtr, Thread.getCPtr(thread));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
