/*
 * Exposes a native power-line assembly to .NET. Each instance holds a HandleRef to its native
 * object and forwards every public method through cylaRiaSWIGPINVOKE. After each call it throws
 * any exception the native side left pending. A zero pointer coming back becomes null; any other
 * pointer is wrapped in a new object. Among returned wrappers, only the vectors from findAll and
 * the Uuid from getUuid are marked as owning their native storage. The ownership flag given at
 * construction decides what Dispose releases; after Dispose the handle is zero, so later calls
 * pass a null pointer to the native side.
 */
namespace cylaRia {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Wraps a native tallatra assembly; every call goes through the native handle and rethrows any
  /// exception the native side left pending.
  /// </summary>
  public class PowerLine : agxSDK.Assembly {
    /// <summary>
    /// Hides the base field. This one keeps the pointer exactly as received, while the base class
    /// is handed the upcast pointer. That way PowerLine entry points and base-class entry points
    /// each get the pointer typed for them. Dispose resets it to a zero handle.
    /// </summary>
    internal new HandleRef swigCPtr;

    /// <summary>
    /// cMemoryOwn decides whether Dispose releases the native object. Wrappers built around
    /// pointers returned by other calls in this file pass false, so disposing them leaves the
    /// native object alive.
    /// </summary>
    public PowerLine(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerLine_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle. The native entry point then receives a null pointer,
    /// rather than the C# side failing with a NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(PowerLine obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    // adjust pointer for given derived type
    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      // Both pointers are replaced together. If only one changed, calls made through the base
      // class would still target the old native object.
      swigCPtr = new HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.PowerLine_SWIGUpcast(cPtr));
    }

    protected override void Dispose(bool disposing) {
      // The lock keeps two threads disposing the same wrapper from both seeing the ownership flag
      // set and releasing the native object twice.
      lock(this) {
        if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is cleared before unreference runs. A repeated Dispose therefore skips the
          // release, even when unreference throws.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Intentionaly swallowed (memory already deleted due to parent being gc)
          }
        }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before throwing, so a second Dispose does not throw again. The
          // throw exits before the handle reset and base.Dispose below.
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes every later method call on this wrapper pass a null pointer to
        // the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        base.Dispose(disposing);
        
      }
    }

  /// <summary>
  /// Creates a new native object that this wrapper owns. The pending-exception check runs only
  /// after the chained constructors have already wrapped the returned pointer.
  /// </summary>
  public PowerLine() : this(cylaRiaSWIGPINVOKE.new_PowerLine(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name string is passed as is and marshalled by the P/Invoke declaration. getUnit,
  /// writeDimensionsGraph and find instead convert their strings to UTF-8 bytes first.
  /// </summary>
  public int getDimensionType(string name) {
    int ret = cylaRiaSWIGPINVOKE.PowerLine_getDimensionType(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createConstraintHolder() {
    // Returns nothing, so a failure shows up only as a pending exception thrown right after the
    // call.
    cylaRiaSWIGPINVOKE.PowerLine_createConstraintHolder(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null for a zero pointer. A fresh wrapper is built on every
  /// call, so two results are never the same C# object. The wrapper is built before the pending
  /// check and is discarded if that check throws.
  /// </summary>
  public agxUtil.ConstraintHolder getConstraintHolder() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getConstraintHolder(swigCPtr);
    agxUtil.ConstraintHolder ret = (cPtr == global::System.IntPtr.Zero) ? null : new agxUtil.ConstraintHolder(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the flag unchanged; getAddUnitsOnConnect reads the value back through its own native
  /// entry point.
  /// </summary>
  public void setAddUnitsOnConnect(bool addOnConnect) {
    cylaRiaSWIGPINVOKE.PowerLine_setAddUnitsOnConnect(swigCPtr, addOnConnect);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAddUnitsOnConnect() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_getAddUnitsOnConnect(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side receives a pointer to the caller's container and nothing is returned, so any
  /// result comes back only through that container. A null container passes a zero pointer.
  /// </summary>
  public void getRoots(SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t units) {
    cylaRiaSWIGPINVOKE.PowerLine_getRoots(swigCPtr, SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two setSource overloads call separate native entry points, _SWIG_0 for Unit and _SWIG_1
  /// for SubGraph. The argument's static type, not its runtime type, decides which one runs.
  /// </summary>
  public bool setSource(Unit source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_setSource__SWIG_0(swigCPtr, Unit.getCPtr(source));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setSource(SubGraph source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_setSource__SWIG_1(swigCPtr, SubGraph.getCPtr(source));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result without ownership; a zero pointer yields null.
  /// </summary>
  public Unit getSource() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getSource__SWIG_0(swigCPtr);
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setSource, the add overloads pick their native entry point by the argument's compile-time
  /// type.
  /// </summary>
  public bool add(Unit component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_add__SWIG_0(swigCPtr, Unit.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_add__SWIG_1(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a SubGraph overload exists here. A Unit is removed through removeUnit, a Connector
  /// through removeConnector.
  /// </summary>
  public bool remove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_remove(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both counts come back as unsigned values straight from the native side.
  /// </summary>
  public uint getNumUnits() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLine_getNumUnits(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumConnectors() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLine_getNumConnectors(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Unit getUnit(string name) {
    // The name is encoded to UTF-8 bytes before the call. A zero pointer comes back as null, any
    // other pointer as a new non-owning Unit.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getUnit__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(agx.Constraint.SolveType solveType) {
    // The enum crosses as its int value. getSolveType casts the returned int back without checking
    // it, so a number that matches no member still yields an enum value.
    cylaRiaSWIGPINVOKE.PowerLine_setSolveType(swigCPtr, (int)solveType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Constraint.SolveType getSolveType() {
    int ret = cylaRiaSWIGPINVOKE.PowerLine_getSolveType(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.Constraint.SolveType)ret;
  }

  public void insertSubGraphRouterTemporary(SubGraph router) {
    // Both temporary-insert methods pass the argument's pointer; a null argument becomes a zero
    // pointer.
    cylaRiaSWIGPINVOKE.PowerLine_insertSubGraphRouterTemporary(swigCPtr, SubGraph.getCPtr(router));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertConnectorTemporary(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLine_insertConnectorTemporary(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void collectConstraintsToHolder() {
    // Takes no arguments and returns nothing, so only a pending exception reports a failure.
    cylaRiaSWIGPINVOKE.PowerLine_collectConstraintsToHolder(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool writeDimensionsGraph(string path) {
    // The path is encoded to UTF-8 bytes. The bool result is returned unchanged from the native
    // call.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_writeDimensionsGraph__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UnitRefSetVector getUnits() {
    // The returned vector does not own its native storage and is only valid while this tallatra
    // keeps it.
    UnitRefSetVector ret = new UnitRefSetVector(cylaRiaSWIGPINVOKE.PowerLine_getUnits(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectorRefSetVector getConnectors() {
    // Uses the same non-owning wrap as getUnits. The vector wrapper is always constructed, so this
    // method never returns null.
    ConnectorRefSetVector ret = new ConnectorRefSetVector(cylaRiaSWIGPINVOKE.PowerLine_getConnectors(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void addNotification(agxSDK.Simulation simulation) {
    // These overrides send the notification to PowerLine's own native entry points, using this
    // class's pointer rather than the base class's. The Simulation overloads and the Assembly
    // overloads use different entry points.
    cylaRiaSWIGPINVOKE.PowerLine_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification(agxSDK.Simulation simulation) {
    cylaRiaSWIGPINVOKE.PowerLine_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification(agxSDK.Assembly arg0) {
    cylaRiaSWIGPINVOKE.PowerLine_addNotification__SWIG_1(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification(agxSDK.Assembly arg0) {
    // This overload uses the _SWIG_2 entry point, unlike the _SWIG_1 used by
    // addNotification(Assembly).
    cylaRiaSWIGPINVOKE.PowerLine_removeNotification__SWIG_2(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlotMapper getSlotMapper() {
    // Returns a non-owning wrapper, or null for a zero pointer.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getSlotMapper(swigCPtr);
    SlotMapper ret = (cPtr == global::System.IntPtr.Zero) ? null : new SlotMapper(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool store(agxStream.StorageStream str) {
    // store and restore are virtual, so a subclass can replace them. This version passes the
    // stream pointer through and returns the native result.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool renderDebug() {
    // Static, so it needs no PowerLine instance and passes no handle.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_renderDebug();
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PowerLine find(agxSDK.Simulation simulation, string name) {
    // The name is encoded as UTF-8. A null simulation passes a zero pointer, and a zero result
    // yields null.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    // The found tallatra is not owned, so disposing the wrapper does not delete the native
    // object.
    PowerLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PowerLine find(agxSDK.Assembly assembly, string name) {
    // Same lookup as the Simulation overload, but scoped by an assembly pointer and using the
    // _SWIG_1 entry point.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_find__SWIG_1(agxSDK.Assembly.getCPtr(assembly), agx.agxSWIG.StringToUtf8Bytes(name));
    PowerLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PowerLinePtrVector findAll(agxSDK.Simulation simulation, string name) {
    // Unlike find, the vector wrapper is constructed with ownership set to true. It is always
    // constructed, so the result is never null.
    PowerLinePtrVector ret = new PowerLinePtrVector(cylaRiaSWIGPINVOKE.PowerLine_findAll__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static PowerLinePtrVector findAll(agxSDK.Simulation simulation) {
    // Same as the named overload but with no name filter argument, using the _SWIG_1 entry point.
    PowerLinePtrVector ret = new PowerLinePtrVector(cylaRiaSWIGPINVOKE.PowerLine_findAll__SWIG_1(agxSDK.Simulation.getCPtr(simulation)), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSubGraph(SubGraph component) {
    // removeSubGraph, removeUnit and removeConnector each call their own native entry point and
    // return its bool unchanged.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeSubGraph(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeUnit(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_removeConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointAddConnector(Connector connector) {
    // The point operations pass single pointers; a null argument becomes a zero pointer.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_pointAddConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointAddUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_pointAddUnit(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointReplace(Unit oldUnit, Unit newUnit) {
    // Both pointers are passed in order, old first, then new.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_pointReplace(swigCPtr, Unit.getCPtr(oldUnit), Unit.getCPtr(newUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cacheAdd(SubGraph component) {
    // cacheAdd and cacheRemove queue work in the native cache; hasCachedOperations reports whether
    // that cache holds any entries.
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_cacheAdd(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cacheRemove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_cacheRemove(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCachedOperations() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_hasCachedOperations(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearAddRemoveCache(ConnectorPtrVector addedConnectors, UnitPtrVector addedUnits) {
    // Both vectors are passed by pointer, so the native side can read or fill them. A null vector
    // passes a zero pointer.
    cylaRiaSWIGPINVOKE.PowerLine_clearAddRemoveCache(swigCPtr, ConnectorPtrVector.getCPtr(addedConnectors), UnitPtrVector.getCPtr(addedUnits));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static PowerLine fromSerializable(agx.Serializable obj) {
    // Converts through a native entry point. The result is not owned, and a zero pointer yields
    // null.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_fromSerializable(agx.Serializable.getCPtr(obj));
    PowerLine ret = (cPtr == global::System.IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    // The returned Serializable view is non-owning, so disposing it leaves this object alive.
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == global::System.IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLine_getUuid(swigCPtr);
    // The pending check runs before a pooled Uuid is taken, so a failed call never draws an item
    // from the pool. A zero pointer returns null without touching the pool.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    
    if (cPtr != global::System.IntPtr.Zero) {
      ret = ((agx.Uuid)agx.Uuid.GetObjectPool().GetItem());
      // The pooled object is reconfigured to own the returned pointer, unlike the other wrappers
      // in this class.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    
    return ret;
  }

  public uint getIndex() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLine_getIndex(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = cylaRiaSWIGPINVOKE.PowerLine_getClassName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.PowerLine_setEnableSerialization(swigCPtr, flag);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    // A null uuid becomes a zero pointer.
    cylaRiaSWIGPINVOKE.PowerLine_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLine_getEnableSerialization(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
