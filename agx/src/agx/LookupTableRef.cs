/*
 * Wraps a native reference handle to a lookup table so managed code can fill it, query it and
 * manage its lifetime. Every method passes swigCPtr to an agxSWIGPINVOKE entry point. It then
 * checks SWIGPendingException.Pending and rethrows any error the native side recorded, so native
 * failures surface as managed exceptions right after the call. Ownership is tracked by
 * swigCMemOwn. Objects built with the public constructors own their handle and release it in
 * Dispose. The wrappers returned by Assign, get, __ref__, __deref__ and release own nothing.
 * Equality and hashing compare the address of the referenced table, not the wrapper.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Microsoft.Usage", "CA2214")]
public class LookupTableRef : CSBase, System.IDisposable  {
  /// <summary>
  /// Pairs the native address with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// while a native call uses it. Dispose resets it to IntPtr.Zero.
  /// </summary>
  internal /*protected*/ HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is the one that must release the native object. Dispose clears it
  /// before releasing, so a second Dispose, or the finalizer after an explicit Dispose, releases
  /// nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native address. cMemoryOwn decides whether Dispose will release it, so pass
  /// true only when this wrapper should be the one that frees it.
  /// </summary>
  public LookupTableRef(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight into native calls
  /// without checking first.
  /// </summary>
  public static HandleRef getCPtr(LookupTableRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Swaps in a new address but leaves swigCMemOwn unchanged, so the old address is not released
  /// here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hashes the address of the table that get() returns, which keeps it consistent with Equals.
  /// When get() returns null, getCPtr yields IntPtr.Zero, so every empty reference hashes alike.
  /// </summary>
  public override int GetHashCode() {
    return agxLookupTable.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers whose get() yields tables at the same native address compare equal. Any
  /// argument that is not a LookupTableRef falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    LookupTableRef o = rhs as LookupTableRef;
    if (o != null)
      return (agxLookupTable.getCPtr(get()).Handle == agxLookupTable.getCPtr(o.get()).Handle);
    else
      return base.Equals(rhs);
  }
  public static bool operator ==(LookupTableRef o1, LookupTableRef o2) {
    // The casts to object keep the null tests from recursing into this operator. Two nulls are
    // equal, and null against a non-null wrapper is not.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }
  public static bool operator !=(LookupTableRef o1, LookupTableRef o2) {
    return !(o1 == o2);
  }~LookupTableRef() {
    // Finalizer path: releases the native side with disposing false if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Runs after the release so the finalizer does not repeat work that Dispose has already done.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock serializes disposal on this object. Both branches release only when this wrapper
    // owns the handle and the handle is nonzero. Referenced classes drop one native reference
    // through unreference(), and other classes are deleted outright. The flag is cleared before
    // the release, so a failing release is never retried.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Needs swigCPtr still set, which is why the handle is zeroed only afterwards. An
            // AccessViolationException here is caught, so disposal still reaches the reset below.
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_LookupTableRef(swigCPtr);
        }
      }
      // Zeroed whatever the ownership, so every later call on this wrapper passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty reference that this wrapper owns.
  /// </summary>
  public LookupTableRef() : this(agxSWIGPINVOKE.new_LookupTableRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null ptr becomes a zero handle through getCPtr. The new reference is owned by this wrapper.
  /// </summary>
  public LookupTableRef(agxLookupTable ptr) : this(agxSWIGPINVOKE.new_LookupTableRef__SWIG_1(agxLookupTable.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second owning wrapper from rp's native reference. Each of the two wrappers must be
  /// disposed on its own.
  /// </summary>
  public LookupTableRef(LookupTableRef rp) : this(agxSWIGPINVOKE.new_LookupTableRef__SWIG_2(LookupTableRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LookupTableRef Assign(LookupTableRef rp) {
    // The result does not own its handle, so disposing it releases nothing. This object stays
    // responsible for the reference.
    LookupTableRef ret = new LookupTableRef(agxSWIGPINVOKE.LookupTableRef_Assign__SWIG_0(swigCPtr, LookupTableRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LookupTableRef Assign(agxLookupTable ptr) {
    LookupTableRef ret = new LookupTableRef(agxSWIGPINVOKE.LookupTableRef_Assign__SWIG_1(swigCPtr, agxLookupTable.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(LookupTableRef rp) {
    bool ret = agxSWIGPINVOKE.LookupTableRef_LessThan(swigCPtr, LookupTableRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxLookupTable __ref__() {
    // Always returns a wrapper, even for a zero address, unlike __deref__ and get below, which
    // return null in that case.
    agxLookupTable ret = new agxLookupTable(agxSWIGPINVOKE.LookupTableRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxLookupTable __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.LookupTableRef___deref__(swigCPtr);
    // Returns a non-owning view, so disposing it does not free the table.
    agxLookupTable ret = (cPtr == IntPtr.Zero) ? null : new agxLookupTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxLookupTable get() {
    IntPtr cPtr = agxSWIGPINVOKE.LookupTableRef_get(swigCPtr);
    agxLookupTable ret = (cPtr == IntPtr.Zero) ? null : new agxLookupTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.LookupTableRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.LookupTableRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agxLookupTable release() {
    // Returns null when the native call yields a zero address. The returned table is wrapped
    // without ownership.
    IntPtr cPtr = agxSWIGPINVOKE.LookupTableRef_release(swigCPtr);
    agxLookupTable ret = (cPtr == IntPtr.Zero) ? null : new agxLookupTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.LookupTableRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(LookupTableRef rp) {
    agxSWIGPINVOKE.LookupTableRef_swap(swigCPtr, LookupTableRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    agxSWIGPINVOKE.LookupTableRef_clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The table operations here and below (insertValue, getNumValues, lookup, the default value and
  /// setValues) act on the referenced table through this handle. How lookup treats x between or
  /// outside inserted points is decided on the native side.
  /// </summary>
  public void insertValue(double x, double y) {
    agxSWIGPINVOKE.LookupTableRef_insertValue(swigCPtr, x, y);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumValues() {
    uint ret = agxSWIGPINVOKE.LookupTableRef_getNumValues(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lookup(double x) {
    double ret = agxSWIGPINVOKE.LookupTableRef_lookup(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefaultValue(double defaultValue) {
    agxSWIGPINVOKE.LookupTableRef_setDefaultValue(swigCPtr, defaultValue);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDefaultValue() {
    double ret = agxSWIGPINVOKE.LookupTableRef_getDefaultValue(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValues(RealPairVector values) {
    // A null values vector is passed as a zero handle.
    agxSWIGPINVOKE.LookupTableRef_setValues(swigCPtr, RealPairVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double resultScalerFunction() {
    double ret = agxSWIGPINVOKE.LookupTableRef_resultScalerFunction(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reference-count calls act on the native count. Dispose itself calls unreference() for
  /// referenced classes, so an extra manual unreference on an owning wrapper lowers the count once
  /// more at disposal.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.LookupTableRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.LookupTableRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.LookupTableRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.LookupTableRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.LookupTableRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.LookupTableRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.LookupTableRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    // The pending-exception check runs before a Uuid is taken from the pool, so no pooled object
    // is consumed on error.
    IntPtr _ret = agxSWIGPINVOKE.LookupTableRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A zero address gives null. Otherwise a pooled Uuid is reconfigured to own the returned
    // address, so the caller should dispose it.
    Uuid ret = (_ret == System.IntPtr.Zero ? null : Uuid.GetObjectPool().GetItem());
    if (ret != null)
      ret.ReconfigurePooledObject(_ret, true);
    return ret;
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.LookupTableRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.LookupTableRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.LookupTableRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.LookupTableRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.LookupTableRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.LookupTableRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
