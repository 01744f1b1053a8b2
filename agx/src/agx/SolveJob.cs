/*
 * Wraps a native solve job that pairs a callback, a SolveContext and a cost, using the same
 * pointer, equality and disposal scheme as SolveContext. A job is either built whole by the
 * three-argument constructor or default-constructed and then filled by init.
 * SolveKernel.constructJob also accepts a job, and getContext hands back a non-owning wrapper of
 * the job's context.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class SolveJob : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
 public SolveJob(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SolveJob obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SolveJob rhsCasted = rhs as SolveJob;
    if (rhsCasted != null) {
      return swigCPtr.Handle == rhsCasted.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator==(SolveJob o1, SolveJob o2) {
    if( (object) o1 == null ) return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(SolveJob o1, SolveJob o2) {
    return !(o1 == o2);
  }

  ~SolveJob() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A referenced job is released via unreference(); otherwise an owned job is deleted directly
      // below.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else  {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Only reached when this wrapper owns the job, so non-owning wrappers never delete it.
          agxSWIGPINVOKE.delete_SolveJob(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public SolveJob() : this(agxSWIGPINVOKE.new_SolveJob__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// cost is unsigned, so negative values cannot be passed; a null callback or context reaches
  /// native code as a zero pointer.
  /// </summary>
  public SolveJob(SWIGTYPE_p_Callback1T_agx__SolveContext_t callback, SolveContext context, uint cost) : this(agxSWIGPINVOKE.new_SolveJob__SWIG_1(SWIGTYPE_p_Callback1T_agx__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the same three values as the full constructor on an already existing job.
  /// </summary>
  public void init(SWIGTYPE_p_Callback1T_agx__SolveContext_t callback, SolveContext context, uint cost) {
    agxSWIGPINVOKE.SolveJob_init(swigCPtr, SWIGTYPE_p_Callback1T_agx__SolveContext_t.getCPtr(callback), SolveContext.getCPtr(context), cost);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SolveContext getContext() {
    // Passing false means disposing the returned wrapper leaves the native context untouched.
    SolveContext tmpRet = new SolveContext(agxSWIGPINVOKE.SolveJob_getContext(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return tmpRet;
  }

}

}
