/*
 * Exposes a native task object to .NET by forwarding each member through agxSWIGPINVOKE with the
 * stored native handle. After the native call it rethrows any exception the native side left
 * pending. Native pointers that come back are wrapped as non-owning objects, or as null when zero;
 * two event getters are the exceptions and wrap their result as owning. A Task keeps two handles
 * to one native object: its own pointer, and the upcast pointer held by agx.Component.
 * ReconfigureSwigPointer and Dispose keep those two handles in step. Parameters, dependencies
 * between tasks, enable state and timing statistics all live on the native side, so this class
 * holds no managed copy of them.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The only managed state is the handle, so several Task objects can wrap the same native task;
/// each call to load, for example, builds a new wrapper.
/// </summary>
public class Task : agx.Component {
  /// <summary>
  /// Pointer to the native task as this class sees it, while the base keeps the upcast pointer
  /// separately. A HandleRef keeps this object reachable for the GC while a native call that uses
  /// it is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether disposing should release the native object. The only Task
  /// wrappers built in this file, in load, pass false.
  /// </summary>
  public Task(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Task_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a possibly null Task be passed to native calls: null maps to a zero handle, so
  /// addDependency(null) sends a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Task obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints both handles at a new native object, giving the base the upcast pointer; skipping
  /// either step would leave the two views on different objects. Because it is declared with new
  /// rather than override, only calls made through a Task reference reach it.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Task_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// lock(this) keeps concurrent Dispose calls from both releasing. For a reference-counted native
  /// object, an owning wrapper clears swigCMemOwn before calling unreference, so repeated Dispose
  /// calls release it once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
              // An AccessViolationException thrown here is caught and dropped, so disposal still
              // goes on to clear the handle and dispose the base.
              unreference();
          }
          catch (AccessViolationException)
          {          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // The flag is cleared before the throw, so a second Dispose skips this branch and reaches
        // the handle reset below.
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // From here on, native calls made through this wrapper receive a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native loader returns a zero pointer; otherwise the result is wrapped
  /// with cMemoryOwn false. The path is converted by agxSWIG.StringToUtf8Bytes before the call.
  /// </summary>
  public static Task load(string path) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_load__SWIG_0(agxSWIG.StringToUtf8Bytes(path));
    Task ret = (cPtr == IntPtr.Zero) ? null : new Task(cPtr, false);
    // The pending check runs after both the native call and the wrapper construction, so an error
    // raised natively surfaces as a managed exception; every member below ends with the same
    // check.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and the native call takes no task handle, so the mode is not tied to any instance. The
  /// enum is passed as its int value.
  /// </summary>
  public static void setProfilingMode(Task.ProfilingMode mode) {
    agxSWIGPINVOKE.Task_setProfilingMode((int)mode);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Task.ProfilingMode getProfilingMode() {
    // The native int is cast back without a range check, so only 0, 1 and 2 match a declared
    // member.
    Task.ProfilingMode ret = (Task.ProfilingMode)agxSWIGPINVOKE.Task_getProfilingMode();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bit flags: NO_EVENTS is zero, and every other member except the two masks is a distinct power
  /// of two, so members combine with |. MATCH_MASK 0x7F covers EMPTY_BINDING_LIST through
  /// NEED_DEVICE_TRANSFORM, and NO_MATCH_MASK 0xF80 covers MISSING_BINDING through
  /// INCONSISTEN_PARAMETERS. Example: PARAMETER_VALID|PARAMETER_BOUND|FORMATS_MATCH is 0x2A; 0x2A
  /// &amp; NO_MATCH_MASK is 0, and 0x2A &amp; MATCH_MASK is 0x2A.
  /// </summary>
  public enum ParameterMatch {
    NO_EVENTS = 0,
    EMPTY_BINDING_LIST = 1,
    PARAMETER_VALID = 2,
    PARAMETER_NOT_REQUIRED = 4,
    PARAMETER_BOUND = 8,
    PARAMETER_HAS_BOUND_PATH = 0x10,
    FORMATS_MATCH = 0x20,
    NEED_DEVICE_TRANSFORM = 0x40,
    MISSING_BINDING = 0x80,
    BINDING_LACKS_TYPE = 0x100,
    FORMATS_MISSMATCH = 0x200,
    EXTRA_BINDING = 0x400,
    INCONSISTEN_PARAMETERS = 0x800,
    MATCH_MASK = 0x7F,
    NO_MATCH_MASK = 0xF80
  }

  /// <summary>
  /// Implicit values 0, 1 and 2 cross to native code as int, so reordering the members changes what
  /// native code receives.
  /// </summary>
  public enum ProfilingMode {
    PROFILING_NONE,
    PROFILING_FAST,
    PROFILING_FULL
  }

  /// <summary>
  /// The getter returns a fresh non-owning wrapper on each call, or null when native returns zero.
  /// The setter passes the given wrapper's pointer via getCPtr.
  /// </summary>
  public SWIGTYPE_p_Event1T_agx__Task_p_t startEvent {
    set {
      agxSWIGPINVOKE.Task_startEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Task_startEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same get and set handling as startEvent.
  /// </summary>
  public SWIGTYPE_p_Event1T_agx__Task_p_t completionEvent {
    set {
      agxSWIGPINVOKE.Task_completionEvent_set(swigCPtr, SWIGTYPE_p_Event1T_agx__Task_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Task_completionEvent_get(swigCPtr);
      SWIGTYPE_p_Event1T_agx__Task_p_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Event1T_agx__Task_p_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike startEvent, the getter wraps the native result with ownership true and without a null
  /// check, so the returned object is responsible for releasing what it wraps.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t addParameterEvent {
    set {
      agxSWIGPINVOKE.Task_addParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.Task_addParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter uses the same owning, unchecked wrapping as addParameterEvent.
  /// </summary>
  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t removeParameterEvent {
    set {
      agxSWIGPINVOKE.Task_removeParameterEvent_set(swigCPtr, SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t ret = new SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(agxSWIGPINVOKE.Task_removeParameterEvent_get(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, or null when native returns zero.
  /// </summary>
  public SWIGTYPE_p_agxData__ValT_bool_t enableParameter {
    set {
      agxSWIGPINVOKE.Task_enableParameter_set(swigCPtr, SWIGTYPE_p_agxData__ValT_bool_t.getCPtr(value));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.Task_enableParameter_get(swigCPtr);
      SWIGTYPE_p_agxData__ValT_bool_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxData__ValT_bool_t(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Static and takes a raw uint rather than a ParameterMatch, so flag combinations must be cast to
  /// uint first.
  /// </summary>
  public static void printParameterMatch(uint parameterMatch) {
    agxSWIGPINVOKE.Task_printParameterMatch(parameterMatch);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void execute() {
    agxSWIGPINVOKE.Task_execute(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass override replaces this forwarding to native code.
  /// </summary>
  public virtual void wait() {
    agxSWIGPINVOKE.Task_wait(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRunning() {
    bool ret = agxSWIGPINVOKE.Task_isRunning(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// setEnable and isEnabled go straight to native code; nothing on the managed side ties them to
  /// the enableParameter property.
  /// </summary>
  public void setEnable(bool flag) {
    agxSWIGPINVOKE.Task_setEnable(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isEnabled() {
    bool ret = agxSWIGPINVOKE.Task_isEnabled(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual; the thread's handle is taken with agx.Thread.getCPtr.
  /// </summary>
  public virtual void setTargetThread(agx.Thread thread) {
    agxSWIGPINVOKE.Task_setTargetThread(swigCPtr, agx.Thread.getCPtr(thread));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getTargetThread and getDispatchThread return non-owning agx.Thread wrappers, or null when
  /// native returns zero.
  /// </summary>
  public agx.Thread getTargetThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getTargetThread(swigCPtr);
    agx.Thread ret = (cPtr == IntPtr.Zero) ? null : new agx.Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Thread getDispatchThread() {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getDispatchThread(swigCPtr);
    agx.Thread ret = (cPtr == IntPtr.Zero) ? null : new agx.Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload has its own native entry point. The index is passed unchanged, so any range
  /// handling happens natively.
  /// </summary>
  public void addParameter(SWIGTYPE_p_agx__Parameter parameter) {
    agxSWIGPINVOKE.Task_addParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addParameter(SWIGTYPE_p_agx__Parameter parameter, uint index) {
    agxSWIGPINVOKE.Task_addParameter__SWIG_1(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter), index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removal by object or by index, with no managed-side checks, the same as addParameter.
  /// </summary>
  public void removeParameter(SWIGTYPE_p_agx__Parameter parameter) {
    agxSWIGPINVOKE.Task_removeParameter__SWIG_0(swigCPtr, SWIGTYPE_p_agx__Parameter.getCPtr(parameter));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameter(uint index) {
    agxSWIGPINVOKE.Task_removeParameter__SWIG_1(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped non-owning with no null check, so a wrapper object is returned even when native
  /// returns zero.
  /// </summary>
  public SWIGTYPE_p_agx__ParameterPtrVector getParameters() {
    SWIGTYPE_p_agx__ParameterPtrVector ret = new SWIGTYPE_p_agx__ParameterPtrVector(agxSWIGPINVOKE.Task_getParameters(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each lookup by name uses its own native call and returns null when native returns zero; the
  /// typed variants leave any type matching to native code.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ScalarParameter getScalarParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getScalarParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ScalarParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ScalarParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__ArrayParameter getArrayParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getArrayParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__ArrayParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__ArrayParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__PointerParameter getPointerParameter(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getPointerParameter__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    SWIGTYPE_p_agx__PointerParameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__PointerParameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by index returns null when native returns zero; the index is not range-checked here.
  /// </summary>
  public SWIGTYPE_p_agx__Parameter getParameter(uint index) {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getParameter__SWIG_2(swigCPtr, index);
    SWIGTYPE_p_agx__Parameter ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Parameter(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload returns the native uint unchanged. The one-argument vector overload calls a
  /// separate native entry instead of passing a value for allowFormatPromotions.
  /// </summary>
  public uint matchParameters(SWIGTYPE_p_ParameterTable bindings) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_0(swigCPtr, SWIGTYPE_p_ParameterTable.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_1(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint matchParameters(SWIGTYPE_p_agx__ParameterBindingVector bindings, bool allowFormatPromotions) {
    uint ret = agxSWIGPINVOKE.Task_matchParameters__SWIG_2(swigCPtr, SWIGTYPE_p_agx__ParameterBindingVector.getCPtr(bindings), allowFormatPromotions);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning TaskGroup, or null when native returns zero.
  /// </summary>
  public TaskGroup getGroup() {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getGroup__SWIG_0(swigCPtr);
    TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getParents and getChildren return non-owning vector wrappers without a null check.
  /// </summary>
  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getParents() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.Task_getParents(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t getChildren() {
    SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(agxSWIGPINVOKE.Task_getChildren(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addDependency, removeDependency and hasDependency accept null, which reaches native code as a
  /// zero pointer through getCPtr.
  /// </summary>
  public void addDependency(Task parent) {
    agxSWIGPINVOKE.Task_addDependency(swigCPtr, Task.getCPtr(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All paths travel as one UTF-8 string; any splitting of that string happens natively.
  /// </summary>
  public void addDependencies(string paths) {
    agxSWIGPINVOKE.Task_addDependencies(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeDependency(Task parent) {
    agxSWIGPINVOKE.Task_removeDependency(swigCPtr, Task.getCPtr(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasDependency(Task parent) {
    bool ret = agxSWIGPINVOKE.Task_hasDependency(swigCPtr, Task.getCPtr(parent));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// other goes through getCPtr, so null becomes a zero pointer.
  /// </summary>
  public void replace(Task other) {
    agxSWIGPINVOKE.Task_replace(swigCPtr, Task.getCPtr(other));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void print() {
    agxSWIGPINVOKE.Task_print(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void printBindings() {
    agxSWIGPINVOKE.Task_printBindings(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base method so the call reaches the Task native entry, with the context handle
  /// taken by agxObject.getCPtr.
  /// </summary>
  public override void setContext(agxObject context) {
    agxSWIGPINVOKE.Task_setContext(swigCPtr, agxObject.getCPtr(context));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual; getPreJob and getPostJob return non-owning job wrappers, or null when native returns
  /// zero.
  /// </summary>
  public virtual SWIGTYPE_p_agx__Job getPreJob() {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getPreJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_agx__Job getPostJob() {
    IntPtr cPtr = agxSWIGPINVOKE.Task_getPostJob(swigCPtr);
    SWIGTYPE_p_agx__Job ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__Job(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base rebind with the Task native entry.
  /// </summary>
  public override void rebind() {
    agxSWIGPINVOKE.Task_rebind(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// addTriggerPaths and addResolvePaths each take one string, encoded the same way as in
  /// addDependencies.
  /// </summary>
  public void addTriggerPaths(string paths) {
    agxSWIGPINVOKE.Task_addTriggerPaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addResolvePaths(string paths) {
    agxSWIGPINVOKE.Task_addResolvePaths(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The timing getters return native floats unchanged, with no unit conversion here.
  /// </summary>
  public float getWallTime() {
    float ret = agxSWIGPINVOKE.Task_getWallTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getOverheadTime() {
    float ret = agxSWIGPINVOKE.Task_getOverheadTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getComputeCost() {
    float ret = agxSWIGPINVOKE.Task_getComputeCost(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getAccumulatedWallTime() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedWallTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getAccumulatedOverheadTime() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedOverheadTime(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getAccumulatedComputeCost() {
    float ret = agxSWIGPINVOKE.Task_getAccumulatedComputeCost(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ulong count read from native code alongside the accumulated totals above.
  /// </summary>
  public ulong getNumAccumulationSamples() {
    ulong ret = agxSWIGPINVOKE.Task_getNumAccumulationSamples(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless overload calls its own native entry, so its recursion behaviour is decided
  /// natively, not by a managed default.
  /// </summary>
  public void resetAccumulationTimers(bool recursive) {
    agxSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_0(swigCPtr, recursive);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetAccumulationTimers() {
    agxSWIGPINVOKE.Task_resetAccumulationTimers__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// beginCallback and endCallback only forward to native code; the one-argument endCallback uses a
  /// separate native entry instead of passing an overhead value from here.
  /// </summary>
  public void beginCallback() {
    agxSWIGPINVOKE.Task_beginCallback(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void endCallback(float computeCost, float overheadCost) {
    agxSWIGPINVOKE.Task_endCallback__SWIG_0(swigCPtr, computeCost, overheadCost);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void endCallback(float computeCost) {
    agxSWIGPINVOKE.Task_endCallback__SWIG_1(swigCPtr, computeCost);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
