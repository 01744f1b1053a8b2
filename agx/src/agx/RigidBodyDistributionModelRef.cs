/*
 * Wraps a native reference-counting pointer to a rigid-body emitter distribution model, exposing
 * pointer operations such as assign, compare, get, release, swap and clear. It also forwards the
 * model's own members, including the body template, probability weight, mass, volume,
 * serialization flags, UUID and reference count. Each call passes swigCPtr to an agxSWIGPINVOKE
 * entry point and rethrows any pending native exception. Equality and hashing follow the address
 * of the model pointed at, not the wrapper, so two wrappers holding the same model compare equal.
 * Constructors create owning wrappers released by Dispose or the finalizer, while objects handed
 * back by methods are mostly non-owning views.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class RigidBodyDistributionModelRef : CSBase, IDisposable {
  /// <summary>
  /// Handle to the native pointer object itself, not to the model it points at.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native pointer; Dispose clears it first so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the handle and ownership exactly as given. Methods in this class build wrappers with
  /// false, making them views that never delete the native pointer.
  /// </summary>
  public RigidBodyDistributionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyDistributionModelRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address returned through get(). An empty pointer makes get() return null, so it
  /// hashes as IntPtr.Zero, matching Equals, where two empty pointers are equal.
  /// </summary>
  public override int GetHashCode() {
    return RigidBodyEmitter.DistributionModel.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers around the same model M both resolve to M's address and are equal.
  /// Anything that is not this wrapper type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    RigidBodyDistributionModelRef rhsCast = rhs as RigidBodyDistributionModelRef;
    if (rhsCast != null)
      return RigidBodyEmitter.DistributionModel.getCPtr(get()).Handle == RigidBodyEmitter.DistributionModel.getCPtr(rhsCast.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// A null left operand is handled here because o1.Equals would throw on it. A null right operand
  /// reaches Equals, where the cast fails and base.Equals decides.
  /// </summary>
  public static bool operator ==(RigidBodyDistributionModelRef o1, RigidBodyDistributionModelRef o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(RigidBodyDistributionModelRef o1, RigidBodyDistributionModelRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same release work for either value.
  /// </summary>
  ~RigidBodyDistributionModelRef() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed after the release so the finalizer cannot run Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock. For a reference-counted class it calls this class's own unreference();
  /// otherwise delete_RigidBodyDistributionModelRef destroys the native pointer. Either path runs
  /// only when the wrapper owns a non-zero handle, and ownership is cleared beforehand.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {
              // Failed to call unreference due to an unmanaged memory has been overwritten.
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_RigidBodyDistributionModelRef(swigCPtr);
      }
      // Zeroing the handle makes later calls on a disposed wrapper pass a null handle instead of a
      // released address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new, empty native pointer owned by this wrapper.
  /// </summary>
  public RigidBodyDistributionModelRef() : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native pointer aimed at an existing model; a null model arrives as a zero
  /// handle.
  /// </summary>
  public RigidBodyDistributionModelRef(RigidBodyEmitter.DistributionModel ptr) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRef__SWIG_1(RigidBodyEmitter.DistributionModel.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owning native pointer to the same model as rp.
  /// </summary>
  public RigidBodyDistributionModelRef(RigidBodyDistributionModelRef rp) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRef__SWIG_2(RigidBodyDistributionModelRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes what this native pointer points at. The returned wrapper is built with ownership
  /// false, so disposing it leaves the native pointer untouched.
  /// </summary>
  public RigidBodyDistributionModelRef Assign(RigidBodyDistributionModelRef rp) {
    RigidBodyDistributionModelRef ret = new RigidBodyDistributionModelRef(agxSWIGPINVOKE.RigidBodyDistributionModelRef_Assign__SWIG_0(swigCPtr, RigidBodyDistributionModelRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyDistributionModelRef Assign(RigidBodyEmitter.DistributionModel ptr) {
    RigidBodyDistributionModelRef ret = new RigidBodyDistributionModelRef(agxSWIGPINVOKE.RigidBodyDistributionModelRef_Assign__SWIG_1(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided entirely on the native side and is not consulted by Equals or
  /// GetHashCode.
  /// </summary>
  public bool LessThan(RigidBodyDistributionModelRef rp) {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_LessThan(swigCPtr, RigidBodyDistributionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this always builds a wrapper even when the native address is zero.
  /// </summary>
  public RigidBodyEmitter.DistributionModel __ref__() {
    RigidBodyEmitter.DistributionModel ret = new RigidBodyEmitter.DistributionModel(agxSWIGPINVOKE.RigidBodyDistributionModelRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyEmitter.DistributionModel __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef___deref__(swigCPtr);
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so compare results through their handles, as Equals
  /// does, rather than by reference identity. A zero address gives null.
  /// </summary>
  public RigidBodyEmitter.DistributionModel get() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_get(swigCPtr);
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The detached model comes back as a non-owning wrapper, or null when the native call returns a
  /// zero address.
  /// </summary>
  public RigidBodyEmitter.DistributionModel release() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_release(swigCPtr);
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the targets on the native side; both managed wrappers keep their own handles.
  /// </summary>
  public void swap(RigidBodyDistributionModelRef rp) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_swap(swigCPtr, RigidBodyDistributionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pooled like getRigidBody in the attachment wrapper: ownership false, null on a zero pointer,
  /// and the pending check before the pool is used.
  /// </summary>
  public RigidBody getBodyTemplate() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getBodyTemplate(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != System.IntPtr.Zero) {
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr,false);
    }
    return ret;
  }

  public ObserverFrame getPlacementObserver() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getPlacementObserver(swigCPtr);
    ObserverFrame ret = (cPtr == IntPtr.Zero) ? null : new ObserverFrame(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setProbabilityWeight(double weight) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_setProbabilityWeight(swigCPtr, weight);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getProbabilityWeight() {
    double ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getProbabilityWeight(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as an unsigned 64-bit value.
  /// </summary>
  public ulong getActivationCount() {
    ulong ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getActivationCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getVolume(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getMass() {
    double ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getMass(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable create() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_create(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the general Emitter.DistributionModel type rather than the rigid-body one; null on a
  /// zero pointer.
  /// </summary>
  public Emitter.DistributionModel fromSerializable(Serializable obj) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_fromSerializable(swigCPtr, Serializable.getCPtr(obj));
    Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Serializable asSerializable() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_asSerializable(swigCPtr);
    Serializable ret = (cPtr == IntPtr.Zero) ? null : new Serializable(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getBodyTemplate, the pooled Uuid wrapper is reconfigured with ownership true, so it
  /// becomes responsible for releasing the native object it receives.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
        ret = Uuid.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr,true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getClassName(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(Uuid uuid) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The raw pointer goes to the native side unchanged, with no HandleRef to keep a managed owner
  /// alive during the call.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This parameterless overload is the one Dispose calls when releasing a reference-counted
  /// object.
  /// </summary>
  public void unreference() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read natively each time, so it reflects references held by native code as well as
  /// by wrappers.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
