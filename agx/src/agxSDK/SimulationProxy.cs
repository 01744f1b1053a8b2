/*
 * Exposes a native simulation proxy to C# by holding a handle to the native object and forwarding
 * it, together with handles or UTF-8 bytes for each argument, to a matching native entry point.
 * After every native call the method checks for an error queued by the native side and rethrows
 * it, so a result is only returned when no error is pending. Objects returned by getters are
 * wrapped without taking ownership, while this instance's own native memory is released in
 * Dispose, either by dropping a reference or by deleting it.
 */
namespace agxSDK {

/**
SimulationProxy is a thread safe interface towards the Simulation, i.e.
the read/write lock is taken for each invocation (see lock()). If any
entity shall be added or removed repeateadly it might be more desireable
to lock once and then interact directly with the simulation using the
getSimulation() method. Care must be taken to never interact with the
simulation in an unsafe manner, which could lead to random crashes!
*/
public class SimulationProxy : agx.Referenced {
  /// <summary>
  /// Handle used in every native call; HandleRef keeps this wrapper reachable for the duration of
  /// each call. Dispose resets it to a zero handle, after which getCPtr hands out that zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own native calls. cMemoryOwn decides whether Dispose releases the
  /// native object.
  /// </summary>
  public SimulationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.SimulationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method here sends a null pointer
  /// to the native side instead of throwing a NullReferenceException in C#.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SimulationProxy obj) {
    return ((agx.Referenced)obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must be replaced together, and the base again receives the upcast pointer as in
  /// the constructor; updating only one would leave the base and this class pointing at different
  /// native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.SimulationProxy_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock keeps two Dispose calls on this instance from running at once. swigCMemOwn is cleared
  /// before releasing, so a repeated Dispose finds it false and releases nothing a second time.
  /// Reference-counted objects are released with unreference, others are deleted; a non-owning
  /// wrapper releases nothing but still gets its handle zeroed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised here is caught and ignored, so disposal still reaches the
            // handle reset and the base Dispose.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_SimulationProxy(swigCPtr);
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native result unchanged; the same call, check, return pattern is used by every
  /// bool-returning method below.
  /// </summary>
  public virtual bool add(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    // The native side records an error instead of throwing across the interop boundary; this check
    // converts it into a managed exception, so ret is never returned for a failed call.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setEnable(agxCollide.Geometry geometry, bool enable) {
    agxSDKSWIGPINVOKE.SimulationProxy_setEnable__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The numeric-id and string-name overloads of addGroup reach separate native entry points;
  /// nothing here maps a name to an id.
  /// </summary>
  public virtual void addGroup(agxCollide.Geometry geometry, uint id) {
    agxSDKSWIGPINVOKE.SimulationProxy_addGroup__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addGroup(agxCollide.Geometry geometry, string name) {
    // The name is converted to UTF-8 bytes before the call, so non-ASCII group names reach the
    // native side as UTF-8 rather than as a UTF-16 string.
    agxSDKSWIGPINVOKE.SimulationProxy_addGroup__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeGroup(agxCollide.Geometry geometry, uint id) {
    agxSDKSWIGPINVOKE.SimulationProxy_removeGroup__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), id);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeGroup(agxCollide.Geometry geometry, string name) {
    // Same UTF-8 conversion as the name overload of addGroup.
    agxSDKSWIGPINVOKE.SimulationProxy_removeGroup__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), agx.agxSWIG.StringToUtf8Bytes(name));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes addGeometries straight through; the overload without the flag calls a different entry
  /// point, so its behaviour for geometries is decided natively, not here.
  /// </summary>
  public virtual bool add(agx.RigidBody body, bool addGeometries) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), addGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool add(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(agx.RigidBody body, bool removeGeometries) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), removeGeometries);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with add, the flagless remove overload reaches its own entry point rather than calling the
  /// flagged overload with a default.
  /// </summary>
  public virtual bool remove(agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
  Controls the enable/disable state for @INCREF(agx::RigidBodyEventType::ENABLED) and
  @INCREF(agx::RigidBodyEventType::DISABLED).
  */
  public virtual void setEnable(agx.RigidBody body, bool enable) {
    agxSDKSWIGPINVOKE.SimulationProxy_setEnable__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(body), enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null constraint reaches the native call as a null pointer via getCPtr; whatever happens then
  /// is reported through the pending-error check.
  /// </summary>
  public virtual bool add(agx.Constraint c) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_3(swigCPtr, agx.Constraint.getCPtr(c));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(agx.Constraint c) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_3(swigCPtr, agx.Constraint.getCPtr(c));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool add(agx.StrongInteraction si) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_4(swigCPtr, agx.StrongInteraction.getCPtr(si));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(agx.StrongInteraction si) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_4(swigCPtr, agx.StrongInteraction.getCPtr(si));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Assembly is resolved in this namespace, unlike the agx and agxCollide types used by the other
  /// overloads.
  /// </summary>
  public virtual bool add(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool remove(Assembly assembly) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_5(swigCPtr, Assembly.getCPtr(assembly));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**

 Transfer of active EventListeners are handled automatically when adding or
 removing them. EventListeners which are not active stays where they are.
 Transfer between different stores has no meaning and an exception is thrown.

  @throw agx::IgnoreThreadWarning if any threads are currently running in the simulation.
 */
  public virtual bool add(EventListener listener) {
    // The listener handle is passed as is; any error raised by the native side while adding it
    // surfaces here through the pending-error check.
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_add__SWIG_6(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**

 Transfer of active EventListeners are handled automatically when adding or
 removing them. EventListeners which are not active stays where they are.
 Transfer between different stores has no meaning and an exception is thrown.

  @throw agx::IgnoreThreadWarning if any threads are currently running in the simulation.
 */
  public virtual bool remove(EventListener listener) {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_remove__SWIG_6(swigCPtr, EventListener.getCPtr(listener));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void addGeometryContacts(agxCollide.LocalGeometryContactVector contacts) {
    // The whole contact vector is passed by handle, so the native side reads the caller's vector
    // directly rather than an element-by-element copy made here.
    agxSDKSWIGPINVOKE.SimulationProxy_addGeometryContacts(swigCPtr, agxCollide.LocalGeometryContactVector.getCPtr(contacts));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both storage-transfer methods pass only the material handle; no check is made here as to which
  /// storage currently holds the material.
  /// </summary>
  public virtual void transferToDefaultStorage(agx.ContactMaterial material) {
    agxSDKSWIGPINVOKE.SimulationProxy_transferToDefaultStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void transferToSimulationStorage(agx.ContactMaterial material) {
    agxSDKSWIGPINVOKE.SimulationProxy_transferToSimulationStorage(swigCPtr, agx.ContactMaterial.getCPtr(material));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool empty() {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_empty(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getRunningParallel() {
    bool ret = agxSDKSWIGPINVOKE.SimulationProxy_getRunningParallel(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// preParallelRun and postParallelRun are separate calls; nothing in this class enforces that
  /// they are paired or made in that order.
  /// </summary>
  public virtual void preParallelRun() {
    agxSDKSWIGPINVOKE.SimulationProxy_preParallelRun(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postParallelRun() {
    agxSDKSWIGPINVOKE.SimulationProxy_postParallelRun(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The simulation passed here is a separate argument from the one held by the proxy; a null
  /// argument becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual void commit(Simulation simulation) {
    agxSDKSWIGPINVOKE.SimulationProxy_commit(swigCPtr, Simulation.getCPtr(simulation));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/**
  Get the simulation time step in seconds.
  \return The time step step in seconds.
  */
  public virtual double getTimeStep() {
    double ret = agxSDKSWIGPINVOKE.SimulationProxy_getTimeStep(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  Get the gravity field.
  \return A SimulationObject which controls the gravity.
  */
  public virtual agx.GravityField getGravityField() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getGravityField(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it never releases the native gravity field.
    agx.GravityField ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.GravityField(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**
  Get the meterial manager which controls all availible materials and
  contact material.
  \return The material manager related to this simulation.
  */
  public virtual MaterialManager getMaterialManager() {
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getMaterialManager(swigCPtr);
    // Same non-owning wrapping as getGravityField; disposing the returned manager leaves the
    // native one intact.
    MaterialManager ret = (cPtr == global::System.IntPtr.Zero) ? null : new MaterialManager(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Simulation getSimulation() {
    // Each call builds a new non-owning wrapper, so two calls yield distinct C# objects for the
    // same native simulation and reference equality between them is false.
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getSimulation(swigCPtr);
    Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSimulation(Simulation simulation) {
    // The simulation's handle is passed directly, and null becomes a zero pointer through getCPtr.
    agxSDKSWIGPINVOKE.SimulationProxy_setSimulation(swigCPtr, Simulation.getCPtr(simulation));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Simulation getSimulationUnsafe() {
    // Wraps the result exactly as getSimulation does; the two differ only in which native entry
    // point they call.
    global::System.IntPtr cPtr = agxSDKSWIGPINVOKE.SimulationProxy_getSimulationUnsafe(swigCPtr);
    Simulation ret = (cPtr == global::System.IntPtr.Zero) ? null : new Simulation(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
