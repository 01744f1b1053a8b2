/*
 * Wraps a native reference to a Unit so managed code can call the Unit's operations through it.
 * Nearly every public method forwards the stored native handle, plus the native handles of its
 * arguments, to a matching entry point on cylaRiaSWIGPINVOKE, then rethrows any exception the
 * native side left pending. Lifetime depends on swigCMemOwn: the three public constructors create
 * a native object that the wrapper owns, while the UnitRef wrappers returned by Assign own
 * nothing. Dispose releases an owned handle by unreferencing or deleting it, then zeroes the
 * handle. Equality and hashing compare the native Unit reached through get(), not the wrapper's
 * own handle.
 */
namespace cylaRia {

using System;

/// <summary>
/// Passes false to the agx.CSBase constructor and implements IDisposable. Many members below are
/// declared new, which hides base members of the same name, so a call made through an agx.CSBase
/// reference does not reach these versions.
/// </summary>
public class UnitRef : agx.CSBase, System.IDisposable {
  /// <summary>
  /// The native address paired with this wrapper. HandleRef keeps the wrapper reachable while the
  /// address is in use by a platform call. Dispose resets it to a zero handle, and the forwarding
  /// methods then pass that zero handle on to native code.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// the release happens at most once even if Dispose runs more than once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without calling native code, and cMemoryOwn decides whether
  /// Dispose will release it. Assign passes false here and the public constructors pass true.
  /// </summary>
  public UnitRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers this object's handle for native calls. A null wrapper maps to an
  /// IntPtr.Zero handle instead of causing a NullReferenceException, so null arguments reach native
  /// code as zero pointers.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(UnitRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the stored address without touching swigCMemOwn and without releasing the native
  /// object the old address referred to.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the Unit that get() returns, so two wrappers holding distinct native
  /// references to the same Unit hash alike, which keeps it consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return Unit.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// A non-UnitRef argument, including null, falls back to the base comparison. For two UnitRef
  /// instances the result is true when get() on each returns the same native Unit address.
  /// </summary>
  public override bool Equals(object rhs) {
    UnitRef other = rhs as UnitRef;
    if ((object)other == null)
      return base.Equals(rhs);
    return Unit.getCPtr(get()).Handle == Unit.getCPtr(other.get()).Handle;
  }

  /// <summary>
  /// The null check casts to object so it does not recurse back into this operator. A null left
  /// side equals only a null right side; in every other case the result comes from Equals.
  /// </summary>
  public static bool operator ==(UnitRef o1, UnitRef o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  /// <summary>
  /// Defined as the negation of == so the two operators cannot disagree.
  /// </summary>
  public static bool operator !=(UnitRef o1, UnitRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs on the finalizer thread when Dispose was never called and takes the same release path.
  /// </summary>
  ~UnitRef() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize comes after the release so the finalizer does not repeat it. A second Dispose
  /// releases nothing, because swigCMemOwn is already false.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper, which serializes concurrent release attempts on the same instance.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // isReferencedClass comes from the base. When it returns true, the owned reference is
      // dropped through unreference instead of deleting the native object.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the native call, so a later Dispose will not try again even if this
          // call fails.
          swigCMemOwn = false;
          try
          {
            // An AccessViolationException from unreference is caught and discarded, so disposal
            // still reaches the handle reset below.
            unreference();
          }
          catch (System.AccessViolationException ) { }
        }
      }
      else {
        // In the non-reference-counted case, an owned non-zero handle is deleted through
        // delete_UnitRef.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_UnitRef(swigCPtr);
        }
      }
      // Reached on every path, owned or not, so after Dispose the wrapper no longer holds its old
      // address.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new native UnitRef that this wrapper owns. The this(...) call has already stored the
  /// pointer, so if the native side left an exception pending it is thrown from the constructor
  /// body.
  /// </summary>
  public UnitRef() : this(cylaRiaSWIGPINVOKE.new_UnitRef__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native reference built from the given Unit; a null Unit is passed as a zero
  /// handle.
  /// </summary>
  public UnitRef(Unit ptr) : this(cylaRiaSWIGPINVOKE.new_UnitRef__SWIG_1(Unit.getCPtr(ptr)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate, owned native object from rp's handle. A null rp passes a zero handle
  /// through getCPtr.
  /// </summary>
  public UnitRef(UnitRef rp) : this(cylaRiaSWIGPINVOKE.new_UnitRef__SWIG_2(UnitRef.getCPtr(rp)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper's handle is passed as the target of the native assignment. The returned UnitRef
  /// is constructed with ownership false, so disposing it releases nothing.
  /// </summary>
  public UnitRef Assign(UnitRef rp) {
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRef_Assign__SWIG_0(swigCPtr, UnitRef.getCPtr(rp)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as the UnitRef overload but takes a Unit. The returned wrapper again
  /// does not own its pointer.
  /// </summary>
  public UnitRef Assign(Unit ptr) {
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRef_Assign__SWIG_1(swigCPtr, Unit.getCPtr(ptr)), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively; Equals and GetHashCode above do not use it.
  /// </summary>
  public bool LessThan(UnitRef rp) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_LessThan(swigCPtr, UnitRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this makes no zero check: it always returns a non-null Unit wrapper,
  /// even around a zero pointer.
  /// </summary>
  public Unit __ref__() {
    Unit ret = new Unit(cylaRiaSWIGPINVOKE.UnitRef___ref__(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null. Otherwise the result is a Unit wrapper constructed with
  /// ownership false.
  /// </summary>
  public Unit __deref__() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef___deref__(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Supplies the address that Equals and GetHashCode compare; a zero native result becomes null.
  /// </summary>
  public Unit get() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_get(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Answered natively from the current handle, which is zero after Dispose.
  /// </summary>
  public bool Not() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_Not(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like Not, it queries native state through the current, possibly zero, handle.
  /// </summary>
  public bool isValid() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_isValid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result as a Unit wrapper constructed with ownership false; zero becomes
  /// null.
  /// </summary>
  public Unit release() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_release(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so failure is reported only through the pending-exception check.
  /// </summary>
  public void forceClear() {
    cylaRiaSWIGPINVOKE.UnitRef_forceClear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to native code. The managed swigCPtr fields themselves are not exchanged.
  /// </summary>
  public void swap(UnitRef rp) {
    cylaRiaSWIGPINVOKE.UnitRef_swap(swigCPtr, UnitRef.getCPtr(rp));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards otherUnit's handle; a null otherUnit is passed as a zero handle.
  /// </summary>
  public bool isConnected(Unit otherUnit) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_isConnected(swigCPtr, Unit.getCPtr(otherUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes its output into the caller-supplied UnitPtrSetVector rather than returning it. The Side
  /// enum crosses to native code as its int value.
  /// </summary>
  public void getConnectedUnits(UnitPtrSetVector result, Side side) {
    cylaRiaSWIGPINVOKE.UnitRef_getConnectedUnits(swigCPtr, UnitPtrSetVector.getCPtr(result), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new, so a call through an agx.CSBase reference does not reach this method.
  /// </summary>
  public new void attach(agx.RigidBody body) {
    cylaRiaSWIGPINVOKE.UnitRef_attach(swigCPtr, agx.RigidBody.getCPtr(body));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Four connect overloads map to four native entry points, which differ in whether a Connector or
  /// a Unit is the target and whether explicit sides are given. Each returns the native bool.
  /// </summary>
  public bool connect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_connect__SWIG_0(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// mySide and connectorSide are cast to int and passed in that order, before the connector
  /// handle.
  /// </summary>
  public bool connect(Side mySide, Side connectorSide, Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_connect__SWIG_1(swigCPtr, (int)mySide, (int)connectorSide, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Targets another Unit directly instead of a Connector.
  /// </summary>
  public bool connect(Unit otherUnit) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_connect__SWIG_2(swigCPtr, Unit.getCPtr(otherUnit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the two sides as ints, followed by the other unit's handle.
  /// </summary>
  public bool connect(Side mySide, Side otherSide, Unit other) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_connect__SWIG_3(swigCPtr, (int)mySide, (int)otherSide, Unit.getCPtr(other));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool for the given unit's handle.
  /// </summary>
  public bool disconnect(Unit unit) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_disconnect(swigCPtr, Unit.getCPtr(unit));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value; only the pending-exception check reports failure.
  /// </summary>
  public void disconnectAll() {
    cylaRiaSWIGPINVOKE.UnitRef_disconnectAll(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the pointer getters, the DimensionAndSide wrapper is constructed with ownership true,
  /// so it is responsible for the native result it receives. type is passed through as a raw int.
  /// </summary>
  public DimensionAndSide getConnectableDimension(int type, Side side) {
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.UnitRef_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null; otherwise the result is a PhysicalDimension wrapper
  /// constructed with ownership false.
  /// </summary>
  public PhysicalDimension getConnectableInputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getConnectableInputDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output counterpart of getConnectableInputDimension, with the same null mapping and ownership.
  /// </summary>
  public PhysicalDimension getConnectableOutputDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getConnectableOutputDimension(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's DimensionTypeVector for the given side rather than returning a new one.
  /// </summary>
  public void getConnectableDimensionTypes(DimensionTypeVector types, Side side) {
    cylaRiaSWIGPINVOKE.UnitRef_getConnectableDimensionTypes(swigCPtr, DimensionTypeVector.getCPtr(types), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native count for one side as a uint.
  /// </summary>
  public uint getNumConnectableDimensions(Side side) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getNumConnectableDimensions(swigCPtr, (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the four getOwnConnectedUnits overloads calls its own native entry point. The
  /// overloads without startFromCleanUnitSet leave that choice to the native side.
  /// </summary>
  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, bool startFromCleanUnitSet) {
    cylaRiaSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet) {
    cylaRiaSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(unitSet));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both a side filter and the clean-set flag, passing side as an int.
  /// </summary>
  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, Side side, bool startFromCleanUnitSet) {
    cylaRiaSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side, startFromCleanUnitSet);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getOwnConnectedUnits(UnitPtrSetVector unitSet, Side side) {
    cylaRiaSWIGPINVOKE.UnitRef_getOwnConnectedUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(unitSet), (int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper is constructed with ownership false and with no zero check, unlike
  /// getDimension below.
  /// </summary>
  public PhysicalDimensionRefVector getDimensions() {
    PhysicalDimensionRefVector ret = new PhysicalDimensionRefVector(cylaRiaSWIGPINVOKE.UnitRef_getDimensions__SWIG_0(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is passed as a raw int; a zero native result becomes null.
  /// </summary>
  public PhysicalDimension getDimension(int type) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getDimension__SWIG_0(swigCPtr, type);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is not bounds-checked on the managed side, and a zero native result becomes null.
  /// getNumActiveDimensions gives the count.
  /// </summary>
  public PhysicalDimension getActiveDimension(uint index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getActiveDimension__SWIG_0(swigCPtr, index);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumActiveDimensions() {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getNumActiveDimensions(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native UTF-8 bytes are decoded with agx.agxSWIG.Utf8BytesToString, the same way getName
  /// decodes them.
  /// </summary>
  public string buildDimensionsName() {
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.UnitRef_buildDimensionsName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The PowerLine overload returns nothing, while the Simulation overload below returns the native
  /// bool.
  /// </summary>
  public void addNotification(PowerLine powerLine) {
    cylaRiaSWIGPINVOKE.UnitRef_addNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool addNotification(agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_addNotification__SWIG_1(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the PowerLine form of addNotification.
  /// </summary>
  public void removeNotification(PowerLine powerLine) {
    cylaRiaSWIGPINVOKE.UnitRef_removeNotification__SWIG_0(swigCPtr, PowerLine.getCPtr(powerLine));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes both a ConstraintHolder and a Simulation and returns the native bool.
  /// </summary>
  public bool removeNotification(agxUtil.ConstraintHolder constraintHolder, agxSDK.Simulation simulation) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_removeNotification__SWIG_1(swigCPtr, agxUtil.ConstraintHolder.getCPtr(constraintHolder), agxSDK.Simulation.getCPtr(simulation));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null; otherwise the result is a PowerLine wrapper constructed
  /// with ownership false.
  /// </summary>
  public PowerLine getPowerLine() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getPowerLine(swigCPtr);
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasConnector(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_hasConnector(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native connection count as a uint.
  /// </summary>
  public uint getNumConnections() {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getNumConnections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload that takes a Unit adds that unit's handle as an extra argument. Both overloads
  /// fill result and return the native uint.
  /// </summary>
  public uint getConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getConnectors(ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getConnectors, but calls the input-connector entry points.
  /// </summary>
  public uint getInputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getInputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getInputConnectors(ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getInputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as getConnectors, but calls the output-connector entry points.
  /// </summary>
  public uint getOutputConnectors(Unit unit, ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getOutputConnectors__SWIG_0(swigCPtr, Unit.getCPtr(unit), ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getOutputConnectors(ConnectorPtrVector result) {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getOutputConnectors__SWIG_1(swigCPtr, ConnectorPtrVector.getCPtr(result));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null; otherwise the result is a Connector wrapper constructed
  /// with ownership false.
  /// </summary>
  public Connector getFirstInputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getFirstInputConnector(swigCPtr, Unit.getCPtr(unit));
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connector getFirstOutputConnector(Unit unit) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getFirstOutputConnector(swigCPtr, Unit.getCPtr(unit));
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to Side without checking that it names a defined member.
  /// </summary>
  public Side getSide(Connector connector) {
    Side ret = (Side)cylaRiaSWIGPINVOKE.UnitRef_getSide(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIgnoreForStoreRestoreStream() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_getIgnoreForStoreRestoreStream(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The store and restore methods only forward the StorageStream handle. The order in which
  /// callers invoke prepareForStore, store and postStore is not enforced here.
  /// </summary>
  public bool postStore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool postRestore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so any failure surfaces only through the pending-exception check.
  /// </summary>
  public void spreadRootToGraph() {
    cylaRiaSWIGPINVOKE.UnitRef_spreadRootToGraph(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Unit getRoot() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getRoot(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null root is passed as a zero handle.
  /// </summary>
  public void setRoot(Unit root) {
    cylaRiaSWIGPINVOKE.UnitRef_setRoot(swigCPtr, Unit.getCPtr(root));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool vetoConnect(Connector connector) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_vetoConnect(swigCPtr, Connector.getCPtr(connector));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards obj's handle and maps a zero native result to null.
  /// </summary>
  public Unit fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, which hides the base member.
  /// </summary>
  public new agx.Serializable asSerializable() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The order here differs from the other getters: the pending-exception check runs before
  /// wrapping, so a failed call throws without taking an item from the agx.Uuid object pool. A
  /// non-zero pointer is loaded into a pooled instance with ownership true.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getUuid(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = cylaRiaSWIGPINVOKE.UnitRef_getIndex(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a plain string, without the UTF-8 decoding that getName and buildDimensionsName
  /// use.
  /// </summary>
  public new string getClassName() {
    string ret = cylaRiaSWIGPINVOKE.UnitRef_getClassName(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new void setEnableSerialization(bool flag) {
    cylaRiaSWIGPINVOKE.UnitRef_setEnableSerialization(swigCPtr, flag);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null uuid is passed as a zero handle.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    cylaRiaSWIGPINVOKE.UnitRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public new bool getEnableSerialization() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_getEnableSerialization(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields zero; otherwise a RotationalUnit wrapper constructed
  /// with ownership false.
  /// </summary>
  public RotationalUnit asRotationalUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_asRotationalUnit(swigCPtr);
    RotationalUnit ret = (cPtr == IntPtr.Zero) ? null : new RotationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same mapping as asRotationalUnit, but for TranslationalUnit.
  /// </summary>
  public TranslationalUnit asTranslationalUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_asTranslationalUnit(swigCPtr);
    TranslationalUnit ret = (cPtr == IntPtr.Zero) ? null : new TranslationalUnit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name is converted to UTF-8 bytes before it crosses to native code; getName decodes the same
  /// way.
  /// </summary>
  public void setName(string name) {
    cylaRiaSWIGPINVOKE.UnitRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.UnitRef_getName(swigCPtr));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enclosing getters that return a SubGraph, Unit or Connector all map a zero native result
  /// to null and construct their wrappers with ownership false.
  /// </summary>
  public SubGraph getEnclosingGraph() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getEnclosingGraph__SWIG_0(swigCPtr);
    SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SubGraph getRootEnclosingGraph() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getRootEnclosingGraph__SWIG_0(swigCPtr);
    SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Unit getEnclosingUnit() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getEnclosingUnit__SWIG_0(swigCPtr);
    Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Connector getEnclosingConnector() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRef_getEnclosingConnector__SWIG_0(swigCPtr);
    Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null component is passed as a zero handle.
  /// </summary>
  public bool isEnclosedWithin(SubGraph component) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's ConnectorPtrVector instead of returning a new vector.
  /// </summary>
  public void getConnectorsRecursive(ConnectorPtrVector connectors) {
    cylaRiaSWIGPINVOKE.UnitRef_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's UnitPtrVector instead of returning a new vector.
  /// </summary>
  public void getUnitsRecursive(UnitPtrVector units) {
    cylaRiaSWIGPINVOKE.UnitRef_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prepareForStore() {
    cylaRiaSWIGPINVOKE.UnitRef_prepareForStore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void prepareForRestore() {
    cylaRiaSWIGPINVOKE.UnitRef_prepareForRestore(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both internal-collection getters return vector wrappers constructed with ownership false and
  /// with no zero check.
  /// </summary>
  public UnitRefVector getInternalUnits() {
    UnitRefVector ret = new UnitRefVector(cylaRiaSWIGPINVOKE.UnitRef_getInternalUnits(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConnectorRefVector getInternalConnectors() {
    ConnectorRefVector ret = new ConnectorRefVector(cylaRiaSWIGPINVOKE.UnitRef_getInternalConnectors(swigCPtr), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void spreadPowerLineToGraph() {
    cylaRiaSWIGPINVOKE.UnitRef_spreadPowerLineToGraph(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// timeStep is passed through unchanged, and the native bool is returned.
  /// </summary>
  public new bool preUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_preUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new bool postUpdate(double timeStep) {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_postUpdate(swigCPtr, timeStep);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here to the end of the class, the methods make no pending-exception check, so a native
  /// exception left pending by them is not thrown by these methods.
  /// </summary>
  public new void reference(IntPtr ptr) {
    cylaRiaSWIGPINVOKE.UnitRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public new void reference() {
    cylaRiaSWIGPINVOKE.UnitRef_reference__SWIG_1(swigCPtr);
  }

  public new void unreference(IntPtr ptr) {
    cylaRiaSWIGPINVOKE.UnitRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload for reference-counted classes to drop the reference this wrapper
  /// owns.
  /// </summary>
  public new void unreference() {
    cylaRiaSWIGPINVOKE.UnitRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the native count directly.
  /// </summary>
  public new int getReferenceCount() {
    int ret = cylaRiaSWIGPINVOKE.UnitRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public new void setFinished() {
    cylaRiaSWIGPINVOKE.UnitRef_setFinished(swigCPtr);
  }

  public new bool isFinished() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards the flag with no pending-exception check.
  /// </summary>
  public new void setEnableUuidGeneration(bool flag) {
    cylaRiaSWIGPINVOKE.UnitRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public new bool getEnableUuidGeneration() {
    bool ret = cylaRiaSWIGPINVOKE.UnitRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }
}

}
