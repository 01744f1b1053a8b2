/*
 * Wraps a native power-line reference object in a managed class and forwards each call to
 * cylaRiaSWIGPINVOKE along with the stored handle. Each wrapper holds a HandleRef to the native
 * object and an ownership flag. In Dispose, only an owning wrapper releases native memory: it
 * calls unreference() or delete_PowerLineRef, depending on isReferencedClass(). Many calls check
 * SWIGPendingException after the native call and rethrow any recorded error as a managed
 * exception. Pointers that come back from native code become new wrappers, pooled objects, or null
 * when the pointer is zero. Equality and hashing use the handle of the referenced PowerLine, not
 * the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

/// <summary>
/// A wrapper is either owning or borrowed. The public constructors create owning wrappers by
/// passing true. Assign creates borrowed wrappers by passing false. Only owning wrappers release
/// native state when disposed or finalized.
/// </summary>
public class PowerLineRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native object. The HandleRef target keeps this wrapper reachable while a native
  /// call that receives the handle is running. Dispose resets it to a zero handle, so any later
  /// call passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native object. Dispose clears it before
  /// releasing, so a second Dispose or a later finalizer run skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code, and cMemoryOwn decides whether
  /// this wrapper will release it. A wrapper built around IntPtr.Zero never releases anything,
  /// because both release branches in Dispose require a nonzero handle.
  /// </summary>
  public PowerLineRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other code the handle of a wrapper that may be null. For null it returns a zero handle
  /// with no target, so native code receives a null pointer and the call does not throw
  /// NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(PowerLineRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at another native object but leaves swigCMemOwn unchanged. The previously
  /// held object is not released here, so the caller must handle it and must make sure the
  /// ownership flag still fits the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address of the line returned by get(), which keeps it consistent with
  /// Equals. Two different reference objects that point to the same line hash the same. Because
  /// get() is read on every call, the value follows whatever line the reference points to at that
  /// moment.
  /// </summary>
  public override int GetHashCode() {
    return PowerLine.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when their native handles point to the same power line, not when they
  /// are the same managed object.
  /// </summary>
  public override bool Equals(object rhs) {
    // The as-cast yields null both for a null rhs and for objects of other types. Both cases fall
    // to base.Equals, so this path never compares against a plain PowerLine. For a PowerLineRef,
    // each side's get() allocates a new PowerLine wrapper only to read its handle.
    PowerLineRef rhsRef = rhs as PowerLineRef;
    if (rhsRef != null) {
      return PowerLine.getCPtr(get()).Handle == PowerLine.getCPtr(rhsRef.get()).Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(PowerLineRef o1, PowerLineRef o2) {
    // The casts to object force a reference comparison with null, which avoids a recursive call
    // into this operator. Traced: null == null gives true and null == x gives false. x == null
    // calls x.Equals(null), and the failed as-cast sends it to base.Equals.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }
  public static bool operator!=(PowerLineRef o1, PowerLineRef o2) {
    // Defined through ==, so the two operators can never disagree.
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs Dispose(false) on the finalizer thread for a wrapper that was never disposed explicitly.
  /// An owning wrapper therefore still releases its native object once it becomes unreachable.
  /// </summary>
  ~PowerLineRef() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. After it runs there is nothing left to free, so finalization is suppressed
  /// to skip a second, empty pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serializes this method against any other code that locks the same wrapper,
  /// including a second Dispose. The disposing argument is never read, so the finalizer path and
  /// the explicit path release in exactly the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass() chooses how the native object is released. Reference-counted objects
      // are released with unreference(); all others are destroyed with delete_PowerLineRef. Either
      // route runs only for an owning wrapper with a nonzero handle.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the native call, so a Dispose that runs later finds
          // nothing to release, even if this release did not complete.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Same ordering as the referenced branch: the flag drops before the delete, so the
          // native object is deleted at most once through this wrapper.
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_PowerLineRef(swigCPtr);
        }
      }
      // Runs on every path, owning or not, so a disposed wrapper never keeps a stale address.
      // Later method calls on it forward a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native reference object and owns it. The delegated constructor has already
  /// stored the pointer with ownership true before the pending-exception check. If that check
  /// throws, the partly built wrapper still owns the pointer, and its finalizer releases it.
  /// </summary>
  public PowerLineRef() : this(cylaRiaSWIGPINVOKE.new_PowerLineRef__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning reference to the given power line. Only the handle of ptr's wrapper is read;
  /// the new wrapper owns the reference object, not ptr's wrapper.
  /// </summary>
  public PowerLineRef(PowerLine ptr) : this(cylaRiaSWIGPINVOKE.new_PowerLineRef__SWIG_1(PowerLine.getCPtr(ptr)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy form: creates a second native reference object from rp, owned by the new wrapper. A null
  /// rp reaches native code as a null pointer through getCPtr. The two wrappers then dispose
  /// independently, each releasing its own reference object.
  /// </summary>
  public PowerLineRef(PowerLineRef rp) : this(cylaRiaSWIGPINVOKE.new_PowerLineRef__SWIG_2(PowerLineRef.getCPtr(rp)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns rp to this reference in native code and wraps the returned pointer with ownership
  /// false. Disposing the returned wrapper therefore releases nothing, while this wrapper keeps its
  /// own ownership unchanged.
  /// </summary>
  public PowerLineRef Assign(PowerLineRef rp) {
    PowerLineRef ret = new PowerLineRef(cylaRiaSWIGPINVOKE.PowerLineRef_Assign__SWIG_0(swigCPtr, PowerLineRef.getCPtr(rp)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but takes the power line directly. The result is again a
  /// PowerLineRef with ownership false.
  /// </summary>
  public PowerLineRef Assign(PowerLine ptr) {
    PowerLineRef ret = new PowerLineRef(cylaRiaSWIGPINVOKE.PowerLineRef_Assign__SWIG_1(swigCPtr, PowerLine.getCPtr(ptr)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided in native code from the two reference objects. A null rp is sent as a
  /// null pointer through getCPtr.
  /// </summary>
  public bool LessThan(PowerLineRef rp) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_LessThan(swigCPtr, PowerLineRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, there is no zero check here. The native result is always wrapped, so
  /// this never returns null, even when the wrapped handle is zero.
  /// </summary>
  public PowerLine __ref__() {
    PowerLine ret = new PowerLine(cylaRiaSWIGPINVOKE.PowerLineRef___ref__(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Any other pointer becomes a PowerLine wrapper created with
  /// ownership false.
  /// </summary>
  public PowerLine __deref__() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef___deref__(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by Equals and GetHashCode. Each call builds a new wrapper, so two results for the same
  /// line are different managed objects. Compare them by handle, not with ReferenceEquals.
  /// </summary>
  public PowerLine get() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_get(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as is; no managed-side inversion of isValid takes place.
  /// </summary>
  public bool Not() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_Not(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handles the result like get: zero becomes null, and any other pointer is wrapped with
  /// ownership false, so the returned PowerLine wrapper is not marked to free it.
  /// </summary>
  public PowerLine release() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_release(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native call only. The managed handle and swigCMemOwn are left as they were, so Dispose still
  /// follows its usual route afterwards.
  /// </summary>
  public void forceClear() {
    cylaRiaSWIGPINVOKE.PowerLineRef_forceClear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges state in native code only. Both managed wrappers keep their own handles and
  /// ownership flags, so each still disposes the native reference object it was created with.
  /// </summary>
  public void swap(PowerLineRef rp) {
    cylaRiaSWIGPINVOKE.PowerLineRef_swap(swigCPtr, PowerLineRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes name as a plain string with default marshalling. getUnit and the other name lookups
  /// first convert names to UTF-8 bytes with StringToUtf8Bytes.
  /// </summary>
  public int getDimensionType(string name) {
    int ret = cylaRiaSWIGPINVOKE.PowerLineRef_getDimensionType(swigCPtr, name);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createConstraintHolder() {
    cylaRiaSWIGPINVOKE.PowerLineRef_createConstraintHolder(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the holder is wrapped with ownership false.
  /// </summary>
  public agxUtil.ConstraintHolder getConstraintHolder() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraintHolder(swigCPtr);
    agxUtil.ConstraintHolder ret = (cPtr == IntPtr.Zero) ? null : new agxUtil.ConstraintHolder(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAddUnitsOnConnect(bool addOnConnect) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setAddUnitsOnConnect(swigCPtr, addOnConnect);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getAddUnitsOnConnect() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_getAddUnitsOnConnect(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so whatever this produces reaches the caller only through the units
  /// container, which is passed by pointer.
  /// </summary>
  public void getRoots(SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t units) {
    cylaRiaSWIGPINVOKE.PowerLineRef_getRoots(swigCPtr, SWIGTYPE_p_agx__HashVectorT_cylaRia__Unit_p_cylaRia__PowerLine_p_agx__HashFnT_cylaRia__Unit_p_t_t.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen at compile time from the declared argument type, and each overload
  /// calls its own native entry point. The bool is returned from native code unchanged.
  /// </summary>
  public bool setSource(Unit source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_setSource__SWIG_0(swigCPtr, Unit.getCPtr(source));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setSource(SubGraph source) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_setSource__SWIG_1(swigCPtr, SubGraph.getCPtr(source));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a Unit form exists for reading. A zero result becomes null, and any other result is a
  /// Unit wrapper with ownership false.
  /// </summary>
  public Unit getSource() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getSource__SWIG_0(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(Unit component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_add__SWIG_0(swigCPtr, Unit.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool add(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_add__SWIG_1(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a SubGraph overload exists under this name. Units and connectors are removed with
  /// removeUnit and removeConnector further down.
  /// </summary>
  public bool remove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_remove(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts come back from native code as uint, so they are never negative.
  /// </summary>
  public uint getNumUnits() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLineRef_getNumUnits(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumConnectors() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLineRef_getNumConnectors(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name goes through StringToUtf8Bytes before the call. A zero result becomes null; otherwise
  /// a Unit wrapper with ownership false is returned.
  /// </summary>
  public Unit getUnit(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getUnit__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSolveType(agx.Constraint.SolveType solveType) {
    // The enum crosses the boundary as its int value.
    cylaRiaSWIGPINVOKE.PowerLineRef_setSolveType(swigCPtr, (int)solveType);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Constraint.SolveType getSolveType() {
    int ret = cylaRiaSWIGPINVOKE.PowerLineRef_getSolveType(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The int from native code is cast back without a range check. A value with no matching
    // SolveType member still produces an enum value, just an unnamed one.
    return (agx.Constraint.SolveType)ret;
  }

  public void insertSubGraphRouterTemporary(SubGraph router) {
    // The router is passed by pointer through SubGraph.getCPtr, and a pending native error is
    // rethrown afterwards.
    cylaRiaSWIGPINVOKE.PowerLineRef_insertSubGraphRouterTemporary(swigCPtr, SubGraph.getCPtr(router));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insertConnectorTemporary(Connector connector) {
    cylaRiaSWIGPINVOKE.PowerLineRef_insertConnectorTemporary(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void collectConstraintsToHolder() {
    cylaRiaSWIGPINVOKE.PowerLineRef_collectConstraintsToHolder(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool writeDimensionsGraph(string path) {
    // path is encoded with StringToUtf8Bytes, like the name arguments. The bool is the native
    // result.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_writeDimensionsGraph__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(path));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector does not own its storage and is only valid while this tallatra is alive
  /// and unchanged.
  /// </summary>
  public UnitRefSetVector getUnits() {
    UnitRefSetVector ret = new UnitRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getUnits(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectorRefSetVector getConnectors() {
    // Wrapped with ownership false, the same as getUnits, so disposing this vector wrapper leaves
    // the native storage alone.
    ConnectorRefSetVector ret = new ConnectorRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getConnectors(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addNotification(agxSDK.Simulation simulation) {
    // Each overload calls its own native entry point. The matching removeNotification overload
    // takes the same argument type.
    cylaRiaSWIGPINVOKE.PowerLineRef_addNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addNotification(agxSDK.Assembly arg0) {
    cylaRiaSWIGPINVOKE.PowerLineRef_addNotification__SWIG_1(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(agxSDK.Simulation simulation) {
    cylaRiaSWIGPINVOKE.PowerLineRef_removeNotification__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeNotification(agxSDK.Assembly arg0) {
    cylaRiaSWIGPINVOKE.PowerLineRef_removeNotification__SWIG_2(swigCPtr, agxSDK.Assembly.getCPtr(arg0));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SlotMapper getSlotMapper() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getSlotMapper(swigCPtr);
    // A zero pointer becomes null. Otherwise the mapper is wrapped with ownership false.
    SlotMapper ret = (cPtr == IntPtr.Zero) ? null : new SlotMapper(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool store(agxStream.StorageStream str) {
    // The stream is passed by pointer. store and restore both return the native bool result
    // unchanged.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool renderDebug() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_renderDebug(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PowerLine find(agxSDK.Simulation simulation, string name) {
    // Both the simulation handle and the UTF-8 name are passed to native code. A zero result
    // becomes null; any other result is a PowerLine with ownership false.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_find__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PowerLine find(agxSDK.Assembly assembly, string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_find__SWIG_1(swigCPtr, agxSDK.Assembly.getCPtr(assembly), agx.agxSWIG.StringToUtf8Bytes(name));
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PowerLinePtrVector findAll(agxSDK.Simulation simulation, string name) {
    // Wrapped with ownership true, unlike getUnits and getConnectors. The returned vector wrapper
    // is therefore responsible for releasing the native vector it receives.
    PowerLinePtrVector ret = new PowerLinePtrVector(cylaRiaSWIGPINVOKE.PowerLineRef_findAll__SWIG_0(swigCPtr, agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PowerLinePtrVector findAll(agxSDK.Simulation simulation) {
    // Takes no name argument. The returned vector is again wrapped with ownership true.
    PowerLinePtrVector ret = new PowerLinePtrVector(cylaRiaSWIGPINVOKE.PowerLineRef_findAll__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation)), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeSubGraph(SubGraph component) {
    // Separate from remove(SubGraph) and calls a different native entry point. Both return the
    // native bool.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_removeSubGraph(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_removeUnit(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_removeConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointAddConnector(Connector connector) {
    // Each point* call passes its arguments by pointer and returns the native bool. pointReplace
    // sends oldUnit and newUnit as two separate pointers.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_pointAddConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointAddUnit(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_pointAddUnit(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool pointReplace(Unit oldUnit, Unit newUnit) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_pointReplace(swigCPtr, Unit.getCPtr(oldUnit), Unit.getCPtr(newUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cacheAdd(SubGraph component) {
    // cacheAdd, cacheRemove, hasCachedOperations and clearAddRemoveCache all reach native code
    // through the same handle as the rest of this class.
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_cacheAdd(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cacheRemove(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_cacheRemove(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCachedOperations() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_hasCachedOperations(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearAddRemoveCache(ConnectorPtrVector addedConnectors, UnitPtrVector addedUnits) {
    // Returns nothing. Both vectors are passed by pointer, so any output reaches the caller only
    // through them.
    cylaRiaSWIGPINVOKE.PowerLineRef_clearAddRemoveCache(swigCPtr, ConnectorPtrVector.getCPtr(addedConnectors), UnitPtrVector.getCPtr(addedUnits));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PowerLine fromSerializable(agx.Serializable obj) {
    // obj is passed by pointer. Zero becomes null; any other result becomes a PowerLine with
    // ownership false.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getUuid(swigCPtr);
    // The pending error is checked before any wrapper is built, so a failed call never takes an
    // item from the pool.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.Uuid objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr  = agx.Uuid.GetObjectPool().GetItem();
      // The pooled Uuid is reconfigured with ownership true. The RigidBody, Constraint and
      // Geometry lookups below pass false.
      objPtr.ReconfigurePooledObject(cPtr, true);
    }
    return objPtr;
  }

  public uint getIndex() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLineRef_getIndex(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The class name comes back through default string marshalling, while getName decodes UTF-8
    // bytes.
    string ret = cylaRiaSWIGPINVOKE.PowerLineRef_getClassName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setEnableSerialization(swigCPtr, flag);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = cylaRiaSWIGPINVOKE.PowerLineRef_getEnableSerialization(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getRigidBody(string name, bool recursive) {
    // Pooled path: a zero pointer returns null without taking an item. Otherwise a pooled
    // RigidBody is pointed at the native body with ownership false.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getRigidBody__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.RigidBody objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.RigidBody.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.RigidBody getRigidBody(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getRigidBody__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.RigidBody objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.RigidBody.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.RigidBody getRigidBody(agx.Uuid uuid, bool recursive) {
    // Same pooled path but keyed by Uuid. The uuid wrapper is only read for its handle.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getRigidBody__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.RigidBody objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.RigidBody.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.RigidBody getRigidBody(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getRigidBody__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.RigidBody objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.RigidBody.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.Constraint getConstraint(agx.Uuid uuid, bool recursive) {
    // Constraints use the same pooled path with ownership false as rigid bodies, and the pending
    // check comes before the pool is touched.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.Constraint objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.Constraint.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.Constraint getConstraint(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.Constraint objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.Constraint.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.Constraint getConstraint(string name, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint__SWIG_4(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.Constraint objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.Constraint.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.Constraint getConstraint(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint__SWIG_5(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agx.Constraint objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agx.Constraint.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agxSDK.Assembly getAssembly(string name, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getAssembly__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    // Unlike the pooled lookups, the Assembly wrapper is created with new, with ownership false,
    // before the pending-exception check. If the check throws, that wrapper is simply dropped.
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getAssembly__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getAssembly__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly getAssembly(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getAssembly__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agxSDK.Assembly ret = (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxCollide.Geometry getGeometry(string name, bool recursive) {
    // Geometry lookups follow the same pooled path as getRigidBody, with ownership false.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getGeometry__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agxCollide.Geometry objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agxCollide.Geometry.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agxCollide.Geometry getGeometry(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getGeometry__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agxCollide.Geometry objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agxCollide.Geometry.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getGeometry__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agxCollide.Geometry objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agxCollide.Geometry.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agxCollide.Geometry getGeometry(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getGeometry__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();

    agxCollide.Geometry objPtr = null;
    if (IntPtr.Zero != cPtr) {
      objPtr = agxCollide.Geometry.GetObjectPool().GetItem();
      objPtr.ReconfigurePooledObject(cPtr, false);
    }
    return objPtr;
  }

  public agx.ObserverFrame getObserverFrame(string name, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getObserverFrame__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    // Observer frames are wrapped with new rather than taken from a pool, in the same way as
    // assemblies.
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getObserverFrame__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getObserverFrame__SWIG_4(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.ObserverFrame getObserverFrame(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getObserverFrame__SWIG_5(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new agx.ObserverFrame(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(agx.Uuid uuid, bool recursive) {
    // Merged bodies can be looked up only by Uuid. A zero result becomes null.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getMergedBody__SWIG_0(swigCPtr, agx.Uuid.getCPtr(uuid), recursive);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody(agx.Uuid uuid) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getMergedBody__SWIG_1(swigCPtr, agx.Uuid.getCPtr(uuid));
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void traverse(agxSDK.AssemblyVisitor visitor) {
    // The visitor is passed by pointer.
    cylaRiaSWIGPINVOKE.PowerLineRef_traverse__SWIG_0(swigCPtr, agxSDK.AssemblyVisitor.getCPtr(visitor));
  }

  public agx.RigidBodyRefSetVector getRigidBodies() {
    // Each of these collection getters wraps the native vector with ownership false. Disposing the
    // returned wrapper does not free the collection.
    return new agx.RigidBodyRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getRigidBodies(swigCPtr), false);
  }

  public agxCollide.GeometryRefSetVector getGeometries() {
    return new agxCollide.GeometryRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getGeometries(swigCPtr), false);
  }

  public agxSDK.EventListenerRefSetVector getEventListeners() {
    return new agxSDK.EventListenerRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getEventListeners(swigCPtr), false);
  }

  public agxSDK.AssemblyRefSetVector getAssemblies() {
    return new agxSDK.AssemblyRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getAssemblies(swigCPtr), false);
  }

  public agx.ParticleSystemRefSetVector getParticleSystems() {
    return new agx.ParticleSystemRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getParticleSystems(swigCPtr), false);
  }

  public agx.EmitterRefSetVector getEmitters() {
    return new agx.EmitterRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getEmitters(swigCPtr), false);
  }

  public agx.ConstraintRefSetVector getConstraints() {
    return new agx.ConstraintRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getConstraints(swigCPtr), false);
  }

  public agx.InteractionRefSetVector getInteractions() {
    return new agx.InteractionRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getInteractions(swigCPtr), false);
  }

  public agx.ObserverFrameRefSetVector getObserverFrames() {
    return new agx.ObserverFrameRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getObserverFrames(swigCPtr), false);
  }

  public agx.MergedBodyRefSetVector getMergedBodies() {
    return new agx.MergedBodyRefSetVector(cylaRiaSWIGPINVOKE.PowerLineRef_getMergedBodies(swigCPtr), false);
  }

  public agx.Frame getFrame() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getFrame__SWIG_0(swigCPtr);
    // Zero becomes null. Otherwise a new Frame wrapper with ownership false is returned.
    return (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
  }

  public agxSDK.Assembly getParent() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getParent__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
  }

  /// <summary>
  /// Matrices and vectors cross by value, so later changes to the managed argument have no effect
  /// on the tallatra.
  /// </summary>
  public void setTransform(agx.AffineMatrix4x4 matrix) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setTransform(swigCPtr, matrix);
  }

  public agx.AffineMatrix4x4 getLocalTransform() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getLocalTransform(swigCPtr);
  }

  public void setLocalTransform(agx.AffineMatrix4x4 matrix) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setLocalTransform(swigCPtr, matrix);
  }

  public agx.Vec3 getLocalPosition() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getLocalPosition(swigCPtr);
  }

  public void setLocalPosition(agx.Vec3 p) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setLocalPosition__SWIG_0(swigCPtr, p);
  }

  public void setLocalPosition(double x, double y, double z) {
    // Component form of the Vec3 overload. The two call separate native entry points.
    cylaRiaSWIGPINVOKE.PowerLineRef_setLocalPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public void setRotation(agx.Quat q) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setRotation__SWIG_0(swigCPtr, q);
  }

  public void setRotation(agx.EulerAngles e) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setRotation__SWIG_1(swigCPtr, e);
  }

  public void setRotation(agx.OrthoMatrix3x3 m) {
    // Unlike the Quat and EulerAngles overloads, the matrix is passed as a native pointer via
    // getCPtr, and a pending error is checked afterwards.
    cylaRiaSWIGPINVOKE.PowerLineRef_setRotation__SWIG_2(swigCPtr, agx.OrthoMatrix3x3.getCPtr(m));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Quat getLocalRotation() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getLocalRotation(swigCPtr);
  }

  public void setLocalRotation(agx.Quat q) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setLocalRotation__SWIG_0(swigCPtr, q);
  }

  public void setLocalRotation(agx.EulerAngles e) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setLocalRotation__SWIG_1(swigCPtr, e);
  }

  public agx.Frame getParentFrame() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getParentFrame__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agx.Frame(cPtr, false);
  }

  public bool setParentFrame(agx.Frame frame) {
    // frame is passed by pointer. The bool is the native result.
    return cylaRiaSWIGPINVOKE.PowerLineRef_setParentFrame(swigCPtr, agx.Frame.getCPtr(frame));
  }

  public void setPosition(agx.Vec3 p) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setPosition__SWIG_0(swigCPtr, p);
  }

  public void setPosition(double x, double y, double z) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setPosition__SWIG_1(swigCPtr, x, y, z);
  }

  public agx.AffineMatrix4x4 getTransform() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getTransform(swigCPtr);
  }

  public agx.Vec3 getPosition() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getPosition(swigCPtr);
  }

  public agx.Quat getRotation() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getRotation(swigCPtr);
  }

  public agxSDK.Simulation getSimulation() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getSimulation__SWIG_0(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Simulation(cPtr, false);
  }

  public void setVelocity(agx.Vec3 velocity) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setVelocity(swigCPtr, velocity);
  }

  public void setAngularVelocity(agx.Vec3 velocity) {
    cylaRiaSWIGPINVOKE.PowerLineRef_setAngularVelocity(swigCPtr, velocity);
  }

  public agxSDK.Assembly.Type getType() {
    // Cast from the native int without a range check, the same as getSolveType.
    return (agxSDK.Assembly.Type)cylaRiaSWIGPINVOKE.PowerLineRef_getType(swigCPtr);
  }

  public void setName(string name) {
    // The name is encoded with StringToUtf8Bytes, and getName decodes the returned bytes with
    // Utf8BytesToString.
    cylaRiaSWIGPINVOKE.PowerLineRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.PowerLineRef_getName(swigCPtr));
    return ret;
  }

  public agx.Constraint1DOF getConstraint1DOF(string name, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint1DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    // Created with new and ownership false rather than taken from a pool. The 2DOF lookups below
    // work the same way.
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint1DOF getConstraint1DOF(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint1DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint1DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint1DOF(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name, bool recursive) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint2DOF__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name), recursive);
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint2DOF getConstraint2DOF(string name) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_getConstraint2DOF__SWIG_1(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    agx.Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new agx.Constraint2DOF(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxSDK.Assembly asAssembly(agx.Serializable obj) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRef_asAssembly(swigCPtr, agx.Serializable.getCPtr(obj));
    // obj is passed by pointer. Zero becomes null; otherwise an Assembly wrapper with ownership
    // false is returned.
    return (cPtr == IntPtr.Zero) ? null : new agxSDK.Assembly(cPtr, false);
  }

  public void reference(IntPtr ptr) {
    // Takes an explicit pointer argument. The parameterless overload is a separate native entry
    // point.
    cylaRiaSWIGPINVOKE.PowerLineRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    cylaRiaSWIGPINVOKE.PowerLineRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    cylaRiaSWIGPINVOKE.PowerLineRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this overload only when isReferencedClass() is true and this wrapper owns a
    // nonzero handle.
    cylaRiaSWIGPINVOKE.PowerLineRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // The count is read straight from native code on each call; nothing is cached on the managed
    // side.
    return cylaRiaSWIGPINVOKE.PowerLineRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    cylaRiaSWIGPINVOKE.PowerLineRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    // Forwards the flag to native code, and getEnableUuidGeneration reads it back from there.
    cylaRiaSWIGPINVOKE.PowerLineRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return cylaRiaSWIGPINVOKE.PowerLineRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
