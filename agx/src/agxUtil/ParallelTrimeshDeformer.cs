/*
 * Wraps a native step-event listener that holds TrimeshDeformer objects and a boolean flag.
 * Deformers are handed over by native handle through add and taken out through remove, and the
 * flag is written by setParallel and read back by getParallel. All of this state lives in native
 * code, and each call rethrows any exception the native side left pending. Disposal clears this
 * wrapper's handle before passing on to the StepEventListener base.
 */
namespace agxUtil {

using System;
using System.Runtime.InteropServices;

public class ParallelTrimeshDeformer : agxSDK.StepEventListener {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The StepEventListener base receives the pointer converted by
  /// ParallelTrimeshDeformer_SWIGUpcast, while swigCPtr keeps the derived pointer.
  /// </summary>
  public ParallelTrimeshDeformer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ParallelTrimeshDeformer obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                    unreference();
                } catch (global::System.AccessViolationException) {
                }
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
                swigCMemOwn = false;
                throw new global::System.MethodAccessException("C++ destructor does not have public access");
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        // Base disposal runs after this handle is zeroed and within the same lock.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// Creates and owns a new native object; construction errors are rethrown right after the native
  /// call.
  /// </summary>
  public ParallelTrimeshDeformer() : this(agxUtilSWIGPINVOKE.new_ParallelTrimeshDeformer(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(TrimeshDeformer deformer) {
    // A null deformer becomes a zero handle through getCPtr, so the native add receives a null
    // pointer.
    agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_add(swigCPtr, TrimeshDeformer.getCPtr(deformer));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool remove(TrimeshDeformer deformer) {
    // The boolean comes from native code, because the managed side keeps no list of added
    // deformers to check against.
    bool ret = agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_remove(swigCPtr, TrimeshDeformer.getCPtr(deformer));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setParallel(bool flag) {
    // The flag is stored natively, and getParallel reads that stored value back instead of a
    // managed copy.
    agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_setParallel(swigCPtr, flag);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getParallel() {
    bool ret = agxUtilSWIGPINVOKE.ParallelTrimeshDeformer_getParallel(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
