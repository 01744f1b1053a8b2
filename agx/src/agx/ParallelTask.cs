namespace agx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native task that holds a set of jobs; it keeps the derived pointer while the base Task
/// holds the upcast one.
/// </summary>
public class ParallelTask : Task {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, so calls made through Task and through
  /// ParallelTask each use the pointer type they expect.
  /// </summary>
  public ParallelTask(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ParallelTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ParallelTask obj) {
    return ((Referenced)obj == (Referenced)null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together so that the derived and base views keep pointing at the
  /// same native task.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ParallelTask_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // Ownership is cleared before unreferencing, so repeated disposal never releases the
          // object twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        // An owned task of a type that is not reference counted cannot be destroyed from here, so
        // disposal throws instead.
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

/// <summary>
/// A parallel task of a bunch of jobs.
/// </summary>
/// <param name="name">name identifier of the task</param>
  public ParallelTask(string name) : this(agxSWIGPINVOKE.new_ParallelTask__SWIG_0(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// A parallel task of a bunch jobs with a custom dispatch callback function.
/// </summary>
/// <param name="name">name identifier of the task</param>
/// <param name="dispatchCallback">dispatch job callback function</param>
  public ParallelTask(string name, SWIGTYPE_p_agx__Job__Callback dispatchCallback) : this(agxSWIGPINVOKE.new_ParallelTask__SWIG_1(agxSWIG.StringToUtf8Bytes(name), SWIGTYPE_p_agx__Job__Callback.getCPtr(dispatchCallback)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Adds a job to this task.
/// </summary>
/// <param name="job">job add to this parallel task</param>
  public void addJob(SWIGTYPE_p_agx__Job job) {
    agxSWIGPINVOKE.ParallelTask_addJob(swigCPtr, SWIGTYPE_p_agx__Job.getCPtr(job));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Removes all jobs that was added with addJob.
/// </summary>
  public void removeAllJobs() {
    agxSWIGPINVOKE.ParallelTask_removeAllJobs(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Returns the dispatch job of this parallel task. This job is added to the thread in AGXThread::submitTask.
/// </summary>
/// <returns>the dispatch job of this parallel task</returns>
  public SWIGTYPE_p_Job getDispatchJob() {
    IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getDispatchJob(swigCPtr);
    // The returned job is a non-owning view, so disposing it leaves the native job in place.
    SWIGTYPE_p_Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set a new custom dispatch job callback function.
/// </summary>
/// <param name="dispatchCallback">new custom dispatch job callback function</param>
  public void setDispatch(SWIGTYPE_p_agx__Job__Callback dispatchCallback) {
    agxSWIGPINVOKE.ParallelTask_setDispatch(swigCPtr, SWIGTYPE_p_agx__Job__Callback.getCPtr(dispatchCallback));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getPreJob(swigCPtr);
    // Pre and post jobs are non-owning views and may be null when the native side returns no job.
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.ParallelTask_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Set target thread
/// </summary>
/// <param name="thread">target thread</param>
  public override void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.ParallelTask_setTargetThread(swigCPtr, Thread.getCPtr(thread));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
