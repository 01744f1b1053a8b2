/*
 * Wraps a native dynamics system behind managed methods. Each method passes this object's native
 * handle and its arguments' handles to an agxSWIGPINVOKE entry point, then rethrows any exception
 * the native side left pending. Rigid bodies, observer frames, interactions and constraints go in
 * and out through add/remove overloads. Lookups by name or Uuid return wrappers built with owner
 * false: RigidBody and Constraint wrappers come from their shared object pools, while other
 * results are newly built. Disposal runs under a lock and either drops a reference or refuses to
 * delete, depending on isReferencedClass.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class DynamicsSystem : Component {
  /// <summary>
  /// Native pointer as this exact class; the base class keeps its own upcast copy, so both must be
  /// updated together, as ReconfigureSwigPointer does.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must release the native object. The base
  /// receives the pointer after DynamicsSystem_SWIGUpcast, while this class stores the unconverted
  /// one.
  /// </summary>
  public DynamicsSystem(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.DynamicsSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to add, remove or a lookup sends a null
  /// pointer to the native call rather than failing here.
  /// </summary>
  public static HandleRef getCPtr(DynamicsSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Re-points a wrapper at another native object. Updating only one level would leave this class
  /// and its base addressing different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.DynamicsSystem_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so concurrent disposal cannot release the same native object twice.
  /// swigCMemOwn is cleared before any release, so a second call skips the release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from dropping the reference is swallowed, so disposal
            // still resets the handle and reaches base.Dispose.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // A wrapper owning a non-reference-counted object throws instead of deleting it. Because
        // swigCMemOwn was cleared first, a repeated Dispose skips this branch and reaches the
        // reset below without throwing.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // The handle is zeroed in both non-throwing paths, so later calls on this wrapper pass a
      // null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native system is owned by this wrapper, because cMemoryOwn is true.
  /// </summary>
  public DynamicsSystem() : this(agxSWIGPINVOKE.new_DynamicsSystem(), true) {
    // Native errors are recorded as a pending exception instead of being thrown across the
    // boundary. Every method checks for one and rethrows it after its native call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each add/remove overload returns the native call's boolean unchanged. The overload picked by
  /// the argument's static type selects the matching native entry point.
  /// </summary>
  public bool add(RigidBody rigidBody) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(RigidBody rigidBody) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_0(swigCPtr, RigidBody.getCPtr(rigidBody));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(ObserverFrame observerFrame) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(ObserverFrame observerFrame) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_1(swigCPtr, ObserverFrame.getCPtr(observerFrame));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Interaction interaction) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Interaction interaction) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_2(swigCPtr, Interaction.getCPtr(interaction));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Constraint constraint) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_add__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(Constraint constraint) {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_remove__SWIG_3(swigCPtr, Constraint.getCPtr(constraint));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is sent as UTF-8 bytes. A zero pointer back means no match and yields null.
  /// </summary>
  public RigidBody getRigidBody(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Instead of allocating, a wrapper is taken from the RigidBody pool and re-pointed with owner
    // false, so this wrapper does not take ownership of the body.
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Constraint getConstraint(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = (cPtr == IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(name));
    // Observer frames are not pooled: a new non-owning wrapper is built, and here the
    // pending-exception check comes after the wrapper is built.
    ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uuid lookups follow the same rule as the name overloads: a zero pointer yields null, and any
  /// other result is a non-owning pooled wrapper.
  /// </summary>
  public RigidBody getRigidBody(Uuid uuid) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getRigidBody__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = (cPtr == IntPtr.Zero) ? null : RigidBody.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public Constraint getConstraint(Uuid uuid) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getConstraint__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Constraint ret = (cPtr == IntPtr.Zero) ? null : Constraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ObserverFrame getObserverFrame(Uuid uuid) {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getObserverFrame__SWIG_2(swigCPtr, Uuid.getCPtr(uuid));
    ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null governor becomes a zero pointer through TimeGovernor.getCPtr before it reaches native
  /// code.
  /// </summary>
  public void setTimeGovernor(TimeGovernor tg) {
    agxSWIGPINVOKE.DynamicsSystem_setTimeGovernor(swigCPtr, TimeGovernor.getCPtr(tg));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public TimeGovernor getTimeGovernor() {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getTimeGovernor__SWIG_0(swigCPtr);
    TimeGovernor ret = (cPtr == IntPtr.Zero) ? null : new TimeGovernor(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the vector's handle is passed on; this wrapper keeps no managed reference to it.
  /// </summary>
  public void setGeometryContacts(agxCollide.GeometryContactPtrVector contacts) {
    agxSWIGPINVOKE.DynamicsSystem_setGeometryContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.GeometryContactPtrVector getGeometryContacts() {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getGeometryContacts(swigCPtr);
    agxCollide.GeometryContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.GeometryContactPtrVector(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Performs one native step; a native failure surfaces as the pending exception rethrown below.
  /// </summary>
  public void stepForward() {
    agxSWIGPINVOKE.DynamicsSystem_stepForward(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3 getLinearMomentum() {
    Vec3 ret = agxSWIGPINVOKE.DynamicsSystem_getLinearMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3 getAngularMomentum() {
    Vec3 ret = agxSWIGPINVOKE.DynamicsSystem_getAngularMomentum(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyRefVector getRigidBodies() {
    // Collection getters skip the zero-pointer check used by single-object lookups, so a wrapper
    // is always returned. It is built with owner false.
    RigidBodyRefVector ret = new RigidBodyRefVector(agxSWIGPINVOKE.DynamicsSystem_getRigidBodies__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintRefSetVector getConstraints() {
    ConstraintRefSetVector ret = new ConstraintRefSetVector(agxSWIGPINVOKE.DynamicsSystem_getConstraints__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObserverFrameRefSetVector getObserverFrames() {
    ObserverFrameRefSetVector ret = new ObserverFrameRefSetVector(agxSWIGPINVOKE.DynamicsSystem_getObserverFrames__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Enabled and sleeping bodies come from separate native queries, each returned as a non-owning
  /// RigidBodyPtrSetVector.
  /// </summary>
  public RigidBodyPtrSetVector getEnabledRigidBodies() {
    RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(agxSWIGPINVOKE.DynamicsSystem_getEnabledRigidBodies__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyPtrSetVector getSleepingRigidBodies() {
    RigidBodyPtrSetVector ret = new RigidBodyPtrSetVector(agxSWIGPINVOKE.DynamicsSystem_getSleepingRigidBodies__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InteractionRefSetVector getInteractions() {
    InteractionRefSetVector ret = new InteractionRefSetVector(agxSWIGPINVOKE.DynamicsSystem_getInteractions(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InteractionRefSetVector getStrongInteractions() {
    InteractionRefSetVector ret = new InteractionRefSetVector(agxSWIGPINVOKE.DynamicsSystem_getStrongInteractions(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Solver getSolver() {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getSolver__SWIG_0(swigCPtr);
    Solver ret = (cPtr == IntPtr.Zero) ? null : new Solver(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings are converted to UTF-8 bytes before being passed to native code.
  /// </summary>
  public void enableSolverDataExtraction(string filename, string solverDataGroup) {
    agxSWIGPINVOKE.DynamicsSystem_enableSolverDataExtraction(swigCPtr, agxSWIG.StringToUtf8Bytes(filename), agxSWIG.StringToUtf8Bytes(solverDataGroup));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableSolverDataExtraction() {
    agxSWIGPINVOKE.DynamicsSystem_disableSolverDataExtraction(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSolverDataExtraction() {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_getEnableSolverDataExtraction(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the task's handle; a null task becomes a zero pointer through Task.getCPtr.
  /// </summary>
  public void _setGravityTask(Task task) {
    agxSWIGPINVOKE.DynamicsSystem__setGravityTask(swigCPtr, Task.getCPtr(task));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskGroup getUpdateTask() {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getUpdateTask(swigCPtr);
    TaskGroup ret = (cPtr == IntPtr.Zero) ? null : new TaskGroup(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned as an unsigned 32-bit value.
  /// </summary>
  public uint getInstanceId(Uuid uuid) {
    uint ret = agxSWIGPINVOKE.DynamicsSystem_getInstanceId(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableContactWarmstarting(bool enable) {
    agxSWIGPINVOKE.DynamicsSystem_setEnableContactWarmstarting(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableContactWarmstarting() {
    bool ret = agxSWIGPINVOKE.DynamicsSystem_getEnableContactWarmstarting(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is an opaque pointer wrapper: null for a zero pointer, otherwise built with owner
  /// false.
  /// </summary>
  public SWIGTYPE_p_agx__IndexLambdaKernel getIndexLambdaKernel() {
    IntPtr cPtr = agxSWIGPINVOKE.DynamicsSystem_getIndexLambdaKernel(swigCPtr);
    SWIGTYPE_p_agx__IndexLambdaKernel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__IndexLambdaKernel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
