/*
 * Exposes a native application object, which drives a simulation, its scenes, its viewer window
 * and its journal, to managed code, with one wrapper method per entry point in agxOSGSWIGPINVOKE.
 * Each instance holds a HandleRef to the native object, and every call passes that handle plus
 * marshalled arguments. After each call the wrapper checks SWIGPendingException and rethrows any
 * error the native side recorded, so failures surface as managed exceptions only after the native
 * call has returned. Native objects come back either as borrowed wrappers, which are null when the
 * pointer is zero, or as owning wrappers the caller must dispose. Dispose drops this wrapper's
 * hold once and zeroes the handle, so any later call passes a zero pointer to native code.
 */
namespace agxOSG {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Referenced, and Dispose relies on the base's isReferencedClass and unreference
/// to release the native object. No other member keeps managed state: every value is read from or
/// written to the native side on each call, so nothing here can go stale.
/// </summary>
public class ExampleApplication : agx.Referenced {
  /// <summary>
  /// Handle to the native object as this type sees it. It is kept apart from the base's handle
  /// because the base is given the upcast pointer, which need not be the same address. HandleRef
  /// keeps this wrapper reachable until each platform invoke call returns, so it cannot be
  /// collected in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, Dispose releases the object. With
  /// false, which is how the accessors below hand out borrowed objects, Dispose leaves the object
  /// alone. The pointer is upcast before the base stores it, and the unconverted pointer is kept in
  /// swigCPtr for this type's own calls.
  /// </summary>
  public ExampleApplication(IntPtr cPtr, bool cMemoryOwn) : base(agxOSGSWIGPINVOKE.ExampleApplication_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so it can accept null: a null wrapper maps to a handle around IntPtr.Zero, which is
  /// how an absent object is passed to native code. For example, getCPtr(null).Handle equals
  /// IntPtr.Zero, while a live wrapper returns its stored handle unchanged.
  /// </summary>
  public static HandleRef getCPtr(ExampleApplication obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the release logic under lock(this), so two threads disposing the same wrapper cannot both
  /// pass the ownership check. Each branch clears swigCMemOwn before acting, so at most one release
  /// attempt is made per owning wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Borrowed wrappers (cMemoryOwn false) and wrappers whose handle is already zero do nothing
      // in either branch. They fall through to clearing the handle and calling the base.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference. A second Dispose therefore finds the flag
          // false and does not drop the reference a second time, even if the first attempt ended
          // in the caught exception.
          swigCMemOwn = false;
          try {
            // Drops this wrapper's reference through the base class instead of deleting the native
            // object directly.
            unreference();
          } catch(AccessViolationException) {
            // we're being called from Object's finalize, and the
            // referenced object has presumably already been deleted,
            // so let's squelch this exception
          }
        }
      } else {
        // This branch is for an object that is not reference counted, which this wrapper cannot
        // delete itself. It reports that as MethodAccessException. The flag is cleared before the
        // throw, so a repeated Dispose reaches the handle reset instead of throwing again.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // From here on the handle is zero, so any later member call passes a zero native pointer.
      // base.Dispose then receives the same disposing flag so the base can release its own state.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each member is a single distinct bit, so masks combine with the | operator. For example,
  /// MAIN_SCENE_MASK | HUD_MASK is 0x02 | 0x10 = 0x12. The enum has no Flags attribute, so ToString
  /// on that combination prints "18" rather than the member names. No member uses bit 0x01.
  /// </summary>
  public enum CameraMask {
    MAIN_SCENE_MASK = 0x02,
    DEBUG_RENDER_MASK = 0x04,
    OSG_RENDER_MASK = 0x08,
    HUD_MASK = 0x10,
    DECORATOR_MASK = 0x20
  }

  /// <summary>
  /// Each get builds a new wrapper marked as owning the pointer the native getter returns, so two
  /// reads give two separate wrappers that each need disposing. The set passes only the native
  /// pointer of value and keeps no managed reference to it.
  /// </summary>
  public SWIGTYPE_p_agx__Event1T_bool_t autoStepEvent {
    set {
      agxOSGSWIGPINVOKE.ExampleApplication_autoStepEvent_set(swigCPtr, SWIGTYPE_p_agx__Event1T_bool_t.getCPtr(value));
      // Native errors are not thrown across the interop boundary. They are recorded as pending and
      // rethrown here, so by the time the exception appears the native setter has already run. The
      // same check follows every native call in this class.
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SWIGTYPE_p_agx__Event1T_bool_t ret = new SWIGTYPE_p_agx__Event1T_bool_t(agxOSGSWIGPINVOKE.ExampleApplication_autoStepEvent_get(swigCPtr), true);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The members take the values 0, 1 and 2. NUM_SOLVERS equals the count of members before it, so
  /// it counts the solver types rather than naming one.
  /// </summary>
  public enum SolverType { MULTI, ITERATIVE, NUM_SOLVERS }

  /// <summary>
  /// The solver type crosses the boundary as its int value; for example, ITERATIVE is sent as 1.
  /// </summary>
  public void setSolverType(ExampleApplication.SolverType t) {
    agxOSGSWIGPINVOKE.ExampleApplication_setSolverType(swigCPtr, (int)t);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload and getSolverType(string) reach different native entries. The returned int is
  /// cast without a range check, and C# accepts any int in an enum, so a value outside 0..2 comes
  /// back as an unnamed SolverType instead of raising an error.
  /// </summary>
  public ExampleApplication.SolverType getSolverType() {
    ExampleApplication.SolverType ret = (ExampleApplication.SolverType)agxOSGSWIGPINVOKE.ExampleApplication_getSolverType__SWIG_0(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a name by the int value of t. The name text is produced on the native side and
  /// marshalled back as a new managed string.
  /// </summary>
  public string getSolverName(ExampleApplication.SolverType t) {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getSolverName(swigCPtr, (int)t);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reverse of getSolverName: it maps a name to a type. The result is cast the same unchecked
  /// way as in the parameterless getSolverType.
  /// </summary>
  public ExampleApplication.SolverType getSolverType(string name) {
    ExampleApplication.SolverType ret = (ExampleApplication.SolverType)agxOSGSWIGPINVOKE.ExampleApplication_getSolverType__SWIG_1(swigCPtr, name);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Body pairs and geometry pairs go to separate native entries, and nothing in this wrapper
  /// converts between a body and its geometries. To undo a pair, call the removeAutoPausePair
  /// overload with the same argument types. Only the two native pointers are passed.
  /// </summary>
  public void addAutoPausePair(agx.RigidBody body1, agx.RigidBody body2) {
    agxOSGSWIGPINVOKE.ExampleApplication_addAutoPausePair__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addAutoPausePair(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
    agxOSGSWIGPINVOKE.ExampleApplication_addAutoPausePair__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors the body-pair overload of addAutoPausePair, passing the same two kinds of pointer to
  /// the matching native removal entry.
  /// </summary>
  public void removeAutoPausePair(agx.RigidBody body1, agx.RigidBody body2) {
    agxOSGSWIGPINVOKE.ExampleApplication_removeAutoPausePair__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(body1), agx.RigidBody.getCPtr(body2));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors the geometry-pair overload of addAutoPausePair.
  /// </summary>
  public void removeAutoPausePair(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
    agxOSGSWIGPINVOKE.ExampleApplication_removeAutoPausePair__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends only the flag. The registered pairs are not touched by this wrapper, so turning the
  /// feature off and on again does not require registering them again from here.
  /// </summary>
  public void setEnableAutoPausing(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableAutoPausing(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableAutoPausing() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableAutoPausing(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native application around the given simulation and marks this wrapper as owning
  /// it, so Dispose will unreference it. Only the simulation's pointer is passed. If the pending
  /// check throws, the wrapper that was just built is never returned to the caller.
  /// </summary>
  public ExampleApplication(agxSDK.Simulation simulation) : this(agxOSGSWIGPINVOKE.new_ExampleApplication__SWIG_0(agxSDK.Simulation.getCPtr(simulation)), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership as the constructor that takes a simulation, but no simulation is supplied.
  /// Afterwards, getSimulation reports whatever the native side holds.
  /// </summary>
  public ExampleApplication() : this(agxOSGSWIGPINVOKE.new_ExampleApplication__SWIG_1(), true) {
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool result is the native success flag and is not turned into an exception here, so a
  /// false return has to be handled by the caller. agxOnly is forwarded unchanged.
  /// </summary>
  public bool init(agxIO.ArgumentParser arguments, bool agxOnly) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_init__SWIG_0(swigCPtr, agxIO.ArgumentParser.getCPtr(arguments), agxOnly);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves agxOnly to the native default by calling a separate native entry.
  /// </summary>
  public bool init(agxIO.ArgumentParser arguments) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_init__SWIG_1(swigCPtr, agxIO.ArgumentParser.getCPtr(arguments));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the listener's native pointer. Nothing here stores listener, so keeping the
  /// managed listener object alive is left to the caller.
  /// </summary>
  public void addListener(ExampleApplicationListener listener) {
    agxOSGSWIGPINVOKE.ExampleApplication_addListener(swigCPtr, ExampleApplicationListener.getCPtr(listener));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed parser: the wrapper is built with cMemoryOwn false, so disposing it leaves
  /// the parser owned by this application. A zero pointer yields null.
  /// </summary>
  public agxIO.ArgumentParser getArguments() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplication_getArguments(swigCPtr);
    agxIO.ArgumentParser ret = (cPtr == IntPtr.Zero) ? null : new agxIO.ArgumentParser(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The step size is forwarded without any range check in this wrapper. getTimeStep reads the
  /// value back from the native side.
  /// </summary>
  public void setTimeStep(double dt) {
    agxOSGSWIGPINVOKE.ExampleApplication_setTimeStep(swigCPtr, dt);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTimeStep() {
    double ret = agxOSGSWIGPINVOKE.ExampleApplication_getTimeStep(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a scene that comes from a script file and a function name. The shorter overloads
  /// below drop trailing parameters in the order isSlowUnittest, stopAfter, isPartofUnitTest, key.
  /// Each form reaches its own native entry, which supplies the omitted values. The bool result is
  /// the native success flag.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_0(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest, stopAfter, isSlowUnittest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits isSlowUnittest; the rest of the arguments match the full overload.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest, float stopAfter) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_1(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest, stopAfter);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Omits stopAfter and isSlowUnittest.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, int key, bool isPartofUnitTest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_2(swigCPtr, scriptFile, scriptFunction, key, isPartofUnitTest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives only the key, leaving every unit-test setting to the native defaults.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, int key) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_3(swigCPtr, scriptFile, scriptFunction, key);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The keyless script forms: the same parameter order as above without key, and each shorter
  /// overload again drops the last remaining parameter.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_4(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest, stopAfter, isSlowUnittest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest, float stopAfter) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_5(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest, stopAfter);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(string scriptFile, string scriptFunction, bool isPartofUnitTest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_6(swigCPtr, scriptFile, scriptFunction, isPartofUnitTest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The minimal script form, which passes just the file and the function name as managed strings.
  /// </summary>
  public bool addScene(string scriptFile, string scriptFunction) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_7(swigCPtr, scriptFile, scriptFunction);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a scene from a native function-pointer wrapper; only the wrapper's pointer is
  /// passed. The type name spells a function taking an agxSDK Simulation, an agxOSG
  /// ExampleApplication and an osg Group. Parameters are dropped in the same order as in the script
  /// overloads.
  /// </summary>
  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_8(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest, stopAfter, isSlowUnittest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest, float stopAfter) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_9(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest, stopAfter);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, int key, bool isPartofUnitTest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_10(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key, isPartofUnitTest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, int key) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_11(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), key);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Keyless function-pointer forms. Note that in every addScene overload, the key, when present,
  /// comes directly after the scene source.
  /// </summary>
  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest, float stopAfter, bool isSlowUnittest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_12(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest, stopAfter, isSlowUnittest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest, float stopAfter) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_13(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest, stopAfter);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction, bool isPartofUnitTest) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_14(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction), isPartofUnitTest);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addScene(SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group sceneFunction) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_15(swigCPtr, SWIGTYPE_p_f_p_agxSDK__Simulation_p_agxOSG__ExampleApplication__p_osg__Group.getCPtr(sceneFunction));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a scene from a SceneDescription, passing its native pointer; this overload also
  /// supplies a key.
  /// </summary>
  public bool addScene(SceneDescription sceneDescription, int key) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_16(swigCPtr, SceneDescription.getCPtr(sceneDescription), key);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Registers a SceneDescription with no key, using a separate native entry.
  /// </summary>
  public bool addScene(SceneDescription sceneDescription) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_addScene__SWIG_17(swigCPtr, SceneDescription.getCPtr(sceneDescription));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearAddedScenes() {
    agxOSGSWIGPINVOKE.ExampleApplication_clearAddedScenes(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool initialized() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_initialized(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed decorator (cMemoryOwn false), or null on a zero pointer. Disposing the
  /// result does not release the native decorator.
  /// </summary>
  public SceneDecorator getSceneDecorator() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplication_getSceneDecorator(swigCPtr);
    SceneDecorator ret = (cPtr == IntPtr.Zero) ? null : new SceneDecorator(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, but this body only forwards to the native run entry and returns its int result.
  /// </summary>
  public virtual int run() {
    int ret = agxOSGSWIGPINVOKE.ExampleApplication_run(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends an explicit exit code. getExitCode reads an exit code back, but this wrapper does not
  /// link the two itself.
  /// </summary>
  public void stop(int exitCode) {
    agxOSGSWIGPINVOKE.ExampleApplication_stop__SWIG_0(swigCPtr, exitCode);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses a separate native entry that takes no exit code.
  /// </summary>
  public void stop() {
    agxOSGSWIGPINVOKE.ExampleApplication_stop__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stop requests live on the native side. shouldStop queries that state on every call, so it
  /// reflects the latest stop or cancelStop without any managed caching.
  /// </summary>
  public void cancelStop() {
    agxOSGSWIGPINVOKE.ExampleApplication_cancelStop(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shouldStop() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_shouldStop(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// All four values are uint, so a negative window position cannot be expressed from C#. The bool
  /// result is the native success flag.
  /// </summary>
  public bool setWindowRectangle(uint x, uint y, uint width, uint height) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_setWindowRectangle(swigCPtr, x, y, width, height);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The title is passed as a managed string using the declaration's own marshalling. This differs
  /// from the paths further down, which are converted to UTF-8 bytes first.
  /// </summary>
  public bool setWindowTitle(string title) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_setWindowTitle(swigCPtr, title);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool breakRequested() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_breakRequested(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual overloads. Each shorter form drops trailing flags (visibleWindow, then
  /// lightingEnabled) and calls its own native entry, which supplies the defaults.
  /// </summary>
  public virtual void setupViewer(bool lightingEnabled, bool visibleWindow) {
    agxOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_0(swigCPtr, lightingEnabled, visibleWindow);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setupViewer(bool lightingEnabled) {
    agxOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_1(swigCPtr, lightingEnabled);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setupViewer() {
    agxOSGSWIGPINVOKE.ExampleApplication_setupViewer__SWIG_2(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setupVideoCaptureRenderTotexture() {
    agxOSGSWIGPINVOKE.ExampleApplication_setupVideoCaptureRenderTotexture(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike most setters in this class, this one returns a bool from the native side, which the
  /// caller can check.
  /// </summary>
  public bool setEnableDebugRenderer(bool flag) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_setEnableDebugRenderer(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableDebugRenderer() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableDebugRenderer(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is separate from setEnableDebugRenderer; each has its own native entry and its own
  /// getter.
  /// </summary>
  public void setEnableTextDebugRendering(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableTextDebugRendering(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableTextDebugRendering() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableTextDebugRendering(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles whether capture stays in step with the simulation. The current setting is read back
  /// with getEnableCaptureSyncWithSimulation.
  /// </summary>
  public void setEnableCaptureSyncWithSimulation(bool enableSync) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableCaptureSyncWithSimulation(swigCPtr, enableSync);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCaptureSyncWithSimulation() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableCaptureSyncWithSimulation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableOSGRenderer(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableOSGRenderer(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableOSGRenderer() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableOSGRenderer(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// forceUpdate is forwarded unchanged. The single-argument overload leaves it to the native
  /// default.
  /// </summary>
  public void setEnableVSync(bool flag, bool forceUpdate) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableVSync__SWIG_0(swigCPtr, flag, forceUpdate);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableVSync(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableVSync__SWIG_1(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableVSync() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableVSync(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three vectors are passed by ref, so the native call can write the stored camera home into
  /// the caller's variables. Their incoming values are not otherwise used by this wrapper.
  /// </summary>
  public void getCameraHome(ref agx.Vec3 eye, ref agx.Vec3 center, ref agx.Vec3 up) {
    agxOSGSWIGPINVOKE.ExampleApplication_getCameraHome(swigCPtr, ref eye, ref center, ref up);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two-argument overload omits up and reaches a different native entry, which supplies that
  /// value.
  /// </summary>
  public void setCameraHome(agx.Vec3 eye, agx.Vec3 center, agx.Vec3 up) {
    agxOSGSWIGPINVOKE.ExampleApplication_setCameraHome__SWIG_0(swigCPtr, eye, center, up);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCameraHome(agx.Vec3 eye, agx.Vec3 center) {
    agxOSGSWIGPINVOKE.ExampleApplication_setCameraHome__SWIG_1(swigCPtr, eye, center);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the render target's pointer is passed. removeRenderTarget returns the native result,
  /// which lets the caller tell whether the target was found and removed.
  /// </summary>
  public void addRenderTarget(SWIGTYPE_p_agxOSG__RenderTarget rtt) {
    agxOSGSWIGPINVOKE.ExampleApplication_addRenderTarget(swigCPtr, SWIGTYPE_p_agxOSG__RenderTarget.getCPtr(rtt));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool removeRenderTarget(SWIGTYPE_p_agxOSG__RenderTarget rtt) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_removeRenderTarget(swigCPtr, SWIGTYPE_p_agxOSG__RenderTarget.getCPtr(rtt));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is handed to the native entry as declared. This wrapper keeps no copy of it.
  /// </summary>
  public void setDebugRenderInverseMatrix(agx.AffineMatrix4x4 m) {
    agxOSGSWIGPINVOKE.ExampleApplication_setDebugRenderInverseMatrix(swigCPtr, m);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a borrowed simulation wrapper (cMemoryOwn false), or null on a zero pointer. Disposing
  /// that wrapper leaves the simulation owned by the application.
  /// </summary>
  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplication_getSimulation(swigCPtr);
    agxSDK.Simulation ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filename is passed as a plain managed string, not through StringToUtf8Bytes, and the bool
  /// result reports native success.
  /// </summary>
  public bool restoreFromFile(string filename) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_restoreFromFile(swigCPtr, filename);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the assembly's native pointer and the keyFrame flag.
  /// </summary>
  public void journalRenderLoader(agxSDK.Assembly assembly, bool keyFrame) {
    agxOSGSWIGPINVOKE.ExampleApplication_journalRenderLoader(swigCPtr, agxSDK.Assembly.getCPtr(assembly), keyFrame);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// resetTimer is forwarded as given. The single-argument overload leaves it to the native
  /// default.
  /// </summary>
  public void setAutoStepping(bool flag, bool resetTimer) {
    agxOSGSWIGPINVOKE.ExampleApplication_setAutoStepping__SWIG_0(swigCPtr, flag, resetTimer);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAutoStepping(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setAutoStepping__SWIG_1(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAutoStepping() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getAutoStepping(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles pause updating. The current setting is read back with getEnablePauseUpdate.
  /// </summary>
  public void setEnablePauseUpdate(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnablePauseUpdate(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnablePauseUpdate() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnablePauseUpdate(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles real-time sync; getRealTimeSync reads the current native setting.
  /// </summary>
  public void setRealTimeSync(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setRealTimeSync(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getRealTimeSync() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getRealTimeSync(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed journal, or null on a zero pointer, so the caller must not treat it as
  /// owned.
  /// </summary>
  public agx.Journal getJournal() {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplication_getJournal(swigCPtr);
    agx.Journal ret = (cPtr == IntPtr.Zero) ? null : new agx.Journal(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both path getters return a new managed string copied from native memory on each call.
  /// </summary>
  public string getJournalConfigurationPath() {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getJournalConfigurationPath(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getJournalPlaybackPath() {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getJournalPlaybackPath(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The path is converted to UTF-8 bytes before it crosses the boundary, so non-ASCII characters
  /// reach native code as UTF-8. For example, "é" is sent as the two bytes 0xC3 0xA9.
  /// </summary>
  public void setJournalConfigurationPath(string path) {
    agxOSGSWIGPINVOKE.ExampleApplication_setJournalConfigurationPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles the incremental journal structure; getEnableJournalIncrementalStructure reads the
  /// setting back.
  /// </summary>
  public void setEnableJournalIncrementalStructure(bool enable) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableJournalIncrementalStructure(swigCPtr, enable);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableJournalIncrementalStructure() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableJournalIncrementalStructure(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning SceneDescription (cMemoryOwn true), so each call creates a wrapper the
  /// caller should dispose. The index is a uint, while getCallback below looks up by an int key.
  /// </summary>
  public SceneDescription getCallbackIdx(uint idx) {
    SceneDescription ret = new SceneDescription(agxOSGSWIGPINVOKE.ExampleApplication_getCallbackIdx(swigCPtr, idx), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by the key given to addScene rather than by position, and also returns a new owning
  /// wrapper.
  /// </summary>
  public SceneDescription getCallback(int key) {
    SceneDescription ret = new SceneDescription(agxOSGSWIGPINVOKE.ExampleApplication_getCallback(swigCPtr, key), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key is signed, and the bool result reports whether the native side built a scene for it.
  /// </summary>
  public bool createSceneFromKey(int key) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_createSceneFromKey(swigCPtr, key);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is a signed int and is forwarded unchecked. The overload without firstStartUp leaves
  /// that flag to the native default.
  /// </summary>
  public bool createSceneFromIndex(int idx, bool firstStartUp) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_createSceneFromIndex__SWIG_0(swigCPtr, idx, firstStartUp);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createSceneFromIndex(int idx) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_createSceneFromIndex__SWIG_1(swigCPtr, idx);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reloadScene, createNextScene and createPreviousScene act on the native current-scene state, so
  /// each one takes no arguments.
  /// </summary>
  public void reloadScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_reloadScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createNextScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_createNextScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createPreviousScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_createPreviousScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the count as a uint. It can be compared with the index taken by getCallbackIdx.
  /// </summary>
  public uint getNumScenes() {
    uint ret = agxOSGSWIGPINVOKE.ExampleApplication_getNumScenes(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// step, stepSimulation, stepWrapper and synchronizedStep each reach a different native entry.
  /// None of them can be assumed to do the same work as another.
  /// </summary>
  public void step() {
    agxOSGSWIGPINVOKE.ExampleApplication_step(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no argument, unlike setSolverType, which names a specific solver.
  /// </summary>
  public void changeSolver() {
    agxOSGSWIGPINVOKE.ExampleApplication_changeSolver(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new managed string copied from native memory.
  /// </summary>
  public string getSaveSceneFilename() {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getSaveSceneFilename(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fitSceneIntoView() {
    agxOSGSWIGPINVOKE.ExampleApplication_fitSceneIntoView(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops trailing arguments, first initializeGraphics and then the
  /// simulation, and the native entry supplies them.
  /// </summary>
  public void initSimulation(agxSDK.Simulation simulation, bool initializeGraphics) {
    agxOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), initializeGraphics);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initSimulation(agxSDK.Simulation simulation) {
    agxOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initSimulation() {
    agxOSGSWIGPINVOKE.ExampleApplication_initSimulation__SWIG_2(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// width and height are signed ints, unlike the uint window rectangle. The overload without
  /// osgWindow leaves that flag to the native default.
  /// </summary>
  public void initViewer(int width, int height, bool osgWindow) {
    agxOSGSWIGPINVOKE.ExampleApplication_initViewer__SWIG_0(swigCPtr, width, height, osgWindow);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initViewer(int width, int height) {
    agxOSGSWIGPINVOKE.ExampleApplication_initViewer__SWIG_1(swigCPtr, width, height);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initGraphics() {
    agxOSGSWIGPINVOKE.ExampleApplication_initGraphics(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initRpc() {
    agxOSGSWIGPINVOKE.ExampleApplication_initRpc(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool result reports whether the configuration file was read, and no exception is raised
  /// for a false result.
  /// </summary>
  public bool readCFGFile() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_readCFGFile(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stop time is forwarded as given; this wrapper performs no check on it.
  /// </summary>
  public void stopAfter(double stopTime) {
    agxOSGSWIGPINVOKE.ExampleApplication_stopAfter(swigCPtr, stopTime);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasOffscreenWindow() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_hasOffscreenWindow(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning CameraData, so the caller can read it, change it and later pass it to
  /// applyCameraData, then dispose it. Each call creates a new wrapper.
  /// </summary>
  public CameraData getCameraData() {
    CameraData ret = new CameraData(agxOSGSWIGPINVOKE.ExampleApplication_getCameraData(swigCPtr), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the camera data's native pointer is passed.
  /// </summary>
  public void applyCameraData(CameraData cameraData) {
    agxOSGSWIGPINVOKE.ExampleApplication_applyCameraData(swigCPtr, CameraData.getCPtr(cameraData));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Vec3 is returned by value, so changing it does not move the camera.
  /// </summary>
  public agx.Vec3 getViewDirection() {
    agx.Vec3 ret = agxOSGSWIGPINVOKE.ExampleApplication_getViewDirection(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getScriptFile() {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getScriptFile(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The abortSimulation flag is forwarded as given. The parameterless overload leaves it to the
  /// native default.
  /// </summary>
  public void handleReactiveScriptErrors(bool abortSimulation) {
    agxOSGSWIGPINVOKE.ExampleApplication_handleReactiveScriptErrors__SWIG_0(swigCPtr, abortSimulation);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void handleReactiveScriptErrors() {
    agxOSGSWIGPINVOKE.ExampleApplication_handleReactiveScriptErrors__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native time stamp on every call and does not cache it.
  /// </summary>
  public double getTimeStamp() {
    double ret = agxOSGSWIGPINVOKE.ExampleApplication_getTimeStamp(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_clearScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles the simulation dump; getEnableSimulationDump reads the setting back.
  /// </summary>
  public void setEnableSimulationDump(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableSimulationDump(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSimulationDump() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableSimulationDump(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateCoSimulationServer() {
    agxOSGSWIGPINVOKE.ExampleApplication_updateCoSimulationServer(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateRemoteDebugger() {
    agxOSGSWIGPINVOKE.ExampleApplication_updateRemoteDebugger(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void centerScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_centerScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepSimulation() {
    agxOSGSWIGPINVOKE.ExampleApplication_stepSimulation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native flag directly; nothing here caches it.
  /// </summary>
  public bool useCoSimulation() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_useCoSimulation(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getViewDirection, this returns a Vec3 by value.
  /// </summary>
  public agx.Vec3 getGravity() {
    agx.Vec3 ret = agxOSGSWIGPINVOKE.ExampleApplication_getGravity(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCameraHomeSet() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_isCameraHomeSet(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance handle is passed and the call can be made without an
  /// ExampleApplication. Only the node's pointer crosses the boundary.
  /// </summary>
  public static void registerRemovedGeometry(GeometryNode node) {
    agxOSGSWIGPINVOKE.ExampleApplication_registerRemovedGeometry(GeometryNode.getCPtr(node));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The journal methods here take no arguments and act on the journal state held natively by this
  /// application.
  /// </summary>
  public void storeInitialJournalState() {
    agxOSGSWIGPINVOKE.ExampleApplication_storeInitialJournalState(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initRecordJournal() {
    agxOSGSWIGPINVOKE.ExampleApplication_initRecordJournal(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void journalPlayback() {
    agxOSGSWIGPINVOKE.ExampleApplication_journalPlayback(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// journalToList is passed as a plain managed string rather than through StringToUtf8Bytes.
  /// </summary>
  public void listSessionNames(string journalToList) {
    agxOSGSWIGPINVOKE.ExampleApplication_listSessionNames(swigCPtr, journalToList);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// trackerMode is a plain int with no enum in this class. The shorter overload omits it, leaving
  /// it to the native default. heading, elevation and distance are forwarded without any checks.
  /// </summary>
  public void setOrbitCamera(GeometryNode node, double heading, double elevation, double distance, int trackerMode) {
    agxOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_0(swigCPtr, GeometryNode.getCPtr(node), heading, elevation, distance, trackerMode);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrbitCamera(GeometryNode node, double heading, double elevation, double distance) {
    agxOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_1(swigCPtr, GeometryNode.getCPtr(node), heading, elevation, distance);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The eye, center and up form of the orbit camera. Shorter overloads drop trackerMode and then
  /// up.
  /// </summary>
  public void setOrbitCamera(GeometryNode node, agx.Vec3 eye, agx.Vec3 center, agx.Vec3 up, int trackerMode) {
    agxOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_2(swigCPtr, GeometryNode.getCPtr(node), eye, center, up, trackerMode);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrbitCamera(GeometryNode node, agx.Vec3 eye, agx.Vec3 center, agx.Vec3 up) {
    agxOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_3(swigCPtr, GeometryNode.getCPtr(node), eye, center, up);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrbitCamera(GeometryNode node, agx.Vec3 eye, agx.Vec3 center) {
    agxOSGSWIGPINVOKE.ExampleApplication_setOrbitCamera__SWIG_4(swigCPtr, GeometryNode.getCPtr(node), eye, center);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the timer's native pointer. The bool result is the native return, which can be compared
  /// with the one from executeOneStepWithoutGraphics.
  /// </summary>
  public bool executeOneStepWithGraphics(agx.HighAccuracyTimer timer) {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_executeOneStepWithGraphics(swigCPtr, agx.HighAccuracyTimer.getCPtr(timer));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool executeOneStepWithoutGraphics() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_executeOneStepWithoutGraphics(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateServices() {
    agxOSGSWIGPINVOKE.ExampleApplication_updateServices(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Queries the native state on every call, so it reflects any change made by setQuitEventSetsDone
  /// or by native events.
  /// </summary>
  public bool done() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_done(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the native quit-event flag; getQuitEventSetsDone reads it back.
  /// </summary>
  public void setQuitEventSetsDone(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setQuitEventSetsDone(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getQuitEventSetsDone() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getQuitEventSetsDone(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the window-resizing flag that setAllowWindowResizing writes on the native side.
  /// </summary>
  public bool getAllowWindowResizing() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getAllowWindowResizing(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAllowWindowResizing(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setAllowWindowResizing(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The filename goes through UTF-8 conversion, as the journal paths do. The parameterless
  /// overload lets the native side choose the file.
  /// </summary>
  public void takeScreenShot(string filename) {
    agxOSGSWIGPINVOKE.ExampleApplication_takeScreenShot__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(filename));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void takeScreenShot() {
    agxOSGSWIGPINVOKE.ExampleApplication_takeScreenShot__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// blocking is forwarded as given. The overload without it calls its own native entry, which
  /// supplies the default.
  /// </summary>
  public void synchronizedStep(bool blocking) {
    agxOSGSWIGPINVOKE.ExampleApplication_synchronizedStep__SWIG_0(swigCPtr, blocking);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void synchronizedStep() {
    agxOSGSWIGPINVOKE.ExampleApplication_synchronizedStep__SWIG_1(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void stepWrapper() {
    agxOSGSWIGPINVOKE.ExampleApplication_stepWrapper(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initScene() {
    agxOSGSWIGPINVOKE.ExampleApplication_initScene(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The format is a ulong that is passed through unchanged in both directions.
  /// </summary>
  public ulong getJournalFormat() {
    ulong ret = agxOSGSWIGPINVOKE.ExampleApplication_getJournalFormat(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJournalFormat(ulong journalFormat) {
    agxOSGSWIGPINVOKE.ExampleApplication_setJournalFormat(swigCPtr, journalFormat);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles 32-bit mode for the journal.
  /// </summary>
  public void setEnableJournal32bitMode(bool enable) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableJournal32bitMode(swigCPtr, enable);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Toggles journal recording.
  /// </summary>
  public void setEnableJournalRecord(bool enable) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableJournalRecord(swigCPtr, enable);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The frequency is forwarded without a range check.
  /// </summary>
  public void setRequestedJournalFrequency(double freq) {
    agxOSGSWIGPINVOKE.ExampleApplication_setRequestedJournalFrequency(swigCPtr, freq);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Converts the record path to UTF-8 bytes, like setJournalConfigurationPath, before it crosses
  /// the boundary.
  /// </summary>
  public void setJournalRecordPath(string journalPath) {
    agxOSGSWIGPINVOKE.ExampleApplication_setJournalRecordPath(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(journalPath));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The transform crosses the boundary as declared, and the getter returns it by value.
  /// </summary>
  public void setCoordinateSystemTransform(agx.AffineMatrix4x4 coordinateSystemTransform) {
    agxOSGSWIGPINVOKE.ExampleApplication_setCoordinateSystemTransform(swigCPtr, coordinateSystemTransform);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.AffineMatrix4x4 getCoordinateSystemTransform() {
    agx.AffineMatrix4x4 ret = agxOSGSWIGPINVOKE.ExampleApplication_getCoordinateSystemTransform(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The grid size is a Vec2 passed by value.
  /// </summary>
  public void setGridSize(agx.Vec2 gridSize) {
    agxOSGSWIGPINVOKE.ExampleApplication_setGridSize(swigCPtr, gridSize);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2 getGridSize() {
    agx.Vec2 ret = agxOSGSWIGPINVOKE.ExampleApplication_getGridSize(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resolution is an opaque native pointer wrapper; only its pointer is passed.
  /// getGridResolution returns a new owning wrapper on each call.
  /// </summary>
  public void setGridResolution(SWIGTYPE_p_agx__Vec2TT_unsigned_long_t gridResolution) {
    agxOSGSWIGPINVOKE.ExampleApplication_setGridResolution(swigCPtr, SWIGTYPE_p_agx__Vec2TT_unsigned_long_t.getCPtr(gridResolution));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_agx__Vec2TT_unsigned_long_t getGridResolution() {
    SWIGTYPE_p_agx__Vec2TT_unsigned_long_t ret = new SWIGTYPE_p_agx__Vec2TT_unsigned_long_t(agxOSGSWIGPINVOKE.ExampleApplication_getGridResolution(swigCPtr), true);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles the grid; getEnableGrid reads the setting back.
  /// </summary>
  public void setEnableGrid(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableGrid(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableGrid() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableGrid(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Toggles the coordinate system; getEnableCoordinateSystem reads the setting back.
  /// </summary>
  public void setEnableCoordinateSystem(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableCoordinateSystem(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableCoordinateSystem() {
    bool ret = agxOSGSWIGPINVOKE.ExampleApplication_getEnableCoordinateSystem(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void throttleIdleCpuUsageBySleeping() {
    agxOSGSWIGPINVOKE.ExampleApplication_throttleIdleCpuUsageBySleeping(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getProfilingJournalPath() {
    string ret = agxOSGSWIGPINVOKE.ExampleApplication_getProfilingJournalPath(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The port is a ushort, so it always falls in 0..65535.
  /// </summary>
  public ushort getControlChannelPort() {
    ushort ret = agxOSGSWIGPINVOKE.ExampleApplication_getControlChannelPort(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void pushParametersToControlChannel() {
    agxOSGSWIGPINVOKE.ExampleApplication_pushParametersToControlChannel(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the flag is sent.
  /// </summary>
  public void setEnableControlChannelTickSignals(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableControlChannelTickSignals(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void pushFrameToRemoteViewer() {
    agxOSGSWIGPINVOKE.ExampleApplication_pushFrameToRemoteViewer(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void postExecution() {
    agxOSGSWIGPINVOKE.ExampleApplication_postExecution(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableThreadTimeline(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableThreadTimeline(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableTaskProfile(bool flag) {
    agxOSGSWIGPINVOKE.ExampleApplication_setEnableTaskProfile(swigCPtr, flag);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native exit code; stop(int) is the way to set one from here.
  /// </summary>
  public int getExitCode() {
    int ret = agxOSGSWIGPINVOKE.ExampleApplication_getExitCode(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a borrowed script context, or null on a zero pointer. Only the script manager's
  /// pointer is passed.
  /// </summary>
  public briviLor.ScriptContextInterface initPythonContext(briviLor.ScriptManager scriptManager) {
    IntPtr cPtr = agxOSGSWIGPINVOKE.ExampleApplication_initPythonContext(swigCPtr, briviLor.ScriptManager.getCPtr(scriptManager));
    briviLor.ScriptContextInterface ret = (cPtr == IntPtr.Zero) ? null : new briviLor.ScriptContextInterface(cPtr, false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds visuals for a whole simulation. The shorter overloads drop createAxes and then
  /// detailRatio, and the native side supplies those values.
  /// </summary>
  public void createVisual(agxSDK.Simulation simulation, float detailRatio, bool createAxes) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), detailRatio, createAxes);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createVisual(agxSDK.Simulation simulation, float detailRatio) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation), detailRatio);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createVisual(agxSDK.Simulation simulation) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_2(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same overload family as the simulation form, but it takes an assembly.
  /// </summary>
  public void createVisual(agxSDK.Assembly assembly, float detailRatio, bool createAxes) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_3(swigCPtr, agxSDK.Assembly.getCPtr(assembly), detailRatio, createAxes);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createVisual(agxSDK.Assembly assembly, float detailRatio) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_4(swigCPtr, agxSDK.Assembly.getCPtr(assembly), detailRatio);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createVisual(agxSDK.Assembly assembly) {
    agxOSGSWIGPINVOKE.ExampleApplication_createVisual__SWIG_5(swigCPtr, agxSDK.Assembly.getCPtr(assembly));
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper. Unlike the other pointer getters, it has no null check, so a
  /// zero native pointer produces a wrapper around zero instead of null.
  /// </summary>
  public SWIGTYPE_p_std__mutex getFrameMutex() {
    SWIGTYPE_p_std__mutex ret = new SWIGTYPE_p_std__mutex(agxOSGSWIGPINVOKE.ExampleApplication_getFrameMutex(swigCPtr), false);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target rate is forwarded as given, and getTargetFPS reads it back from the native side.
  /// </summary>
  public void setTargetFPS(double fps) {
    agxOSGSWIGPINVOKE.ExampleApplication_setTargetFPS(swigCPtr, fps);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getTargetFPS() {
    double ret = agxOSGSWIGPINVOKE.ExampleApplication_getTargetFPS(swigCPtr);
    if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads and writes a native field directly on every access, so the value seen here always
  /// matches the native state without any managed copy.
  /// </summary>
  public bool m_loadedSceneFile { 
    set {
      agxOSGSWIGPINVOKE.ExampleApplication_m_loadedSceneFile_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.ExampleApplication_m_loadedSceneFile_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same direct field access as m_loadedSceneFile.
  /// </summary>
  public bool m_isLoadingScene { 
    set {
      agxOSGSWIGPINVOKE.ExampleApplication_m_isLoadingScene_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.ExampleApplication_m_isLoadingScene_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same direct field access, for a bool named m_isFMU.
  /// </summary>
  public bool m_isFMU { 
    set {
      agxOSGSWIGPINVOKE.ExampleApplication_m_isFMU_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxOSGSWIGPINVOKE.ExampleApplication_m_isFMU_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The host name is marshalled as a managed string both ways, and each get creates a new string.
  /// </summary>
  public string m_hostName { 
    set {
      agxOSGSWIGPINVOKE.ExampleApplication_m_hostName_set(swigCPtr, value);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = agxOSGSWIGPINVOKE.ExampleApplication_m_hostName_get(swigCPtr);
      if (agxOSGSWIGPINVOKE.SWIGPendingException.Pending) throw agxOSGSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
