/*
 * Wraps a native task group so managed code can build and edit a set of subtasks through
 * agxSWIGPINVOKE, passing its own handle and the handles of any Task arguments on each call. The
 * constructor hands the upcast pointer to the Task base and keeps the original pointer here, so
 * both layers address the same native object; ReconfigureSwigPointer and Dispose must keep the two
 * in step. After every native call the wrapper checks for a pending native exception and rethrows
 * it in managed code. Subtasks, vectors and jobs handed back are non-owning wrappers, so disposing
 * them leaves the native objects alone.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class TaskGroup : Task {
  /// <summary>
  /// Pointer to the native object typed as a group; the base class holds the upcast pointer
  /// separately, and Dispose resets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper may release the native object; wrappers built
  /// around pointers returned by native calls pass false.
  /// </summary>
  public TaskGroup(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.TaskGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null group maps to a zero handle, so callers can forward an absent group to native code
  /// without a null check of their own.
  /// </summary>
  public static HandleRef getCPtr(TaskGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Resets both this handle and the base's upcast handle; updating only one would leave the two
  /// layers pointing at different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.TaskGroup_SWIGUpcast(cPtr));
  }

  protected override
  void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing swigCMemOwn set
    // and releasing the native reference twice.
    lock(this) {
      if (isReferencedClass()) {
        // Clearing swigCMemOwn before releasing makes a repeated Dispose skip this block; an
        // AccessViolationException from unreference is swallowed so the handle reset and base
        // disposal below still run.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) { }
        }
      } else {
        // For a non-referenced object an owned handle cannot be released from here, so Dispose
        // throws; the flag is cleared first so only the first call throws, and in that call the
        // handle reset and base disposal below are skipped.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // From here on any call through this wrapper passes a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before it crosses to native code, and the wrapper owns
  /// the new object (true); a pending native exception is only rethrown after the base constructors
  /// have run.
  /// </summary>
  public TaskGroup(string name, bool isSequential) : this(agxSWIGPINVOKE.new_TaskGroup__SWIG_0(agxSWIG.StringToUtf8Bytes(name), isSequential), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskGroup(string name) : this(agxSWIGPINVOKE.new_TaskGroup__SWIG_1(agxSWIG.StringToUtf8Bytes(name)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSequential() {
    bool ret = agxSWIGPINVOKE.TaskGroup_isSequential(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSequential(bool flag) {
    agxSWIGPINVOKE.TaskGroup_setSequential(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtask(Task subtask) {
    agxSWIGPINVOKE.TaskGroup_addSubtask(swigCPtr, Task.getCPtr(subtask));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBetween(Task subtask, Task parent, Task child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent), Task.getCPtr(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overloads name the parent and child as strings instead of wrappers, encoded as UTF-8
  /// like every name in this class.
  /// </summary>
  public void addSubtaskBetween(Task subtask, string parent, string child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBetween__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(parent), agxSWIG.StringToUtf8Bytes(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskAfter(Task subtask, Task parent) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskAfter(Task subtask, string parent) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskAfter__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBefore(Task subtask, Task child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_0(swigCPtr, Task.getCPtr(subtask), Task.getCPtr(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSubtaskBefore(Task subtask, string child) {
    agxSWIGPINVOKE.TaskGroup_addSubtaskBefore__SWIG_1(swigCPtr, Task.getCPtr(subtask), agxSWIG.StringToUtf8Bytes(child));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeSubtask(Task subtask) {
    agxSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_0(swigCPtr, Task.getCPtr(subtask));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeSubtask(string name) {
    agxSWIGPINVOKE.TaskGroup_removeSubtask__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllSubtasks() {
    agxSWIGPINVOKE.TaskGroup_removeAllSubtasks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void serialize(bool recursive) {
    agxSWIGPINVOKE.TaskGroup_serialize__SWIG_0(swigCPtr, recursive);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point rather than forwarding a default
  /// for recursive.
  /// </summary>
  public void serialize() {
    agxSWIGPINVOKE.TaskGroup_serialize__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper is created with ownership false, so disposing it does not free the native
  /// vector.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t getSubtasks() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t(agxSWIGPINVOKE.TaskGroup_getSubtasks(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Task getSubtask(string name, uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getSubtask__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name), index);
    // A zero pointer from native code becomes null instead of an exception, so callers must check
    // the result.
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Task getSubtask(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getSubtask__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void writeDependencyDotGraph() {
    agxSWIGPINVOKE.TaskGroup_writeDependencyDotGraph(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the Task version so a call through a Task reference reaches the group's own native
  /// entry point; a zero pointer yields null.
  /// </summary>
  public override SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.TaskGroup_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Thread.getCPtr maps a null thread to a zero pointer before the native call.
  /// </summary>
  public override void setTargetThread(Thread thread) {
    agxSWIGPINVOKE.TaskGroup_setTargetThread(swigCPtr, Thread.getCPtr(thread));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
