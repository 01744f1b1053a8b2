/*
 * Holds a counted reference to a native scale-box friction model and forwards almost every call
 * through agxSWIGPINVOKE on its handle. Methods that return the model, or one of its typed views,
 * wrap the returned pointer in a fresh, non-owning managed object. Disposing such a returned
 * wrapper therefore does not release the model; this reference stays responsible for the count.
 * After each native call, a pending native exception is rethrown in managed code. Dispose releases
 * the reference once and then leaves a zero handle, so a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// Reference-counted handle to a ScaleBoxFrictionModel; equality and hashing follow the address of
/// the model the native handle points to, not the managed wrapper.
/// </summary>
public class ScaleBoxFrictionModelRef : CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native reference object. It is cleared on the first
  /// release, so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native reference. The wrappers returned by
  /// Assign pass false.
  /// </summary>
  public ScaleBoxFrictionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ScaleBoxFrictionModelRef obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight to the native calls
    // without a managed null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the address of the model, not of the reference object. When the reference is empty,
    // get() returns null and getCPtr turns that into a zero handle, so every empty reference
    // hashes alike. This matches how Equals treats them.
    return ScaleBoxFrictionModel.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var rhsRef = rhs as ScaleBoxFrictionModelRef;
    if (rhsRef != null) {
      // Two wrappers are equal when their native handles point to the same model, even if created
      // separately.
      return (ScaleBoxFrictionModel.getCPtr(get()).Handle == ScaleBoxFrictionModel.getCPtr(rhsRef.get()).Handle);
    }  else {
      // Anything that is not a ScaleBoxFrictionModelRef, including null, falls through to the base
      // comparison.
      return base.Equals(rhs);
    }
  }

  public static bool operator==(ScaleBoxFrictionModelRef o1, ScaleBoxFrictionModelRef o2) {
    // A null left side is compared by reference only, because calling Equals on it would throw. So
    // null == null is true, and null == x is false even when x is empty.
    if (Object.ReferenceEquals(o1, null)) return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ScaleBoxFrictionModelRef o1, ScaleBoxFrictionModelRef o2) {
    return !(o1 == o2);
  }

  ~ScaleBoxFrictionModelRef() {
    // Finalizer path: disposing is false, but the release still runs if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose prevents a second pass through
    // Dispose(false) later.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership before unreference means that a failure inside the call still
          // leaves the wrapper marked as released.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // This pointer has been deleted elsewhere
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Not reference counted: the native reference object itself is deleted instead.
        agxSWIGPINVOKE.delete_ScaleBoxFrictionModelRef(swigCPtr);
      }
      // With a zero handle and ownership cleared, any later Dispose skips both branches.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native reference that this wrapper owns.
  /// </summary>
  public ScaleBoxFrictionModelRef() : this(agxSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Points a new owned reference at the given model. A null model is passed as a zero handle.
  /// </summary>
  public ScaleBoxFrictionModelRef(ScaleBoxFrictionModel ptr) : this(agxSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_1(ScaleBoxFrictionModel.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned reference from rp's handle. A null rp is passed as a zero handle.
  /// </summary>
  public ScaleBoxFrictionModelRef(ScaleBoxFrictionModelRef rp) : this(agxSWIGPINVOKE.new_ScaleBoxFrictionModelRef__SWIG_2(ScaleBoxFrictionModelRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScaleBoxFrictionModelRef Assign(ScaleBoxFrictionModelRef rp) {
    // The returned wrapper does not own its pointer, so disposing it releases nothing. This object
    // keeps its own ownership.
    ScaleBoxFrictionModelRef ret = new ScaleBoxFrictionModelRef(agxSWIGPINVOKE.ScaleBoxFrictionModelRef_Assign__SWIG_0(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModelRef Assign(ScaleBoxFrictionModel ptr) {
    ScaleBoxFrictionModelRef ret = new ScaleBoxFrictionModelRef(agxSWIGPINVOKE.ScaleBoxFrictionModelRef_Assign__SWIG_1(swigCPtr, ScaleBoxFrictionModel.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(ScaleBoxFrictionModelRef rp) {
    // The ordering is decided on the native side. Equals and GetHashCode, by contrast, compare
    // model addresses.
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_LessThan(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel __ref__() {
    // Unlike get, this wraps the pointer without a zero check. The result never owns the model.
    ScaleBoxFrictionModel ret = new ScaleBoxFrictionModel(agxSWIGPINVOKE.ScaleBoxFrictionModelRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef___deref__(swigCPtr);
    // A zero pointer becomes null. Otherwise a new non-owning wrapper is built on each call.
    ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel get() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_get(swigCPtr);
    // Each call builds a new non-owning wrapper, so two calls return different wrapper objects. To
    // compare, use the references or their handles, as Equals does.
    ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel release() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_release(swigCPtr);
    // As with get, the model comes back in a non-owning wrapper, or as null when the native side
    // returns a zero pointer.
    ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(ScaleBoxFrictionModelRef rp) {
    // A null rp is passed to the native swap as a zero handle.
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_swap(swigCPtr, ScaleBoxFrictionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSolveType(FrictionModel.SolveType solveType) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionModel.SolveType getSolveType() {
    // The enum crosses as its int value and is cast back here. A native value outside the enum
    // still comes back as that number typed as SolveType.
    FrictionModel.SolveType ret = (FrictionModel.SolveType)agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCallbackMask() {
    int ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getCallbackMask(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCallbackMask(FrictionModel.FrictionCallbackType mask) {
    // The flag enum is passed as an int, so combined flags reach the native check as a single
    // value.
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getEnableCallbackMask(swigCPtr, (int)mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
    // ret_u and ret_v are passed by ref, so the native call can write the two tangent vectors into
    // the caller's variables.
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needsNlmcpCallbacks() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_needsNlmcpCallbacks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCustomContactImplementation() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_hasCustomContactImplementation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void matchForCustomContactImplementation(agxCollide.GeometryContact geometryContact, agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_matchForCustomContactImplementation(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact), agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionModel asFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asFrictionModel(swigCPtr);
    // Each as... view wraps the returned pointer without ownership and gives null for a zero
    // pointer. Callers should check for null before use.
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asBoxFrictionModel(swigCPtr);
    BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
    ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
    IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
    OrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    OrientedScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    OrientedIterativeProjectedConeFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    ConstantNormalForceOrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DirectMultiTangentsFrictionModel asDirectMultiTangentsFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_asDirectMultiTangentsFrictionModel(swigCPtr);
    DirectMultiTangentsFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new DirectMultiTangentsFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    // These change the count on the native side without touching swigCMemOwn, so Dispose still
    // releases its own reference as usual.
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getUuid(swigCPtr);
    // The pending exception is checked before a pooled Uuid is taken, so a failed call leaves the
    // pool untouched.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      // Unlike the other getters, this marks the pooled Uuid as the owner of its pointer (true).
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(Uuid uuid) {
    // A null uuid is passed as a zero handle.
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.ScaleBoxFrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.ScaleBoxFrictionModelRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
