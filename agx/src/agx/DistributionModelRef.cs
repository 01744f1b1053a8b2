/*
 * Wraps a native reference-counting handle to an emitter DistributionModel so managed code can
 * hold, compare and release it. Each instance keeps the native address in swigCPtr and an
 * ownership flag in swigCMemOwn. Constructors that allocate native memory set the flag, while
 * wrappers returned by accessors such as get or Assign do not. Every method forwards to a native
 * entry point in agxSWIGPINVOKE, then checks for a pending native exception and rethrows it on the
 * managed side. Disposal, whether explicit or from the finalizer, releases the native handle only
 * when this wrapper owns it.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class DistributionModelRef : CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle, wrapped in HandleRef so this object stays alive until a native
  /// call that takes it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting or unreferencing the native handle; Dispose
  /// clears it before doing either.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every other constructor chains to this one, and the caller decides ownership. Wrapping
  /// IntPtr.Zero is accepted here.
  /// </summary>
  public DistributionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native methods that receive a null argument get a null
  /// pointer instead of a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(DistributionModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native address without touching the ownership flag and without releasing the
  /// previous address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the held DistributionModel, obtained through get, to match Equals, which
  /// compares that same address. Two distinct wrappers around one model therefore hash alike.
  /// </summary>
  public override int GetHashCode() {
    return agx.Emitter.DistributionModel.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Arguments that are not a DistributionModelRef, including null, fall back to the base class
  /// equality.
  /// </summary>
  public override bool Equals(object rhs) {
    DistributionModelRef other = rhs as DistributionModelRef;
    if (other == null) {
      return base.Equals(rhs);
    }
    // Each side calls get, which crosses into native code, so every comparison makes two native
    // calls.
    return agx.Emitter.DistributionModel.getCPtr(get()).Handle == agx.Emitter.DistributionModel.getCPtr(other.get()).Handle;
  }

  /// <summary>
  /// Casting to object keeps this operator from recursing into itself. Two nulls are equal, and a
  /// null left side against a non-null right side is unequal.
  /// </summary>
  public static bool operator ==(DistributionModelRef o1, DistributionModelRef o2) {
    if ((object)o1 == null) {
      return (object)o2 == null;
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(DistributionModelRef o1, DistributionModelRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DistributionModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes disposal with any other code that locks on this instance.
  /// isReferencedClass from CSBase picks the branch: one deletes the native handle object, the
  /// other decrements its reference count.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing ownership before the native call means a repeated Dispose sees the flag false
          // and does nothing.
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_DistributionModelRef(swigCPtr);
          // Zeroing the address makes later getCPtr calls pass a null pointer.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from this native call is caught and dropped, so disposal
            // does not throw it.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
    }
  }

  /// <summary>
  /// Creates an empty native handle owned by this wrapper. The pending-exception check runs after
  /// the chained constructor has already stored the pointer.
  /// </summary>
  public DistributionModelRef() : this(agxSWIGPINVOKE.new_DistributionModelRef__SWIG_0(), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Wraps the given model in a new owned handle; a null model reaches native code as a zero
  /// pointer.
  /// </summary>
  public DistributionModelRef(agx.Emitter.DistributionModel ptr) : this(agxSWIGPINVOKE.new_DistributionModelRef__SWIG_1(agx.Emitter.DistributionModel.getCPtr(ptr)), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Copy constructor: native code builds a second handle from rp, and this wrapper owns that new
  /// handle.
  /// </summary>
  public DistributionModelRef(DistributionModelRef rp) : this(agxSWIGPINVOKE.new_DistributionModelRef__SWIG_2(DistributionModelRef.getCPtr(rp)), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Assigns rp into this handle natively and returns a non-owning wrapper around the address
  /// native code hands back, so disposing the result frees nothing.
  /// </summary>
  public DistributionModelRef Assign(DistributionModelRef rp) {
    DistributionModelRef ret = new DistributionModelRef(agxSWIGPINVOKE.DistributionModelRef_Assign__SWIG_0(swigCPtr, DistributionModelRef.getCPtr(rp)), false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DistributionModelRef Assign(agx.Emitter.DistributionModel ptr) {
    DistributionModelRef ret = new DistributionModelRef(agxSWIGPINVOKE.DistributionModelRef_Assign__SWIG_1(swigCPtr, agx.Emitter.DistributionModel.getCPtr(ptr)), false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively; only the boolean result comes back.
  /// </summary>
  public bool LessThan(DistributionModelRef rp) {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_LessThan(swigCPtr, DistributionModelRef.getCPtr(rp));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get, this makes no zero check, so the returned wrapper may hold IntPtr.Zero.
  /// </summary>
  public agx.Emitter.DistributionModel __ref__() {
    agx.Emitter.DistributionModel ret = new agx.Emitter.DistributionModel(agxSWIGPINVOKE.DistributionModelRef___ref__(swigCPtr), false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer, and otherwise a non-owning model
  /// wrapper.
  /// </summary>
  public agx.Emitter.DistributionModel __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef___deref__(swigCPtr);
    agx.Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter.DistributionModel(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned model wrapper does not own the model. GetHashCode and Equals both rely on this
  /// call.
  /// </summary>
  public agx.Emitter.DistributionModel get() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_get(swigCPtr);
    agx.Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter.DistributionModel(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the result of the native negation on the handle.
  /// </summary>
  public bool Not() {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_Not(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_isValid(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the model as a non-owning wrapper, or null on a zero pointer.
  /// </summary>
  public agx.Emitter.DistributionModel release() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_release(swigCPtr);
    agx.Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter.DistributionModel(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.DistributionModelRef_forceClear(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges contents with rp natively. Both managed wrappers keep their own addresses and
  /// ownership flags.
  /// </summary>
  public void swap(DistributionModelRef rp) {
    agxSWIGPINVOKE.DistributionModelRef_swap(swigCPtr, DistributionModelRef.getCPtr(rp));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This accessor and those below it forward straight through the handle to native code; the
  /// values and their units come from there.
  /// </summary>
  public void setProbabilityWeight(double weight) {
    agxSWIGPINVOKE.DistributionModelRef_setProbabilityWeight(swigCPtr, weight);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getProbabilityWeight() {
    double ret = agxSWIGPINVOKE.DistributionModelRef_getProbabilityWeight(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getActivationCount() {
    ulong ret = agxSWIGPINVOKE.DistributionModelRef_getActivationCount(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxSWIGPINVOKE.DistributionModelRef_getVolume(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.DistributionModelRef_getMass(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// create and asSerializable return non-owning Serializable wrappers, or null for a zero pointer.
  /// </summary>
  public Serializable create() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_create(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null obj is passed as a zero pointer, and a zero result becomes null.
  /// </summary>
  public agx.Emitter.DistributionModel fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    agx.Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new agx.Emitter.DistributionModel(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the pending-exception check runs before a pooled Uuid is taken, so a failed call does not
  /// draw from the pool. The pooled object is then reconfigured to own the returned native pointer.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.DistributionModelRef_getIndex(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.DistributionModelRef_getClassName(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.DistributionModelRef_setEnableSerialization(swigCPtr, flag);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.DistributionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_getEnableSerialization(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reference and unreference adjust the native reference count. Dispose calls the parameterless
  /// unreference when isReferencedClass is true.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.DistributionModelRef_reference__SWIG_0(swigCPtr, ptr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.DistributionModelRef_reference__SWIG_1(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.DistributionModelRef_unreference__SWIG_0(swigCPtr, ptr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.DistributionModelRef_unreference__SWIG_1(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports the native count that the reference and unreference calls adjust.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.DistributionModelRef_getReferenceCount(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.DistributionModelRef_setFinished(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_isFinished(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.DistributionModelRef_setEnableUuidGeneration(swigCPtr, flag);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.DistributionModelRef_getEnableUuidGeneration(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
