/*
 * Wraps a native solve kernel that exposes a dispatch callback and can fill a SolveJob through
 * constructJob. Instances come only from an existing pointer via the IntPtr constructor, and an
 * owned kernel that is not a referenced class cannot be released from managed code: Dispose throws
 * instead.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SolveKernel : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
 public SolveKernel(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SolveKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SolveKernel rhsCasted = rhs as SolveKernel;
    if (rhsCasted != null) {
      return swigCPtr.Handle == rhsCasted.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator==(SolveKernel o1, SolveKernel o2) {
    if( (object) o1 == null ) return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(SolveKernel o1, SolveKernel o2) {
    return !(o1 == o2);
  }

  ~SolveKernel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // Referenced kernels are released through unreference(), which is the only release
            // path that succeeds.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else  {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // swigCMemOwn is cleared before the throw, so a second Dispose skips this branch and
          // just zeroes the handle that the throw left in place.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SWIGTYPE_p_Callback1T_agx__SolveContext_t getDispatch() {
    // Passing false marks the returned callback wrapper as not owning the native dispatch.
    SWIGTYPE_p_Callback1T_agx__SolveContext_t tmpRet = new SWIGTYPE_p_Callback1T_agx__SolveContext_t(agxSWIGPINVOKE.SolveKernel_getDispatch(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

  /// <summary>
  /// Virtual, so a subclass can replace it; this version forwards the job's handle, and a null job
  /// reaches native code as a zero pointer.
  /// </summary>
  public virtual void constructJob(SolveJob job) {
    agxSWIGPINVOKE.SolveKernel_constructJob(swigCPtr, SolveJob.getCPtr(job));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
