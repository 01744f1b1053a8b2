/*
 * Wraps native agxModel objects for .NET. Each class holds a HandleRef to its native counterpart
 * and forwards each wrapped method through agxModelSWIGPINVOKE, then rethrows any exception the
 * native side left pending. An instance either adopts an existing pointer with an ownership flag
 * or asks the native side to create one. The pointer is upcast for the base class, so the base and
 * derived wrappers address the same native object. Dispose frees native memory according to
 * whether the object is reference counted: through unreference, through a native delete, or by
 * throwing where no public destructor exists.
 */
namespace agxModel {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Wind generator whose native object is created from a single velocity vector. It overrides the
/// base generator's velocity query.
/// </summary>
public class ConstantWindGenerator : WindAndWaterController.WindGenerator {
  /// <summary>
  /// Native pointer as this derived type. The base class keeps its own upcast copy, and
  /// ReconfigureSwigPointer and Dispose update both copies together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. When cMemoryOwn is true, this wrapper is responsible for
  /// releasing the object in Dispose. The base receives the upcast pointer because a C++ base
  /// subobject may sit at a different address than the derived one.
  /// </summary>
  public ConstantWindGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ConstantWindGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstantWindGenerator obj) {
    // For a null wrapper this returns a zero handle, so native code receives a null pointer
    // instead of .NET raising a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets the wrapper at another native object. The derived handle is set first, and then the
  /// base handle is set from the upcast of the same pointer, so both keep pointing at one object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.ConstantWindGenerator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The lock serialises concurrent disposal. Clearing swigCMemOwn before releasing makes a second
  /// call skip the release. For a non-referenced owned object this throws, which leaves swigCPtr
  /// set and skips base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Reference-counted path: this drops this wrapper's reference rather than deleting the
        // object. An AccessViolationException raised during unreference is swallowed, so disposal
        // continues on to clear the handle.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // Zeroing the handle makes later getCPtr calls pass a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native generator, which this wrapper owns (true), so Dispose will release it.
  /// </summary>
  public ConstantWindGenerator(agx.Vec3 velocity) : this(agxModelSWIGPINVOKE.new_ConstantWindGenerator(velocity), true) {
    // Native code records errors as a pending exception instead of unwinding across the interop
    // boundary. Retrieve removes the pending exception and throws it in .NET.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVelocity(agx.Vec3 velocity) {
    agxModelSWIGPINVOKE.ConstantWindGenerator_setVelocity(swigCPtr, velocity);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload and the overload that takes an argument map to separate native
  /// entry points, _SWIG_0 and _SWIG_1.
  /// </summary>
  public agx.Vec3 getVelocity() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.ConstantWindGenerator_getVelocity__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the WindGenerator virtual. The argument is passed through unchanged, and the native
  /// result is returned as it is.
  /// </summary>
  public override agx.Vec3 getVelocity(agx.Vec3 arg0) {
    agx.Vec3 ret = agxModelSWIGPINVOKE.ConstantWindGenerator_getVelocity__SWIG_1(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Reference-counted single-variable controller. Its state is read and set through a set point and
/// a manipulated variable, and it is advanced by update.
/// </summary>
public class Controller1D : agx.Referenced {
  private HandleRef swigCPtr;

  public Controller1D(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Controller1D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Controller1D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Controller1D_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        // Referenced objects are released by dropping a reference. Any other owned instance is
        // destroyed directly by delete_Controller1D further down.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_Controller1D(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Forwards both doubles unchanged to the native update. Because the method is virtual, .NET
  /// subclasses can override it, but only the native behaviour is reached here.
  /// </summary>
  public virtual void update(double arg0, double arg1) {
    agxModelSWIGPINVOKE.Controller1D_update(swigCPtr, arg0, arg1);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    agxModelSWIGPINVOKE.Controller1D_reset(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the value the native controller currently holds as its output.
  /// ControllerHandler.Plant.setManipulatedVariable accepts a value of the same kind.
  /// </summary>
  public virtual double getManipulatedVariable() {
    double ret = agxModelSWIGPINVOKE.Controller1D_getManipulatedVariable(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the target value on the native controller. getSetPoint reads that stored value back.
  /// </summary>
  public virtual void setSetPoint(double arg0) {
    agxModelSWIGPINVOKE.Controller1D_setSetPoint(swigCPtr, arg0);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSetPoint() {
    double ret = agxModelSWIGPINVOKE.Controller1D_getSetPoint(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a fresh native controller. The pending-exception check runs after the chained
  /// constructor has already wrapped the pointer.
  /// </summary>
  public Controller1D() : this(agxModelSWIGPINVOKE.new_Controller1D(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Step event listener that links a Controller1D to a Plant. Its post override is called with the
/// simulation time after each step and forwards that time to native code.
/// </summary>
public class ControllerHandler : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  public ControllerHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ControllerHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ControllerHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.ControllerHandler_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxModelSWIGPINVOKE.delete_ControllerHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes the native pointers of both arguments. A null controller or plant reaches native code
  /// as a zero pointer through getCPtr.
  /// </summary>
  public ControllerHandler(Controller1D controller, ControllerHandler.Plant plant) : this(agxModelSWIGPINVOKE.new_ControllerHandler(Controller1D.getCPtr(controller), ControllerHandler.Plant.getCPtr(plant)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an opaque reference-pointer holder rather than a Controller1D wrapper. The holder is
  /// marked as owning the native result (true).
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t getController() {
    SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxModel__Controller1D_t(agxModelSWIGPINVOKE.ControllerHandler_getController(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getController, this returns an owned opaque holder for the plant's reference pointer
  /// rather than a Plant wrapper.
  /// </summary>
  public SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t getPlant() {
    SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t ret = new SWIGTYPE_p_agx__ref_ptrT_agxModel__ControllerHandler__Plant_t(agxModelSWIGPINVOKE.ControllerHandler_getPlant(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs the native post-step handling for the given time.
  /// </summary>
  public override void post(double time) {
    agxModelSWIGPINVOKE.ControllerHandler_post(swigCPtr, time);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Interface between the controller and the simulated system. It reports a process variable for a
  /// time and accepts a manipulated variable.
  /// </summary>
  public class Plant : agx.Referenced {
    private HandleRef swigCPtr;

    public Plant(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.ControllerHandler_Plant_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ControllerHandler.Plant obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.ControllerHandler_Plant_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_ControllerHandler_Plant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a plant with no callbacks supplied from here. Its behaviour comes from the native
    /// defaults or from overrides on the native side.
    /// </summary>
    public Plant() : this(agxModelSWIGPINVOKE.new_ControllerHandler_Plant__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the plant from two native function objects. Only their native pointers are passed, so
    /// the callables must already exist on the native side.
    /// </summary>
    public Plant(SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t getProcessVariable, SWIGTYPE_p_std__functionT_void_fdoubleF_t setManipulatedVariable) : this(agxModelSWIGPINVOKE.new_ControllerHandler_Plant__SWIG_1(SWIGTYPE_p_std__functionT_double_fdouble_const_RF_t.getCPtr(getProcessVariable), SWIGTYPE_p_std__functionT_void_fdoubleF_t.getCPtr(setManipulatedVariable)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Asks the native plant for the process variable at the given time.
    /// </summary>
    public virtual double getProcessVariable(double time) {
      double ret = agxModelSWIGPINVOKE.ControllerHandler_Plant_getProcessVariable(swigCPtr, time);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the controller's output value to the native plant.
    /// </summary>
    public virtual void setManipulatedVariable(double manipulatedVariable) {
      agxModelSWIGPINVOKE.ControllerHandler_Plant_setManipulatedVariable(swigCPtr, manipulatedVariable);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

/// <summary>
/// Tree-derived deformable body built from a route and a geometry factory. It is read node by node
/// through iterators, extended with components, and can be initialised, cleared and serialised.
/// </summary>
public class Deformable1D : Tree {
  private HandleRef swigCPtr;

  public Deformable1D(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1D_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Owned instances that are not reference counted cannot be destroyed from .NET, so Dispose
        // throws here.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both the route and the geometry factory are passed to native code as pointers. The new native
  /// object is owned by this wrapper.
  /// </summary>
  public Deformable1D(Deformable1DRoute route, Deformable1DGeometryFactory geometryFactory) : this(agxModelSWIGPINVOKE.new_Deformable1D(Deformable1DRoute.getCPtr(route), Deformable1DGeometryFactory.getCPtr(geometryFactory)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer. The node wrapper is non-owning (false), so
  /// disposing it never frees the node.
  /// </summary>
  public Deformable1DNode getBegin() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getBegin(swigCPtr);
    Deformable1DNode ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DNode(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator getBeginIterator() {
    // Unlike node lookups, iterators are returned as owned wrappers (true), so each one is
    // released when disposed.
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1D_getBeginIterator(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DIterator findLastIterator() {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1D_findLastIterator(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs native initialisation and returns the resulting report. getInitializationReport returns a
  /// report without running initialisation here.
  /// </summary>
  public Deformable1DInitializationReport tryInitialize() {
    Deformable1DInitializationReport ret = new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1D_tryInitialize(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DInitializationReport getInitializationReport() {
    Deformable1DInitializationReport ret = new Deformable1DInitializationReport(agxModelSWIGPINVOKE.Deformable1D_getInitializationReport(swigCPtr), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper around the native route, or null for a zero pointer.
  /// </summary>
  public Deformable1DRoute getRoute() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getRoute(swigCPtr);
    Deformable1DRoute ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DRoute(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the properties object's native pointer. A null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public void setBulkProperties(Deformable1DBulkProperties bulkProperties) {
    agxModelSWIGPINVOKE.Deformable1D_setBulkProperties(swigCPtr, Deformable1DBulkProperties.getCPtr(bulkProperties));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like getRoute, this returns a non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public Deformable1DBulkProperties getBulkProperties() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getBulkProperties(swigCPtr);
    Deformable1DBulkProperties ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DBulkProperties(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Deformable1DGeometryFactory getGeometryFactory() {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getGeometryFactory(swigCPtr);
    Deformable1DGeometryFactory ret = (cPtr == IntPtr.Zero) ? null : new Deformable1DGeometryFactory(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Components are opaque handles here. Only their pointers are passed to native code.
  /// </summary>
  public void addComponent(SWIGTYPE_p_agxModel__Deformable1DComponent component) {
    agxModelSWIGPINVOKE.Deformable1D_addComponent(swigCPtr, SWIGTYPE_p_agxModel__Deformable1DComponent.getCPtr(component));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result, which is true or false depending on whether native code reports the
  /// component as removed.
  /// </summary>
  public bool removeComponent(SWIGTYPE_p_agxModel__Deformable1DComponent component) {
    bool ret = agxModelSWIGPINVOKE.Deformable1D_removeComponent(swigCPtr, SWIGTYPE_p_agxModel__Deformable1DComponent.getCPtr(component));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is an unsigned 64-bit value, so it matches the ulong index that getComponent takes.
  /// </summary>
  public ulong getNumComponents() {
    ulong ret = agxModelSWIGPINVOKE.Deformable1D_getNumComponents(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer for the index. The returned component
  /// wrapper does not own the component.
  /// </summary>
  public SWIGTYPE_p_agxModel__Deformable1DComponent getComponent(ulong index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getComponent__SWIG_0(swigCPtr, index);
    SWIGTYPE_p_agxModel__Deformable1DComponent ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxModel__Deformable1DComponent(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node count is computed by native code, and the result is returned as a ulong.
  /// </summary>
  public ulong calculateNumberOfNodes() {
    ulong ret = agxModelSWIGPINVOKE.Deformable1D_calculateNumberOfNodes(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to native rebind and returns its boolean result.
  /// </summary>
  public bool rebind() {
    bool ret = agxModelSWIGPINVOKE.Deformable1D_rebind(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the Tree clear and forwards to the native clear.
  /// </summary>
  public override void clear() {
    agxModelSWIGPINVOKE.Deformable1D_clear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helper: builds an owned iterator positioned at the given node. A null node is passed to
  /// native code as a zero pointer.
  /// </summary>
  public static Deformable1DIterator getIterator(Deformable1DNode node) {
    Deformable1DIterator ret = new Deformable1DIterator(agxModelSWIGPINVOKE.Deformable1D_getIterator(Deformable1DNode.getCPtr(node)), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static check on an iterator, with the answer computed entirely by native code.
  /// </summary>
  public static bool isBeginIterator(Deformable1DIterator it) {
    bool ret = agxModelSWIGPINVOKE.Deformable1D_isBeginIterator(Deformable1DIterator.getCPtr(it));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Finds the deformable that a rigid body belongs to. It returns null when native code yields a
  /// zero pointer, otherwise a non-owning wrapper.
  /// </summary>
  public static Deformable1D getDeformable(agx.RigidBody body) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1D_getDeformable(agx.RigidBody.getCPtr(body));
    Deformable1D ret = (cPtr == IntPtr.Zero) ? null : new Deformable1D(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the Tree initialize and returns the native boolean result.
  /// </summary>
  public override bool initialize() {
    bool ret = agxModelSWIGPINVOKE.Deformable1D_initialize(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the node and attachment pointers so the native deformable can respond to an
  /// attachment added on that node.
  /// </summary>
  public void attachmentAdded(Deformable1DNode node, NodeAttachment attachment) {
    agxModelSWIGPINVOKE.Deformable1D_attachmentAdded(swigCPtr, Deformable1DNode.getCPtr(node), NodeAttachment.getCPtr(attachment));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes to the given storage stream through native code. restoreLightData reads from a stream
  /// through the matching native entry point.
  /// </summary>
  public virtual void storeLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1D_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void restoreLightData(agxStream.StorageStream str) {
    agxModelSWIGPINVOKE.Deformable1D_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Geometry factory configured with a width and a height. It creates a geometry for each node and
/// reports that node's width and height.
/// </summary>
public class Deformable1DBoxGeometryFactory : Deformable1DGeometryFactory {
  private HandleRef swigCPtr;

  public Deformable1DBoxGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Deformable1DBoxGeometryFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) { swigCMemOwn = false; try { unreference(); } catch (System.AccessViolationException) {} }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // The native destructor is not public, so an owned instance that is not reference counted
        // cannot be released here.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Stores the width and height on a new, owned native factory.
  /// </summary>
  public Deformable1DBoxGeometryFactory(double width, double height) : this(agxModelSWIGPINVOKE.new_Deformable1DBoxGeometryFactory(width, height), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override agxCollide.GeometryRef createGeometry(Deformable1DNode node) {
    IntPtr cPtr = agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_createGeometry(swigCPtr, Deformable1DNode.getCPtr(node));
    // Here the pending check runs before any wrapping, so a native error is thrown before an
    // object is taken from the GeometryRef pool.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryRef ret = null;
    if (cPtr != IntPtr.Zero)
    {
        // A zero pointer yields null. Otherwise a pooled GeometryRef is reused and pointed at the
        // new geometry with ownership (true), so releasing it releases that geometry.
        ret = agxCollide.GeometryRef.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Returns the width that native code reports for the given node.
  /// </summary>
  public override double getWidth(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_getWidth(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the height that native code reports for the given node, the counterpart of getWidth.
  /// </summary>
  public override double getHeight(Deformable1DNode node) {
    double ret = agxModelSWIGPINVOKE.Deformable1DBoxGeometryFactory_getHeight(swigCPtr, Deformable1DNode.getCPtr(node));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
