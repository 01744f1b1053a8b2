/*
 * Wraps a native object built from an Emitter.DistributionTable, which hands that table back
 * through get, __deref__ and release. It also forwards the table's own operations: adding
 * DistributionModel entries, drawing a random model, seeding, weighting, serialization, Uuid and
 * reference counting. Each method makes one agxSWIGPINVOKE call and then rethrows any exception
 * left pending on the native side. Ownership of this wrapper's native object follows the flag
 * given at construction. Methods that return other wrappers create them as non-owning, except
 * getUuid.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Equals and GetHashCode use the address of this wrapper's own native object, not that of the
/// Emitter.DistributionTable it yields through get.
/// </summary>
public class DistributionTable : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native object; Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native object; Dispose clears it first, so a repeated Dispose
  /// does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn sets whether Dispose releases it.
  /// </summary>
  public DistributionTable(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for the native calls.
  /// </summary>
  public static HandleRef getCPtr(DistributionTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Swaps in a new pointer without releasing the old object or changing ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers of the same native address are equal; other types fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    DistributionTable n = rhs as DistributionTable;
    if ((object)n != null)
      return (this.swigCPtr.Handle == n.swigCPtr.Handle);
    return base.Equals (rhs);
  }

  public static bool operator == (DistributionTable o1, DistributionTable o2) {
    // The object casts stop this operator from calling itself.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals (o2);
  }

  public static bool operator != (DistributionTable o1, DistributionTable o2) {
    return !(o1 == o2);
  }
  ~DistributionTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, so the finalizer and Dispose cannot both release the native object. When
  /// isReferencedClass reports true, release goes through this class's unreference(), and an
  /// AccessViolationException from it is caught. Otherwise the object is deleted. Either way the
  /// handle ends up zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_DistributionTable(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each of these three constructors owns the native object it creates and rethrows any pending
  /// native error after creating it.
  /// </summary>
  public DistributionTable() : this(agxSWIGPINVOKE.new_DistributionTable__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistributionTable(Emitter.DistributionTable ptr) : this(agxSWIGPINVOKE.new_DistributionTable__SWIG_1(Emitter.DistributionTable.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistributionTable(DistributionTable rp) : this(agxSWIGPINVOKE.new_DistributionTable__SWIG_2(DistributionTable.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own the native object it points to, so disposing it frees
  /// nothing.
  /// </summary>
  public DistributionTable Assign(DistributionTable rp) {
    DistributionTable ret = new DistributionTable(agxSWIGPINVOKE.DistributionTable_Assign__SWIG_0(swigCPtr, DistributionTable.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but built from an Emitter.DistributionTable; the result is again
  /// non-owning.
  /// </summary>
  public DistributionTable Assign(Emitter.DistributionTable ptr) {
    DistributionTable ret = new DistributionTable(agxSWIGPINVOKE.DistributionTable_Assign__SWIG_1(swigCPtr, Emitter.DistributionTable.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering itself is computed natively.
  /// </summary>
  public bool LessThan(DistributionTable rp) {
    bool ret = agxSWIGPINVOKE.DistributionTable_LessThan(swigCPtr, DistributionTable.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__, get and release, this wraps whatever pointer comes back without a zero
  /// check, so it never returns null.
  /// </summary>
  public Emitter.DistributionTable __ref__() {
    Emitter.DistributionTable ret = new Emitter.DistributionTable(agxSWIGPINVOKE.DistributionTable___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the result is a non-owning wrapper.
  /// </summary>
  public Emitter.DistributionTable __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable___deref__(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Emitter.DistributionTable get() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_get(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.DistributionTable_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not and isValid both return the native answer as is.
  /// </summary>
  public bool isValid() {
    bool ret = agxSWIGPINVOKE.DistributionTable_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned table wrapper does not own its native object, so disposing it releases nothing.
  /// </summary>
  public Emitter.DistributionTable release() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_release(swigCPtr);
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.DistributionTable_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// rp is passed by handle; a null rp becomes a zero handle.
  /// </summary>
  public void swap(DistributionTable rp) {
    agxSWIGPINVOKE.DistributionTable_swap(swigCPtr, DistributionTable.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addModel(Emitter.DistributionModel model) {
    agxSWIGPINVOKE.DistributionTable_addModel(swigCPtr, Emitter.DistributionModel.getCPtr(model));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper is non-owning, so disposing it does not free the native vector.
  /// </summary>
  public DistributionModelRefVector getModels() {
    DistributionModelRefVector ret = new DistributionModelRefVector(agxSWIGPINVOKE.DistributionTable_getModels(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer.
  /// </summary>
  public Emitter.DistributionModel getRandomModel() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_getRandomModel(swigCPtr);
    Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSeed(uint seed) {
    agxSWIGPINVOKE.DistributionTable_setSeed(swigCPtr, seed);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double calculateTotalWeight() {
    double ret = agxSWIGPINVOKE.DistributionTable_calculateTotalWeight(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProbabilityQuantity(Emitter.Quantity quantity) {
    // The enum travels as an int; getProbabilityQuantity casts the native int back, and C# allows
    // that cast even for a value with no named Quantity member.
    agxSWIGPINVOKE.DistributionTable_setProbabilityQuantity(swigCPtr, (int)quantity);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Emitter.Quantity getProbabilityQuantity() {
    int ret = agxSWIGPINVOKE.DistributionTable_getProbabilityQuantity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (Emitter.Quantity)ret;
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer; the result does not own its object.
  /// </summary>
  public Emitter.DistributionTable fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Emitter.DistributionTable ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionTable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Serializable view is non-owning and becomes null for a zero pointer.
  /// </summary>
  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.DistributionTable_getUuid(swigCPtr);
    // Here the pending-exception check runs before any wrapper is created, so a failed call does
    // not take an object from the pool.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != global::System.IntPtr.Zero)
    {
        // The Uuid wrapper is reused from the shared pool and then pointed at cPtr with ownership,
        // so the caller's Uuid owns that native object.
        ret = (Uuid)agx.Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.DistributionTable_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.DistributionTable_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is stored natively; getEnableSerialization reads it back.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.DistributionTable_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.DistributionTable_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.DistributionTable_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The IntPtr overloads pass ptr through unchanged to the native reference calls.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.DistributionTable_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.DistributionTable_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.DistributionTable_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispose calls this overload when isReferencedClass reports true.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.DistributionTable_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the count from the native object on every call; nothing is cached in this wrapper.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.DistributionTable_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isFinished reports the state that setFinished sets, both held natively.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.DistributionTable_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.DistributionTable_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is kept natively and read back by getEnableUuidGeneration.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.DistributionTable_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.DistributionTable_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
