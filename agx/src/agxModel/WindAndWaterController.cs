/*
 * Wraps a native wind and water controller and its helper types so C# code can drive them, with
 * every call passed through agxModelSWIGPINVOKE to a native function. Each wrapper holds a
 * HandleRef to its native object and, for class hierarchies, one handle per level, because the
 * base level receives a pointer converted by the matching SWIGUpcast function. After each native
 * call the wrapper checks the pending exception slot and rethrows there, so native errors surface
 * as C# exceptions at the call site. Ownership follows the cMemoryOwn flag: objects built with new
 * are owned and released on Dispose, while objects returned from lookups and getters are usually
 * non-owning views. WaterFlowGenerator and WindGenerator let C# subclasses override callbacks,
 * which their constructors connect to native code through delegates found by reflection.
 */
namespace agxModel {
/// <summary>
/// The managed object holds only the native handle, and all controller state lives behind it. The
/// preCollide, pre and post overrides below forward the step event hooks, with their time value, to
/// the native controller.
/// </summary>
public class WindAndWaterController : agxSDK.StepEventListener {
  /// <summary>
  /// Handle to the native controller as this type, distinct from the upcast handle the base class
  /// keeps. HandleRef keeps this wrapper reachable for the length of each P/Invoke call, so the
  /// finalizer cannot release the native object while a call is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by WindAndWaterController_SWIGUpcast, while this level
  /// keeps the unconverted one, because the two pointers need not be equal. cMemoryOwn decides
  /// whether Dispose releases the native object: the public constructor passes true, while find and
  /// fromSerializable pass false.
  /// </summary>
  public WindAndWaterController(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing a null controller to a native call sends a
  /// null pointer instead of raising NullReferenceException in C#.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindAndWaterController obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared new to hide the base version; it resets this level's handle and passes the upcast
  /// pointer to the base, so both levels point at the same native object. Calling only the base
  /// version would leave this level's handle on the old object.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer thread from running this body at the
    // same time on one wrapper.
    lock(this) {
      // A referenced native class is released by dropping this wrapper's reference through
      // unreference rather than by deleting it, and only when this wrapper owns it.
      if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before unreference, so a second Dispose, or the base
          // Dispose that runs below, finds nothing left to release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
          }
        }
      } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        // An owned object that is not a referenced class cannot be deleted from here. The flag is
        // cleared first so a later Dispose does not throw again; the throw leaves the lock before
        // the handle reset and base.Dispose below run.
        swigCMemOwn = false;
        throw new global::System.MethodAccessException("C++ destructor does not have public access");
      }
      // With the handle zeroed, any later call through this wrapper sends a null pointer.
      // base.Dispose then handles the upcast handle at the listener level.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native controller that this wrapper owns. The pending check is needed because a
  /// failing native constructor reports its error only through the pending exception slot.
  /// </summary>
  public WindAndWaterController() : this(agxModelSWIGPINVOKE.new_WindAndWaterController(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the geometry handle to the native controller and returns its bool result. A null
  /// geometry becomes a null pointer through Geometry.getCPtr.
  /// </summary>
  public virtual bool addWater(agxCollide.Geometry geometry) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_addWater(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      // If the native call recorded an exception, it is thrown here and the bool in ret is never
      // returned. Every wrapper method below repeats this check after its native call.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Five setEnableAerodynamics overloads exist, and each argument type selects its own native
  /// entry, numbered __SWIG_0 to __SWIG_4. This one targets a single geometry and returns the
  /// native bool result.
  /// </summary>
  public virtual bool setEnableAerodynamics(agxCollide.Geometry geometry, bool enable) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Applies the flag without naming a target and returns nothing. It is the only
  /// setEnableAerodynamics overload without a bool result.
  /// </summary>
  public virtual void setEnableAerodynamics(bool enable) {
    agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_1(swigCPtr, enable);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Targets a rigid body. A null body reaches native code as a null pointer.
  /// </summary>
  public virtual bool setEnableAerodynamics(agx.RigidBody rb, bool enable) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb), enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Targets an evmeTor.Wire, passed through its own getCPtr.
  /// </summary>
  public virtual bool setEnableAerodynamics(evmeTor.Wire wire, bool enable) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_3(swigCPtr, evmeTor.Wire.getCPtr(wire), enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Unlike the other setEnableAerodynamics overloads this one is not virtual, so a subclass cannot
  /// override it.
  /// </summary>
  public bool setEnableAerodynamics(agxSDK.LinkedStructure linkedStructure, bool enable) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setEnableAerodynamics__SWIG_4(swigCPtr, agxSDK.LinkedStructure.getCPtr(linkedStructure), enable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The density is forwarded as given, with no range check on the managed side; any validation
  /// happens natively or not at all.
  /// </summary>
  public void setAirDensity(double airDensity) {
    agxModelSWIGPINVOKE.WindAndWaterController_setAirDensity(swigCPtr, airDensity);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper (false), so disposing it never frees the parameters held by the
  /// controller. It returns null when the native side gives back a null pointer, and each call
  /// builds a new wrapper object even for the same shape.
  /// </summary>
  public virtual AerodynamicsParameters getOrCreateAerodynamicsParameters(agxCollide.Shape shape) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_0(swigCPtr, agxCollide.Shape.getCPtr(shape));
    AerodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The hydrodynamics counterpart for a shape, with the same non-owning, null-on-zero rules as the
  /// aerodynamics lookup above.
  /// </summary>
  public virtual HydrodynamicsParameters getOrCreateHydrodynamicsParameters(agxCollide.Shape shape) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_0(swigCPtr, agxCollide.Shape.getCPtr(shape));
    HydrodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wire variant, native entry __SWIG_1; the returned parameters wrapper is non-owning.
  /// </summary>
  public AerodynamicsParameters getOrCreateAerodynamicsParameters(evmeTor.Wire wire) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_1(swigCPtr, evmeTor.Wire.getCPtr(wire));
    AerodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wire variant of the hydrodynamics lookup, also non-owning.
  /// </summary>
  public HydrodynamicsParameters getOrCreateHydrodynamicsParameters(evmeTor.Wire wire) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_1(swigCPtr, evmeTor.Wire.getCPtr(wire));
    HydrodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linked structure variant, native entry __SWIG_2.
  /// </summary>
  public AerodynamicsParameters getOrCreateAerodynamicsParameters(agxSDK.LinkedStructure linkedStructure) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateAerodynamicsParameters__SWIG_2(swigCPtr, agxSDK.LinkedStructure.getCPtr(linkedStructure));
    AerodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Linked structure variant of the hydrodynamics lookup. Like the wire overloads it is not
  /// virtual.
  /// </summary>
  public HydrodynamicsParameters getOrCreateHydrodynamicsParameters(agxSDK.LinkedStructure linkedStructure) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getOrCreateHydrodynamicsParameters__SWIG_2(swigCPtr, agxSDK.LinkedStructure.getCPtr(linkedStructure));
    HydrodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The renderer type is an opaque pointer wrapper, so C# can only pass it through; it is paired
  /// with a shape on the native side and the native bool result is returned.
  /// </summary>
  public virtual bool registerPressureFieldRenderer(SWIGTYPE_p_agxModel__PressureFieldRenderer pressureFieldRenderer, agxCollide.Shape shape) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_registerPressureFieldRenderer(swigCPtr, SWIGTYPE_p_agxModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer), agxCollide.Shape.getCPtr(shape));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Only the native handle is passed. If windGenerator is a C# subclass, its overrides reach
  /// native code through the delegates that WindGenerator's parameterless constructor connected.
  /// </summary>
  public virtual void setWindGenerator(WindAndWaterController.WindGenerator windGenerator) {
    agxModelSWIGPINVOKE.WindAndWaterController_setWindGenerator(swigCPtr, WindAndWaterController.WindGenerator.getCPtr(windGenerator));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new non-owning WindGenerator around the returned pointer rather than returning the C#
  /// object given to setWindGenerator. A subclass's type and fields are therefore not visible
  /// through it, and this constructor does not run SwigDirectorConnect.
  /// </summary>
  public virtual WindAndWaterController.WindGenerator getWindGenerator() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getWindGenerator(swigCPtr);
    WindAndWaterController.WindGenerator ret = (cPtr == global::System.IntPtr.Zero) ? null : new WindAndWaterController.WindGenerator(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flow generator is stored per water geometry, so different water geometries can carry
  /// different generators; the native bool result is returned.
  /// </summary>
  public virtual bool setWaterFlowGenerator(agxCollide.Geometry waterGeometry, WindAndWaterController.WaterFlowGenerator flowGenerator) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setWaterFlowGenerator(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), WindAndWaterController.WaterFlowGenerator.getCPtr(flowGenerator));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Looks up the generator for one water geometry and returns null when the native side returns a
  /// null pointer, for example when none was set. The wrapper is new and non-owning.
  /// </summary>
  public WindAndWaterController.WaterFlowGenerator getWaterFlowGenerator(agxCollide.Geometry waterGeometry) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getWaterFlowGenerator(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry));
    WindAndWaterController.WaterFlowGenerator ret = (cPtr == global::System.IntPtr.Zero) ? null : new WindAndWaterController.WaterFlowGenerator(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Associates a WaterWrapper with a geometry, keyed by the geometry like setWaterFlowGenerator.
  /// </summary>
  public virtual bool setWaterWrapper(agxCollide.Geometry geometry, WaterWrapper waterWrapper) {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_setWaterWrapper(swigCPtr, agxCollide.Geometry.getCPtr(geometry), WaterWrapper.getCPtr(waterWrapper));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The returned WaterWrapper is a non-owning view, or null for a zero pointer.
  /// </summary>
  public WaterWrapper getWaterWrapper(agxCollide.Geometry waterGeometry) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getWaterWrapper(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry));
    WaterWrapper ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaterWrapper(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and independent of any controller. The tessellation enum is cast to int for the native
  /// call, and the result is wrapped as an owning TrimeshRef (true), so disposing it releases the
  /// mesh reference.
  /// </summary>
  public static agxCollide.TrimeshRef createPrimitiveMesh(agxCollide.Shape shape, WindAndWaterParameters.ShapeTessellation tessellation) {
      agxCollide.TrimeshRef ret = new agxCollide.TrimeshRef(agxModelSWIGPINVOKE.WindAndWaterController_createPrimitiveMesh(agxCollide.Shape.getCPtr(shape), (int)tessellation), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Returns an owning DynamicsData (true) that holds a native copy of the result; the caller
  /// should Dispose it or leave it to the finalizer. updateRenderers is forwarded as given.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity, agxCollide.Space space, bool updateRenderers) {
      WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), gravity, agxCollide.Space.getCPtr(space), updateRenderers), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Drops updateRenderers and calls a separate native entry, __SWIG_1, rather than passing a
  /// default from C#.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity, agxCollide.Space space) {
      WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), gravity, agxCollide.Space.getCPtr(space)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Drops both space and updateRenderers and calls the native entry __SWIG_2.
  /// </summary>
  public virtual WindAndWaterController.DynamicsData calculateDynamicsData(agxCollide.Geometry waterGeometry, agx.RigidBody rb, agx.Vec3 gravity) {
      WindAndWaterController.DynamicsData ret = new WindAndWaterController.DynamicsData(agxModelSWIGPINVOKE.WindAndWaterController_calculateDynamicsData__SWIG_2(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agx.RigidBody.getCPtr(rb), gravity), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Wire counterpart: the result is an owning DynamicsWireData with separate water and air totals.
  /// </summary>
  public WindAndWaterController.DynamicsWireData calculateWireDynamicsData(agxCollide.Geometry waterGeometry, evmeTor.Wire wire) {
      WindAndWaterController.DynamicsWireData ret = new WindAndWaterController.DynamicsWireData(agxModelSWIGPINVOKE.WindAndWaterController_calculateWireDynamicsData(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), evmeTor.Wire.getCPtr(wire)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Linked structure counterpart; it takes a space argument and returns an owning
  /// DynamicsLinkedStructureData.
  /// </summary>
  public WindAndWaterController.DynamicsLinkedStructureData calculateLinkedStructureDynamicsData(agxCollide.Geometry waterGeometry, agxSDK.LinkedStructure linkedStructure, agxCollide.Space space) {
      WindAndWaterController.DynamicsLinkedStructureData ret = new WindAndWaterController.DynamicsLinkedStructureData(agxModelSWIGPINVOKE.WindAndWaterController_calculateLinkedStructureDynamicsData(swigCPtr, agxCollide.Geometry.getCPtr(waterGeometry), agxSDK.LinkedStructure.getCPtr(linkedStructure), agxCollide.Space.getCPtr(space)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Static lookup by uuid within a simulation. It returns null for a zero pointer, and the wrapper
  /// is non-owning, so disposing it leaves the controller in the simulation.
  /// </summary>
  public static WindAndWaterController find(agxSDK.Simulation simulation, agx.Uuid uuid) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_find(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
    WindAndWaterController ret = (cPtr == global::System.IntPtr.Zero) ? null : new WindAndWaterController(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is converted to UTF-8 bytes before crossing to native code. The returned vector
  /// wrapper owns its native vector (true), though its elements are native controller pointers.
  /// </summary>
  public static SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t findAll(agxSDK.Simulation simulation, string name) {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t(agxModelSWIGPINVOKE.WindAndWaterController_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The same as above without a name filter, using the native entry __SWIG_1.
  /// </summary>
  public static SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t findAll(agxSDK.Simulation simulation) {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController_p_t(agxModelSWIGPINVOKE.WindAndWaterController_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Overrides the listener hook and forwards the time argument unchanged; the order of preCollide,
  /// pre and post is set by whoever dispatches step events.
  /// </summary>
  public override void preCollide(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_preCollide(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the pre hook and its time value to the native controller.
  /// </summary>
  public override void pre(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_pre(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the post hook; native exceptions raised during the step surface here as C#
  /// exceptions.
  /// </summary>
  public override void post(double arg0) {
    agxModelSWIGPINVOKE.WindAndWaterController_post(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static conversion from a Serializable; it yields null when the native side returns a null
  /// pointer and otherwise a non-owning controller wrapper.
  /// </summary>
  public static WindAndWaterController fromSerializable(agx.Serializable obj) {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_fromSerializable(agx.Serializable.getCPtr(obj));
    WindAndWaterController ret = (cPtr == global::System.IntPtr.Zero) ? null : new WindAndWaterController(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new to hide the base member, so a call through a WindAndWaterController reference
  /// uses this class's native entry. The result is non-owning.
  /// </summary>
  new public agx.Serializable asSerializable() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most getters, the pending check comes before a wrapper is made, so a failed call takes
  /// no item from the Uuid pool. The pooled Uuid is reconfigured with ownership true, so it owns
  /// what it points at.
  /// </summary>
  new public agx.Uuid getUuid() {
    global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_getUuid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Hides the base getIndex and calls this class's native entry.
  /// </summary>
  new public uint getIndex() {
    uint ret = agxModelSWIGPINVOKE.WindAndWaterController_getIndex(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class name string comes back from the native call already marshalled to a C# string.
  /// </summary>
  new public string getClassName() {
    string ret = agxModelSWIGPINVOKE.WindAndWaterController_getClassName(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base member; the flag is forwarded unchanged and read back by
  /// getEnableSerialization.
  /// </summary>
  new public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.WindAndWaterController_setEnableSerialization(swigCPtr, flag);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Replaces the uuid used by the static find lookup; a null uuid is sent as a null pointer.
  /// </summary>
  new public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.WindAndWaterController_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  new public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.WindAndWaterController_getEnableSerialization(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Common base for WaterFlowGenerator and WindGenerator and the holder of getVelocity. It has no
  /// public parameterless constructor, so instances come from native pointers or from the
  /// subclasses.
  /// </summary>
  public class WindAndWaterFlowGenerator : agx.Referenced {
    /// <summary>
    /// Handle at this level; subclasses keep their own handle and pass the upcast pointer here.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public WindAndWaterFlowGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindAndWaterFlowGenerator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Keeps this level's handle in step when a subclass reconfigures, and also passes the upcast
    /// pointer to agx.Referenced.
    /// </summary>
    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// When a subclass disposes, it has already cleared swigCMemOwn before calling this, so neither
    /// branch releases anything and only the handle is zeroed.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns the flow velocity at a world point as a Vec3. This native entry is the one the
    /// subclasses' director delegates stand in for when getVelocity is overridden in C#.
    /// </summary>
    public virtual agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterFlowGenerator_getVelocity(swigCPtr, worldPoint);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// A water flow generator whose getVelocity can be overridden in C#. The parameterless
  /// constructor connects the override to native code, while the pointer constructor does not.
  /// </summary>
  public class WaterFlowGenerator : WindAndWaterController.WindAndWaterFlowGenerator {
    /// <summary>
    /// This level's handle; WindAndWaterFlowGenerator keeps its own, converted by
    /// WaterFlowGenerator_SWIGUpcast.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public WaterFlowGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WaterFlowGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WaterFlowGenerator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_WaterFlowGenerator_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Clears the shared ownership flag before base.Dispose, so WindAndWaterFlowGenerator.Dispose,
    /// which acts only when that flag is set, just zeroes its handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an owned native generator and then connects the delegates. The pending check runs
    /// first, so no callbacks are wired when native construction failed.
    /// </summary>
    public WaterFlowGenerator() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WaterFlowGenerator(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

  /// <summary>
  /// A delegate is created only when the runtime type overrides getVelocity; otherwise
  /// swigDelegate0 stays null and null is what native code receives. For example, class MyFlow :
  /// WaterFlowGenerator that overrides getVelocity(Vec3) gets a delegate, while a plain
  /// WaterFlowGenerator does not.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getVelocity", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateWaterFlowGenerator_0(SwigDirectorMethodgetVelocity);
    agxModelSWIGPINVOKE.WindAndWaterController_WaterFlowGenerator_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// GetMethod with Public, NonPublic and Instance and the exact parameter types finds the most
  /// derived declaration. Checking whether its declaring type is a subclass of WaterFlowGenerator
  /// separates a C# override from the inherited wrapper: for a plain instance the declaring type is
  /// WindAndWaterFlowGenerator, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(WaterFlowGenerator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this through the delegate. The virtual getVelocity call dispatches to the C#
  /// override.
  /// </summary>
  private agx.Vec3 SwigDirectorMethodgetVelocity(agx.Vec3 worldPoint) {
    return getVelocity(worldPoint);
  }

    /// <summary>
    /// The signature native code uses to call back: a world point in, a velocity out.
    /// </summary>
    public delegate agx.Vec3 SwigDelegateWaterFlowGenerator_0(agx.Vec3 worldPoint);

    /// <summary>
    /// Storing the delegate in a field keeps it reachable for as long as the wrapper lives. A
    /// delegate held only as a native function pointer could be collected, leaving native code with
    /// a dangling callback.
    /// </summary>
    private SwigDelegateWaterFlowGenerator_0 swigDelegate0;

    /// <summary>
    /// Parameter list for the reflection lookup; it must match getVelocity exactly or GetMethod
    /// will not find the intended method.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(agx.Vec3) };
  }

  /// <summary>
  /// A wind generator with two overridable callbacks, getVelocity and prepare, both connected to
  /// native code by the parameterless constructor.
  /// </summary>
  public class WindGenerator : WindAndWaterController.WindAndWaterFlowGenerator {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public WindGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindGenerator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Like the other subclass disposals, it clears the ownership flag so the
    /// WindAndWaterFlowGenerator level only resets its handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an owned native wind generator, checks for a pending exception, then wires up any C#
    /// overrides.
    /// </summary>
    public WindGenerator() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WindGenerator(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// When the runtime type overrides prepare, this body is reached only through base.prepare from
    /// that override. It then calls the explicit native entry, because the regular entry could
    /// route back through the director into the override and recurse; without an override the
    /// regular entry is used.
    /// </summary>
    public virtual void prepare(agxCollide.Geometry geometry) {
      if (SwigDerivedClassHasMethod("prepare", swigMethodTypes1)) agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_prepareSwigExplicitWindGenerator(swigCPtr, agxCollide.Geometry.getCPtr(geometry)); else agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_prepare(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Each callback is wired on its own, so overriding only prepare leaves swigDelegate0 null and
  /// sets swigDelegate1. Both delegates go to native code in a single connect call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getVelocity", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateWindGenerator_0(SwigDirectorMethodgetVelocity);
    if (SwigDerivedClassHasMethod("prepare", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateWindGenerator_1(SwigDirectorMethodprepare);
    agxModelSWIGPINVOKE.WindAndWaterController_WindGenerator_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Same reflection test as in WaterFlowGenerator, but against WindGenerator. It is also used by
  /// prepare on every call, not only during construction.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(WindGenerator));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this for getVelocity; the virtual call reaches the C# override.
  /// </summary>
  private agx.Vec3 SwigDirectorMethodgetVelocity(agx.Vec3 worldPoint) {
    return getVelocity(worldPoint);
  }

  /// <summary>
  /// Native code passes a raw geometry pointer, which is wrapped in a pooled Geometry with
  /// ownership false, so this wrapper never frees the geometry. The virtual prepare call then
  /// reaches the override.
  /// </summary>
  private void SwigDirectorMethodprepare(global::System.IntPtr geometry) {
    agxCollide.Geometry geometry_local = agxCollide.Geometry.GetObjectPool().GetItem();
    geometry_local.ReconfigurePooledObject(geometry, false);
    prepare(geometry_local);
  }

    public delegate agx.Vec3 SwigDelegateWindGenerator_0(agx.Vec3 worldPoint);
    /// <summary>
    /// The prepare callback receives an IntPtr rather than a Geometry because the wrapping happens
    /// in SwigDirectorMethodprepare.
    /// </summary>
    public delegate void SwigDelegateWindGenerator_1(global::System.IntPtr geometry);

    /// <summary>
    /// Both delegate fields keep their callbacks reachable while native code may still call them.
    /// </summary>
    private SwigDelegateWindGenerator_0 swigDelegate0;
    private SwigDelegateWindGenerator_1 swigDelegate1;

    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(agx.Vec3) };
    /// <summary>
    /// Must match prepare(Geometry) for both the connect check and the check inside prepare.
    /// </summary>
    private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(agxCollide.Geometry) };
  }

  /// <summary>
  /// A value-like bundle of an enable flag, a wind generator and an air density. It derives from
  /// CSBase rather than Referenced, so it keeps its own ownership flag and finalizer.
  /// </summary>
  public class WindWrapper : agx.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must release the native object; it is cleared in Dispose before the
    /// release so the release cannot happen twice.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Passing false to the CSBase base constructor leaves ownership to this class's own
    /// swigCMemOwn.
    /// </summary>
    public WindWrapper(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindWrapper obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash comes from the native address, matching Equals, so two wrappers of one native
    /// object hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Equality means the same native object: two wrappers around one pointer are equal even though
    /// they are different C# objects. Anything that is not a WindWrapper falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      WindWrapper rhsCast = rhs as WindWrapper;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    /// <summary>
    /// Casting to object avoids calling this operator recursively. Two nulls compare equal, null
    /// and a live wrapper do not, and otherwise Equals compares native pointers.
    /// </summary>
    public static bool operator ==(WindWrapper o1, WindWrapper o2) {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(WindWrapper o1, WindWrapper o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false, so only native resources are handled during finalization.
    /// </summary>
    ~WindWrapper() {
      Dispose(false);
    }

    /// <summary>
    /// After an explicit Dispose the finalizer is suppressed, since nothing is left for it to
    /// release.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// A referenced class is released with unreference; otherwise an owned native object is deleted
    /// directly through its delete function. Either way the handle ends up zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WindWrapper(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates and owns a native wind wrapper. The generator is passed by handle, so a null
    /// generator becomes a null pointer.
    /// </summary>
    public WindWrapper(bool enable, WindAndWaterController.WindGenerator windGenerator, double airDensity) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WindWrapper(enable, WindAndWaterController.WindGenerator.getCPtr(windGenerator), airDensity), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the density stored in the native wrapper.
    /// </summary>
    public double getDensity() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getDensity(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the velocity at a world point; the vector is marshalled back by value.
    /// </summary>
    public agx.Vec3 getVelocity(agx.Vec3 worldPoint) {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getVelocity(swigCPtr, worldPoint);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the enable flag given at construction.
    /// </summary>
    public bool getEnable() {
      bool ret = agxModelSWIGPINVOKE.WindAndWaterController_WindWrapper_getEnable(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Holds an aerodynamics and hydrodynamics parameter pair; ObjectData and WireLinkedStructureData
  /// build on it.
  /// </summary>
  public class WindAndWaterData : agx.Referenced {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public WindAndWaterData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WindAndWaterData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Subclasses clear swigCMemOwn before calling this, so when it runs as a base step it only
    /// zeroes the handle and passes on to agx.Referenced.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an owned native record around the two parameter objects, which are passed by handle
    /// only.
    /// </summary>
    public WindAndWaterData(AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WindAndWaterData(AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned parameters wrapper is non-owning, so disposing it leaves the record intact.
    /// </summary>
    public AerodynamicsParameters getAerodynamicsParameters() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getAerodynamicsParameters(swigCPtr);
      AerodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new AerodynamicsParameters(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hydrodynamics counterpart of the getter above, with the same non-owning rule.
    /// </summary>
    public HydrodynamicsParameters getHydrodynamicsParameters() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WindAndWaterData_getHydrodynamicsParameters(swigCPtr);
      HydrodynamicsParameters ret = (cPtr == global::System.IntPtr.Zero) ? null : new HydrodynamicsParameters(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Record for one shape, combining the inherited parameters with water and wind wrappers,
  /// gravity, an optional pressure field renderer and three counters given at construction.
  /// </summary>
  public class ObjectData : WindAndWaterController.WindAndWaterData {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public ObjectData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(ObjectData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Clears the ownership flag before base.Dispose, so WindAndWaterData.Dispose only resets its
    /// own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Every argument crosses as a handle or a value. numTriangles, startIndexT and startIndexV are
    /// ulong and are read back by getNumTriangles and getStartIndexT; startIndexV has no getter
    /// here.
    /// </summary>
    public ObjectData(agxCollide.Shape shape, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams, WaterWrapper water, WindAndWaterController.WindWrapper wind, agx.Vec3 gravity, SWIGTYPE_p_agxModel__PressureFieldRenderer pressureFieldRenderer, ulong numTriangles, ulong startIndexT, ulong startIndexV) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_ObjectData(agxCollide.Shape.getCPtr(shape), AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams), WaterWrapper.getCPtr(water), WindAndWaterController.WindWrapper.getCPtr(wind), gravity, SWIGTYPE_p_agxModel__PressureFieldRenderer.getCPtr(pressureFieldRenderer), numTriangles, startIndexT, startIndexV), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the startIndexT value from construction.
    /// </summary>
    public ulong getStartIndexT() {
      ulong ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getStartIndexT(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the numTriangles value from construction.
    /// </summary>
    public ulong getNumTriangles() {
      ulong ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getNumTriangles(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Three getDensity overloads select their native entry by argument type: a below-surface flag,
    /// a TriangleData or a VertexData.
    /// </summary>
    public double getDensity(bool belowSurface) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_0(swigCPtr, belowSurface);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a TriangleData by handle; a null argument is sent as a null pointer.
    /// </summary>
    public double getDensity(TriangleData tData) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_1(swigCPtr, TriangleData.getCPtr(tData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// VertexData variant, native entry __SWIG_2.
    /// </summary>
    public double getDensity(VertexData vData) {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensity__SWIG_2(swigCPtr, VertexData.getCPtr(vData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the water density as a double.
    /// </summary>
    public double getDensityWater() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityWater(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the air density as a double.
    /// </summary>
    public double getDensityAir() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getDensityAir(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the stored gravity vector by value.
    /// </summary>
    public agx.Vec3 getGravity() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGravity(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getForce and force call two distinct native entries, and both return a Vec3 by value.
    /// </summary>
    public agx.Vec3 getForce() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getForce(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 force() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_force(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getTorque and torque likewise map to separate native entries.
    /// </summary>
    public agx.Vec3 getTorque() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getTorque(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 torque() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_torque(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the returned matrix pointer without ownership (false), so disposing it never frees the
    /// native matrix; unlike the other getters it is never null-checked.
    /// </summary>
    public agx.Matrix3x3 getAddedMass() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedMass(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Separate native entry from getAddedMass, also wrapped as a non-owning matrix.
    /// </summary>
    public agx.Matrix3x3 addedMass() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedMass(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The added inertia matrix as a non-owning wrapper.
    /// </summary>
    public agx.Matrix3x3 getAddedInertia() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getAddedInertia(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Separate entry from getAddedInertia, also non-owning.
    /// </summary>
    public agx.Matrix3x3 addedInertia() {
      agx.Matrix3x3 ret = new agx.Matrix3x3(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_addedInertia(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns an opaque wrapper around a native bool pointer, not a C# bool value.
    /// </summary>
    public SWIGTYPE_p_bool containsAddedMass() {
      SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_containsAddedMass__SWIG_0(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending check comes before the pooled wrapper is taken, so a failed call consumes no
    /// pool item. The shape wrapper is non-owning and is null for a zero pointer.
    /// </summary>
    public agxCollide.Shape getShape() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getShape(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Shape ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agxCollide.Shape.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// Geometry read the same way: pooled, non-owning, and null when there is no pointer.
    /// </summary>
    public agxCollide.Geometry getGeometry() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getGeometry(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agxCollide.Geometry ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agxCollide.Geometry.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// Returns a new non-owning WaterWrapper, or null.
    /// </summary>
    public WaterWrapper getWater() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getWater(swigCPtr);
      WaterWrapper ret = (cPtr == global::System.IntPtr.Zero) ? null : new WaterWrapper(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pooled, non-owning rigid body wrapper, or null when the native pointer is zero.
    /// </summary>
    public agx.RigidBody getRigidBody() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBody(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// A separate native entry from getRigidBody with the same pooled, non-owning wrapping.
    /// </summary>
    public agx.RigidBody getRigidBodySerial() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getRigidBodySerial(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (cPtr != global::System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// The renderer comes back as an opaque non-owning wrapper, or null.
    /// </summary>
    public SWIGTYPE_p_agxModel__PressureFieldRenderer getPressureFieldRenderer() {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_ObjectData_getPressureFieldRenderer(swigCPtr);
      SWIGTYPE_p_agxModel__PressureFieldRenderer ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_agxModel__PressureFieldRenderer(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Two wire nodes, a water geometry and gravity stored as native fields; the properties below
  /// read and write those fields directly.
  /// </summary>
  public class WirePair : agx.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public WirePair(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WirePair obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      WirePair rhsCast = rhs as WirePair;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(WirePair o1, WirePair o2) {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(WirePair o1, WirePair o2) {
      return !(o1 == o2);
    }

    ~WirePair() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Non-referenced owned pairs are deleted through delete_WindAndWaterController_WirePair; the
    /// handle is zeroed in every case.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_WirePair(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an owned pair through the native entry __SWIG_0, which takes no arguments.
    /// </summary>
    public WirePair() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fills all four fields at construction; nodes and water go by handle and gravity by value.
    /// </summary>
    public WirePair(evmeTor.WireNode node1, evmeTor.WireNode node2, agxCollide.Geometry water, agx.Vec3 gravity) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WirePair__SWIG_1(evmeTor.WireNode.getCPtr(node1), evmeTor.WireNode.getCPtr(node2), agxCollide.Geometry.getCPtr(water), gravity), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setter stores the node pointer. Each read builds a new non-owning WireNode wrapper, or
    /// null for a zero pointer.
    /// </summary>
    public evmeTor.WireNode node1 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_set(swigCPtr, evmeTor.WireNode.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node1_get(swigCPtr);
        evmeTor.WireNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new evmeTor.WireNode(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same storage and read rules as node1.
    /// </summary>
    public evmeTor.WireNode node2 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_set(swigCPtr, evmeTor.WireNode.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_node2_get(swigCPtr);
        evmeTor.WireNode ret = (cPtr == global::System.IntPtr.Zero) ? null : new evmeTor.WireNode(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter stores the geometry pointer, and the getter returns a pooled, non-owning
    /// Geometry.
    /// </summary>
    public agxCollide.Geometry water {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_WirePair_water_set(swigCPtr, agxCollide.Geometry.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_WirePair_water_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        agxCollide.Geometry ret = null;
        if (cPtr != global::System.IntPtr.Zero) {
          ret = agxCollide.Geometry.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, false);
        }
        return ret;
      } 
    }

    /// <summary>
    /// Read-only from C#, since it has no setter; gravity can only be set through the four-argument
    /// constructor.
    /// </summary>
    public agx.Vec3 gravity {
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_WirePair_gravity_get(swigCPtr);
      } 
    }
  }

  /// <summary>
  /// One piece of a wire or linked structure with its body, end points, velocities, fluid density,
  /// gravity and volume, all held as native fields.
  /// </summary>
  public class Segment : agx.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Segment(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Segment obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      Segment rhsCast = rhs as Segment;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(Segment o1, Segment o2) {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(Segment o1, Segment o2) {
      return !(o1 == o2);
    }

    ~Segment() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Owned segments that are not referenced classes are deleted through
    /// delete_WindAndWaterController_Segment.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_Segment(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Every value field is passed in one call; the body goes by handle, and a null body becomes a
    /// null pointer.
    /// </summary>
    public Segment(agx.RigidBody rb, agx.Vec3 point1, agx.Vec3 point2, agx.Vec3 velocity, agx.Vec3 velocityOfFluid, double fluidDensity, agx.Vec3 gravity, double volume) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_Segment(agx.RigidBody.getCPtr(rb), point1, point2, velocity, velocityOfFluid, fluidDensity, gravity, volume), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The getter returns a pooled, non-owning RigidBodyRef, so reading it does not change the
    /// body's reference count from C#.
    /// </summary>
    public agx.RigidBodyRef rb {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_rb_set(swigCPtr, agx.RigidBodyRef.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_Segment_rb_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        agx.RigidBodyRef ret = null;
        if (cPtr != global::System.IntPtr.Zero) {
          ret = agx.RigidBodyRef.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, false);
        }
        return ret;
      } 
    }

    /// <summary>
    /// The setter writes the native field; the getter returns the vector by value.
    /// </summary>
    public agx.Vec3 point1 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_point1_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_Segment_point1_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Second end point, with the same read and write rules.
    /// </summary>
    public agx.Vec3 point2 {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_point2_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_Segment_point2_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The segment's own velocity; compare velocityOfFluid below.
    /// </summary>
    public agx.Vec3 velocity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_velocity_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_Segment_velocity_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Velocity of the surrounding fluid, kept apart from the segment velocity.
    /// </summary>
    public agx.Vec3 velocityOfFluid {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_velocityOfFluid_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_Segment_velocityOfFluid_get(swigCPtr);
      } 
    }

    /// <summary>
    /// A plain double field; no range is enforced here.
    /// </summary>
    public double fluidDensity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_fluidDensity_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_Segment_fluidDensity_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Gravity stored per segment.
    /// </summary>
    public agx.Vec3 gravity {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_gravity_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_Segment_gravity_get(swigCPtr);
      } 
    }

    /// <summary>
    /// A plain double field read and written natively.
    /// </summary>
    public double volume {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_Segment_volume_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_Segment_volume_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
}

  /// <summary>
  /// Radius plus two separate segment lists, one for air and one for water, on top of the inherited
  /// parameter pair.
  /// </summary>
  public class WireLinkedStructureData : WindAndWaterController.WindAndWaterData {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public WireLinkedStructureData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(WireLinkedStructureData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Clears the shared flag before base.Dispose, so the WindAndWaterData level only resets its
    /// handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// The radius is stored at construction and read back by getRadius.
    /// </summary>
    public WireLinkedStructureData(double radius, AerodynamicsParameters aeroParams, HydrodynamicsParameters hydroParams) : this(agxModelSWIGPINVOKE.new_WindAndWaterController_WireLinkedStructureData(radius, AerodynamicsParameters.getCPtr(aeroParams), HydrodynamicsParameters.getCPtr(hydroParams)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getRadius() {
      double ret = agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getRadius(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Appends to the water list only; air segments use addAirSegment.
    /// </summary>
    public void addWaterSegment(WindAndWaterController.Segment segment) {
      agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_addWaterSegment(swigCPtr, WindAndWaterController.Segment.getCPtr(segment));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends to the air list.
    /// </summary>
    public void addAirSegment(WindAndWaterController.Segment segment) {
      agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_addAirSegment(swigCPtr, WindAndWaterController.Segment.getCPtr(segment));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The vector wrapper is non-owning (false), so it views the list held by this record instead
    /// of holding a copy.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t getAirSegments() {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t(agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getAirSegments(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Water list counterpart, also non-owning.
    /// </summary>
    public SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t getWaterSegments() {
      SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t ret = new SWIGTYPE_p_agx__VectorT_agxModel__WindAndWaterController__Segment_t(agxModelSWIGPINVOKE.WindAndWaterController_WireLinkedStructureData_getWaterSegments(swigCPtr), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Result record from calculateDynamicsData: world force and torque plus body frame added mass
  /// and inertia. Wrappers built by the controller own their native copy.
  /// </summary>
  public class DynamicsData : agx.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DynamicsData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(DynamicsData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      DynamicsData rhsCast = rhs as DynamicsData;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(DynamicsData o1, DynamicsData o2) {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(DynamicsData o1, DynamicsData o2) {
      return !(o1 == o2);
    }

    ~DynamicsData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Owned non-referenced records are deleted directly, and the handle is zeroed afterwards
    /// either way.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an empty, owned result record.
    /// </summary>
    public DynamicsData() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_DynamicsData(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes rigid body rb and fills the two ref vectors from native code with the diagonal
    /// coefficients.
    /// </summary>
    public void getAddedMassAndInertiaDiagonalCoefficients(agx.RigidBody rb, ref agx.Vec3 addedMassDiagonalCoefficients, ref agx.Vec3 addedInertiaDiagonalCoefficients) {
      agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_getAddedMassAndInertiaDiagonalCoefficients(swigCPtr, agx.RigidBody.getCPtr(rb), ref addedMassDiagonalCoefficients, ref addedInertiaDiagonalCoefficients);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Written and read as a native field; the getter returns a copy.
    /// </summary>
    public agx.Vec3 worldForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldForce_get(swigCPtr);
      } 
    }

    /// <summary>
    /// World-frame torque, stored the same way.
    /// </summary>
    public agx.Vec3 worldTorque {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_worldTorque_get(swigCPtr);
      } 
    }

    /// <summary>
    /// The setter passes the matrix by handle. The getter returns a non-owning wrapper, or null for
    /// a zero pointer.
    /// </summary>
    public agx.Matrix3x3 bodyFrameAddedMass {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_set(swigCPtr, agx.Matrix3x3.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedMass_get(swigCPtr);
        agx.Matrix3x3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Matrix3x3(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Same handle and wrapping rules as bodyFrameAddedMass.
    /// </summary>
    public agx.Matrix3x3 bodyFrameAddedInertia {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_set(swigCPtr, agx.Matrix3x3.getCPtr(value));
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsData_bodyFrameAddedInertia_get(swigCPtr);
        agx.Matrix3x3 ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Matrix3x3(cPtr, false);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }

  /// <summary>
  /// Result record for wires, keeping water and air force, segment counts and lengths apart.
  /// </summary>
  public class DynamicsWireData : agx.CSBase, global::System.IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public DynamicsWireData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(DynamicsWireData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      DynamicsWireData rhsCast = rhs as DynamicsWireData;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(DynamicsWireData o1, DynamicsWireData o2) {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(DynamicsWireData o1, DynamicsWireData o2) {
      return !(o1 == o2);
    }

    ~DynamicsWireData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// DynamicsLinkedStructureData inherits swigCMemOwn from here and clears it before calling
    /// this, so both branches skip and only the handle is zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsWireData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Total force from the water part, written and read natively.
    /// </summary>
    public agx.Vec3 waterForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_waterForce_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Air counterpart of waterForce.
    /// </summary>
    public agx.Vec3 airForce {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_airForce_get(swigCPtr);
      } 
    }

    /// <summary>
    /// Number of segments counted as in water, as a uint.
    /// </summary>
    public uint numWaterSegments {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numWaterSegments_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Number of segments counted as in air.
    /// </summary>
    public uint numAirSegments {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        uint ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_numAirSegments_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Wire length in water, as a double.
    /// </summary>
    public double lengthWater {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthWater_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Wire length in air.
    /// </summary>
    public double lengthAir {
      set {
        agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_set(swigCPtr, value);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = agxModelSWIGPINVOKE.WindAndWaterController_DynamicsWireData_lengthAir_get(swigCPtr);
        if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates an empty, owned wire result record.
    /// </summary>
    public DynamicsWireData() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_DynamicsWireData(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Adds no members to DynamicsWireData; it exists so linked structure results have their own
  /// native type and delete function.
  /// </summary>
  public class DynamicsLinkedStructureData : WindAndWaterController.DynamicsWireData {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public DynamicsLinkedStructureData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_DynamicsLinkedStructureData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(DynamicsLinkedStructureData obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_DynamicsLinkedStructureData_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Deletes through its own delete function and clears the inherited swigCMemOwn before
    /// base.Dispose. DynamicsWireData.Dispose then finds the flag false and only resets its handle,
    /// so the native object is released once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_DynamicsLinkedStructureData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates an empty, owned result record for calculateLinkedStructureDynamicsData.
    /// </summary>
    public DynamicsLinkedStructureData() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_DynamicsLinkedStructureData(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Exposes step hooks that take the controller as an argument, plus updateInteraction for one
  /// ObjectData and a triangle container.
  /// </summary>
  public class Algorithm : agx.Referenced {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;

    public Algorithm(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Algorithm obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Owned non-referenced instances are deleted through delete_WindAndWaterController_Algorithm
    /// before base.Dispose runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero && isReferencedClass()) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              // Debugger detected GC/Finalizer thread trying to delete memory. Ignored.
            }
          }
        } else if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_WindAndWaterController_Algorithm(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Passes the controller handle; a null controller is sent as a null pointer.
    /// </summary>
    public virtual void preCollide(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_preCollide(swigCPtr, WindAndWaterController.getCPtr(arg0));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The pre hook, called with the controller handle.
    /// </summary>
    public virtual void pre(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_pre(swigCPtr, WindAndWaterController.getCPtr(arg0));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The post hook, same argument handling.
    /// </summary>
    public virtual void post(WindAndWaterController arg0) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_post(swigCPtr, WindAndWaterController.getCPtr(arg0));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The container argument is an opaque pointer wrapper, passed by handle together with the
    /// ObjectData.
    /// </summary>
    public virtual void updateInteraction(WindAndWaterController.ObjectData arg0, SWIGTYPE_p_GlobalTriangleData__Container arg1) {
      agxModelSWIGPINVOKE.WindAndWaterController_Algorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(arg0), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(arg1));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native algorithm and surfaces any construction error through the pending
    /// check.
    /// </summary>
    public Algorithm() : this(agxModelSWIGPINVOKE.new_WindAndWaterController_Algorithm(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}

}
