/*
 * Manages a native scene description from managed code: each public constructor asks native code
 * to create one, takes ownership of the returned pointer and rethrows any exception the native
 * call left pending. The properties read and write the native object's fields on every access, so
 * nothing is cached on the managed side. Release runs through Dispose or the finalizer, which
 * either drops a reference or deletes the native object, guarded by the ownership flag. A scene
 * can be given as a native function pointer, as a script file plus function name, or as a scene
 * file.
 */
using System;
using System.Runtime.InteropServices;

namespace agxOSG {

public class SceneDescription : agx.CSBase, IDisposable {
  /// <summary>
  /// Native pointer passed to every P/Invoke call; the delete branch of Dispose resets it to zero
  /// afterwards.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; it is cleared before the release so a
  /// repeated Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn should be true only when this wrapper is to
  /// release it, as every public constructor passes.
  /// </summary>
  public SceneDescription(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returning a zero handle for null lets callers pass null without touching obj.swigCPtr, which
  /// would throw NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SceneDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose() was not called first, because that call suppresses finalization;
  /// passes false.
  /// </summary>
  ~SceneDescription() {
    Dispose(false);
  }

  /// <summary>
  /// Releasing here and suppressing the finalizer keeps the release from running again on the
  /// finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the ownership check and its clearing together when Dispose and the finalizer,
    // or two Dispose calls, overlap on one object.
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference instead
      // of deleting them.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference, so a second Dispose finds it false and does
          // nothing.
          swigCMemOwn = false;
          // An AccessViolationException from unreference is swallowed, so disposal, including from
          // the finalizer, does not throw it.
          try { unreference(); } catch (AccessViolationException) { }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Ownership was cleared just before, so this wrapper deletes a given native pointer at
        // most once.
        agxOSGSWIGPINVOKE.delete_SceneDescription(swigCPtr);
        // With the handle zeroed, later native calls through this wrapper receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native object with ownership true, then throws any exception recorded as pending
  /// during the native call.
  /// </summary>
  public SceneDescription() : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_0(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the scene from a native function pointer; sc goes through getCPtr, so null sends a zero
  /// pointer. The three shorter overloads below drop trailing arguments from the right and leave
  /// those values to the native constructor.
  /// </summary>
  public SceneDescription(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sc, bool isTest, float stop, bool isSlowUnittest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_1(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest, stop, isSlowUnittest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sc, bool isTest, float stop) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_2(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest, stop), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sc, bool isTest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_3(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sc), isTest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sc) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_4(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sc)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Names a script file and a function in it; as with the other families, each shorter overload
  /// omits one more argument from the end.
  /// </summary>
  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest, float stop, bool isSlowUnittest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_5(scriptFileName, scriptFunctionName, isTest, stop, isSlowUnittest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest, float stop) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_6(scriptFileName, scriptFunctionName, isTest, stop), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName, bool isTest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_7(scriptFileName, scriptFunctionName, isTest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string scriptFileName, string scriptFunctionName) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_8(scriptFileName, scriptFunctionName), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a scene file name; the four overloads differ only in how many of isTest, stop and
  /// isSlowUnittest are given.
  /// </summary>
  public SceneDescription(string sceneFile, bool isTest, float stop, bool isSlowUnittest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_9(sceneFile, isTest, stop, isSlowUnittest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile, bool isTest, float stop) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_10(sceneFile, isTest, stop), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile, bool isTest) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_11(sceneFile, isTest), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SceneDescription(string sceneFile) : this(agxOSGSWIGPINVOKE.new_SceneDescription__SWIG_12(sceneFile), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a native method rather than reading a field, so it is separate from the valid property
  /// below.
  /// </summary>
  public bool isValid() {
    bool ret = agxOSGSWIGPINVOKE.SceneDescription_isValid(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each access goes to the native field; the getter builds a new non-owning wrapper every time,
  /// so two reads never return the same managed object.
  /// </summary>
  public SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group scene {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_scene_set(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(value));
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxOSGSWIGPINVOKE.SceneDescription_scene_get(swigCPtr);
      // A zero native pointer comes back as null rather than as a wrapper holding a zero handle.
      SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group(cPtr, false);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each set writes the native field and each get reads it back, with a pending-exception check
  /// after both.
  /// </summary>
  public bool unittest {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_unittest_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.SceneDescription_unittest_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Float field accessor following the same write-then-check and read-then-check steps.
  /// </summary>
  public float stopAfter {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_stopAfter_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      float ret = agxOSGSWIGPINVOKE.SceneDescription_stopAfter_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool slowUnittest {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_slowUnittest_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.SceneDescription_slowUnittest_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Writable field, distinct from isValid(); setting it changes only this native field.
  /// </summary>
  public bool valid {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_valid_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.SceneDescription_valid_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// No managed copy is kept; each get asks native code again, so a change made on the native side
  /// shows on the next read.
  /// </summary>
  public string scriptFunction {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_scriptFunction_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = agxOSGSWIGPINVOKE.SceneDescription_scriptFunction_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as scriptFunction, for the file name field.
  /// </summary>
  public string fileName {
    set {
      agxOSGSWIGPINVOKE.SceneDescription_fileName_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = agxOSGSWIGPINVOKE.SceneDescription_fileName_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
