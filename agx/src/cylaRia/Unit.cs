/*
 * Wraps a native connectable unit behind a handle and forwards each operation to a matching entry
 * point on cylaRiaSWIGPINVOKE. Each wrapper passes its own pointer plus the pointers of its
 * arguments. Right after the native call it checks SWIGPendingException, so a native error
 * surfaces as a managed exception before any result reaches the caller. Native pointers handed
 * back are mostly wrapped as non-owning objects, with zero mapped to null. DimensionAndSide and
 * Uuid results are the exceptions and own their native value. Disposal runs under a lock and
 * releases an owned native object through unreference when it is a referenced class.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class Unit : SubGraph {
  /// <summary>
  /// Holds the pointer typed as this class, while the base class keeps the upcast pointer;
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast form of the same pointer, so both fields describe one native
  /// object; cMemoryOwn true makes Dispose responsible for releasing it.
  /// </summary>
  public Unit(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Unit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null arguments reach native code as a null pointer
  /// instead of raising a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Unit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this class's pointer and the base's upcast pointer together; being declared with new,
  /// it only runs when called through a Unit-typed reference, not through a SubGraph reference.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
  base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Unit_SWIGUpcast(cPtr));
}

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both seeing swigCMemOwn set and
    // releasing the native object twice.
    lock(this) {
      if (isReferencedClass()) {
        // Release happens only when this wrapper owns the native object and the handle is still
        // non-zero, so non-owning wrappers from getters never release it.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before unreference is called, so a repeated Dispose skips the
          // release even if this one does not finish normally.
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // For an owned object that is not a referenced class, disposal throws; the throw leaves
          // the block, so the handle reset and base disposal below are not reached on this path.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Zeroing the handle makes any later call on this wrapper pass a null pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Base disposal runs last so the base can apply its own ownership handling to the upcast
      // pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native unit owned by this wrapper; the pending-exception check runs after both
  /// constructors have stored the pointer.
  /// </summary>
  public Unit() : this(cylaRiaSWIGPINVOKE.new_Unit(), true) {
    // A native failure during construction is recorded as pending and rethrown here rather than
    // returning a half-usable wrapper.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.Unit_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isConnected(Unit otherUnit) {
    // Passing null for otherUnit sends a null pointer, through getCPtr, and the answer is whatever
    // native code returns for it.
    bool ret = cylaRiaSWIGPINVOKE.Unit_isConnected(swigCPtr, Unit.getCPtr(otherUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code fills the caller's vector in place; nothing is returned, and the caller keeps
  /// ownership of result.
  /// </summary>
  public void getConnectedUnits(UnitPtrSetVector result, Side side) {
    // Side is passed as its integer value, so the managed enum values must match the native ones.
    cylaRiaSWIGPINVOKE.Unit_getConnectedUnits(swigCPtr, UnitPtrSetVector.getCPtr(result), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void attach(agx.RigidBody body) {
    cylaRiaSWIGPINVOKE.Unit_attach(swigCPtr, agx.RigidBody.getCPtr(body));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The connect overloads each map to a distinct native overload selected by the numeric suffix;
  /// the bool result is passed back unchanged.
  /// </summary>
  public virtual bool connect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_0(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connect(Side mySide, Side connectorSide, Connector connector) {
    // Both sides are converted to integers in the order mySide, then connectorSide, matching the
    // parameter order of the native overload.
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_1(swigCPtr, (int)mySide, (int)connectorSide, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connect(Unit otherUnit) {
    // Connects directly to another unit without an explicit connector, using native overload 2.
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_2(swigCPtr, Unit.getCPtr(otherUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connect(Side mySide, Side otherSide, Unit other) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_connect__SWIG_3(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_disconnect(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void disconnectAll() {
    // Native code removes every connection, and any error surfaces through the pending-exception
    // check.
    cylaRiaSWIGPINVOKE.Unit_disconnectAll(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DimensionAndSide getConnectableDimension(int type, Side side) {
    // Unlike the PhysicalDimension getters, this wrapper is constructed with ownership true, so
    // disposing it releases the native value returned by this call.
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.Unit_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getConnectableInputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getConnectableInputDimension(swigCPtr, type);
    // A zero pointer means no dimension of that type and yields null; otherwise the wrapper does
    // not own the native dimension.
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getConnectableOutputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getConnectableOutputDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void getConnectableDimensionTypes(DimensionTypeVector types, Side side) {
    // The caller's DimensionTypeVector is filled in place for the given side.
    cylaRiaSWIGPINVOKE.Unit_getConnectableDimensionTypes(swigCPtr, DimensionTypeVector.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint getNumConnectableDimensions(Side side) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumConnectableDimensions(swigCPtr, (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, bool startFromCleanUnitSet) {
    // startFromCleanUnitSet is forwarded as is; the overloads without it rely on the native
    // default.
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(unitSet));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, Side side, bool startFromCleanUnitSet) {
    // Side-filtered variant: same in-place fill, restricted to connections on one side.
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side, startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, Side side) {
    cylaRiaSWIGPINVOKE.Unit_getOwnConnectedUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionRefVector getDimensions() {
    // The vector wrapper is non-owning, so disposing it does not free the native vector.
    PhysicalDimensionRefVector ret = new PhysicalDimensionRefVector(cylaRiaSWIGPINVOKE.Unit_getDimensions__SWIG_0(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getDimension__SWIG_0(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimension getActiveDimension(uint index) {
    // Looks up by position rather than by type; a zero pointer, for example an index at or past
    // getNumActiveDimensions, comes back as null.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getActiveDimension__SWIG_0(swigCPtr, index);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumActiveDimensions() {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumActiveDimensions(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string buildDimensionsName() {
    // Native code returns UTF-8 bytes, which the agx helper converts to a managed string.
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.Unit_buildDimensionsName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addNotification(PowerLine powerLine) {
    // This overload registers a PowerLine; the Simulation overload below overrides the base class
    // method.
    cylaRiaSWIGPINVOKE.Unit_addNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(PowerLine powerLine) {
    cylaRiaSWIGPINVOKE.Unit_removeNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool addNotification(agxSDK.Simulation simulation) {
    // Overrides the base notification so that native Unit code handles being added to a
    // simulation.
    bool ret = cylaRiaSWIGPINVOKE.Unit_addNotification__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool removeNotification(agxUtil.ConstraintHolder constraintHolder, agxSDK.Simulation simulation) {
    // Both the constraint holder and the simulation are forwarded; either may be null, which sends
    // a zero handle.
    bool ret = cylaRiaSWIGPINVOKE.Unit_removeNotification__SWIG_1(swigCPtr, agxUtil.ConstraintHolder.getCPtr(constraintHolder), agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PowerLine getPowerLine() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getPowerLine(swigCPtr);
    // Returns null when the unit has no power line; the wrapper does not own it.
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_hasConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getNumConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(Unit unit, ConnectorPtrVector result) {
    // Native code fills result with the connectors between this unit and unit, and returns a uint
    // that is passed through unchanged.
    uint ret = cylaRiaSWIGPINVOKE.Unit_getConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getInputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getOutputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(ConnectorPtrVector result) {
    // Overloads without a unit argument use native suffix 1 and ask for this unit's connectors in
    // general.
    uint ret = cylaRiaSWIGPINVOKE.Unit_getConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getInputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getOutputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connector getFirstInputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getFirstInputConnector(swigCPtr, Unit.getCPtr(unit));
    // Null when native code returns zero; the Connector wrapper is non-owning.
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connector getFirstOutputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getFirstOutputConnector(swigCPtr, Unit.getCPtr(unit));
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Side getSide(Connector connector) {
    int ret = cylaRiaSWIGPINVOKE.Unit_getSide(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The integer is cast back to Side without range checking, so any native value outside the
    // enum still becomes a Side.
    return (Side)ret;
  }

  public bool getIgnoreForStoreRestoreStream() {
    // Reports the native flag unchanged; nothing on the managed side consults it.
    bool ret = cylaRiaSWIGPINVOKE.Unit_getIgnoreForStoreRestoreStream(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postStore(agxStream.StorageStream str) {
    // postStore and postRestore are virtual hooks forwarded to native code with the same stream
    // pointer used by store and restore.
    bool ret = cylaRiaSWIGPINVOKE.Unit_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool postRestore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    // Overrides the base store and restore so serialization goes through the native Unit
    // implementation.
    bool ret = cylaRiaSWIGPINVOKE.Unit_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadRootToGraph() {
    // Native code propagates this unit's root across its connected graph; the call returns no
    // result.
    cylaRiaSWIGPINVOKE.Unit_spreadRootToGraph(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Unit getRoot() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getRoot(swigCPtr);
    // The result is always wrapped as a plain Unit, non-owning; asRotationalUnit or
    // asTranslationalUnit give the typed wrappers.
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRoot(Unit root) {
    // A null root sends a zero handle through getCPtr.
    cylaRiaSWIGPINVOKE.Unit_setRoot(swigCPtr, Unit.getCPtr(root));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool vetoConnect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.Unit_vetoConnect(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Unit fromSerializable(agx.Serializable obj) {
    // Static conversion: a null input becomes a zero handle, and a zero result becomes null.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_fromSerializable(agx.Serializable.getCPtr(obj));
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_asSerializable(swigCPtr);
    // The returned Serializable wrapper shares the native object and does not own it.
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_getUuid(swigCPtr);
    // Here the pending-exception check runs before wrapping, so no pooled Uuid is taken when
    // native code has raised an error.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero)
    {
      // A Uuid taken from the pool is re-pointed at the native value with ownership true, so this
      // wrapper is responsible for releasing it.
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = cylaRiaSWIGPINVOKE.Unit_getIndex(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name comes back as a managed string directly, without the UTF-8 conversion used by
    // buildDimensionsName.
    string ret = cylaRiaSWIGPINVOKE.Unit_getClassName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.Unit_setEnableSerialization(swigCPtr, flag);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    // The Uuid's pointer is passed to native code, and a null uuid sends a zero handle.
    cylaRiaSWIGPINVOKE.Unit_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = cylaRiaSWIGPINVOKE.Unit_getEnableSerialization(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RotationalUnit asRotationalUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_asRotationalUnit(swigCPtr);
    // Null when native code returns zero, for example when the unit cannot be viewed as
    // rotational; otherwise the wrapper is non-owning.
    RotationalUnit ret = (cPtr == IntPtr.Zero) ? null : new RotationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TranslationalUnit asTranslationalUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Unit_asTranslationalUnit(swigCPtr);
    // Same pattern as asRotationalUnit, using the translational native conversion.
    TranslationalUnit ret = (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
