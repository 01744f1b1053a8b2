/*
 * Wraps a native holder that counts references to a BoxFrictionModel, so managed code can create,
 * copy, reassign, swap and release holders and reach the held model. Model operations such as
 * calculateNormalForce, solve type, callback masks, reference counts, Uuid and serialization flags
 * go through the holder to native code. Model wrappers from get, release, __deref__ and the as*
 * casts never own the model, while constructors and disposal manage the holder itself. Each call
 * rethrows any exception the native side left pending.
 */
namespace agx {

using System;

/// <summary>
/// Reference pointer class for class BoxFrictionModel which keeps track of add reference and
/// unreference when the last active reference is removed.
/// </summary>
public class BoxFrictionModelRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Address of the native holder, not of the model; the model address comes from get().
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must release the holder; the wrappers returned by Assign carry false.
  /// </summary>
  protected bool swigCMemOwn;

  public BoxFrictionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null holder maps to a zero handle, so null arguments reach native code as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(BoxFrictionModelRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without releasing the old holder or changing ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Equality and hashing compare the addresses of the models the holders point to. Two holders of
  /// the same model are equal even when they are separate native holders.
  /// </summary>
  public override int GetHashCode() {
    // get() builds a fresh non-owning wrapper on each call; an empty holder yields null, which
    // getCPtr maps to a zero handle, so all empty holders hash alike and compare equal.
    return BoxFrictionModel.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    BoxFrictionModelRef s = rhs as BoxFrictionModelRef;
    if (s != null)
      return BoxFrictionModel.getCPtr(get()).Handle == BoxFrictionModel.getCPtr(s.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Two nulls compare equal; otherwise Equals decides.
  /// </summary>
  public static bool operator==(BoxFrictionModelRef o1, BoxFrictionModelRef o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(BoxFrictionModelRef o1, BoxFrictionModelRef o2) {
    return !(o1==o2);
  }

  /// <summary>
  /// The finalizer passes false; Dispose() passes true and suppresses finalization so that release
  /// happens once.
  /// </summary>
  ~BoxFrictionModelRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, an owned holder is unreferenced or deleted, and ownership is cleared first so
  /// that a later call skips the release. An AccessViolationException from unreference is
  /// swallowed. The handle is zeroed even for non-owning wrappers, so later calls pass a null
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
		lock(this) {
		if (isReferencedClass()) {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				try {unreference();} catch (AccessViolationException) {}
			}
		} else {
			if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
				swigCMemOwn = false;
				agxSWIGPINVOKE.delete_BoxFrictionModelRef(swigCPtr);
			}
		}
		swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
		}
	}

  /// <summary>
  /// Creates an owned, empty holder; the pending-exception check runs after the wrapper exists.
  /// </summary>
  public BoxFrictionModelRef() : this(agxSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned holder around ptr; a null ptr reaches native code as a zero pointer.
  /// </summary>
  public BoxFrictionModelRef(agx.BoxFrictionModel ptr) : this(agxSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_1(BoxFrictionModel.getCPtr(ptr)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a second native holder from rp; because equality compares models, the two wrappers are
  /// then equal under Equals.
  /// </summary>
  public BoxFrictionModelRef(agx.BoxFrictionModelRef rp) : this(agxSWIGPINVOKE.new_BoxFrictionModelRef__SWIG_2(agx.BoxFrictionModelRef.getCPtr(rp)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads reassign this holder natively and return a wrapper that does not own its
  /// pointer, so disposing the result releases nothing.
  /// </summary>
  public BoxFrictionModelRef Assign(agx.BoxFrictionModelRef rp) {
    BoxFrictionModelRef ret = new BoxFrictionModelRef(agxSWIGPINVOKE.BoxFrictionModelRef_Assign__SWIG_0(swigCPtr, BoxFrictionModelRef.getCPtr(rp)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModelRef Assign(agx.BoxFrictionModel ptr) {
    BoxFrictionModelRef ret = new BoxFrictionModelRef(agxSWIGPINVOKE.BoxFrictionModelRef_Assign__SWIG_1(swigCPtr, BoxFrictionModel.getCPtr(ptr)), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is decided natively; Equals and GetHashCode do not consult it.
  /// </summary>
  public bool LessThan(agx.BoxFrictionModelRef rp) {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_LessThan(swigCPtr, agx.BoxFrictionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__ wraps the returned pointer without a zero check, so an empty holder gives a non-null
  /// wrapper over a zero pointer; __deref__, get and release return null in that case.
  /// </summary>
  public BoxFrictionModel __ref__() {
    BoxFrictionModel ret = new BoxFrictionModel(agxSWIGPINVOKE.BoxFrictionModelRef___ref__(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModel __deref__() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef___deref__(swigCPtr);
    BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, so two calls give distinct managed objects for one
  /// model.
  /// </summary>
  public BoxFrictionModel get() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_get(swigCPtr);
    BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_Not(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_isValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned model wrapper does not own the model, so disposing it frees nothing.
  /// </summary>
  public BoxFrictionModel release() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_release(swigCPtr);
    BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSWIGPINVOKE.BoxFrictionModelRef_forceClear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the contents of the two native holders; the managed wrappers keep their handles, so
  /// afterwards their Equals results follow the swapped models.
  /// </summary>
  public void swap(agx.BoxFrictionModelRef rp) {
    agxSWIGPINVOKE.BoxFrictionModelRef_swap(swigCPtr, agx.BoxFrictionModelRef.getCPtr(rp));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards contact point, normal, depth, time step and point count through the holder; null
  /// geometries reach native code as zero pointers.
  /// </summary>
  public double calculateNormalForce(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, agx.Vec3 point, agx.Vec3 normal, double depth, double dt, uint numPoints) {
    double ret = agxSWIGPINVOKE.BoxFrictionModelRef_calculateNormalForce(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as an int; getSolveType casts the returned int back, so a number with no
  /// matching member gives an unnamed enum value, not an error.
  /// </summary>
  public void setSolveType(agx.FrictionModel.SolveType solveType) {
    agxSWIGPINVOKE.BoxFrictionModelRef_setSolveType(swigCPtr, (int)solveType);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FrictionModel.SolveType getSolveType() {
    FrictionModel.SolveType ret = (FrictionModel.SolveType)agxSWIGPINVOKE.BoxFrictionModelRef_getSolveType(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mask is a raw int; getEnableCallbackMask passes one FrictionCallbackType as its int value.
  /// </summary>
  public int getCallbackMask() {
    int ret = agxSWIGPINVOKE.BoxFrictionModelRef_getCallbackMask(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableCallbackMask(agx.FrictionModel.FrictionCallbackType mask) {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_getEnableCallbackMask(swigCPtr, (int)mask);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The tangent directions come back through ret_u and ret_v, passed by ref, so their incoming
  /// values also reach native code.
  /// </summary>
  public void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, agx.Vec3 point, agx.Vec3 normal, double depth, ref agx.Vec3 ret_u, ref agx.Vec3 ret_v) {
    agxSWIGPINVOKE.BoxFrictionModelRef_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool needsNlmcpCallbacks() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_needsNlmcpCallbacks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCustomContactImplementation() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_hasCustomContactImplementation(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void matchForCustomContactImplementation(agxCollide.GeometryContact geometryContact, agxSDK.Simulation simulation) {
    agxSWIGPINVOKE.BoxFrictionModelRef_matchForCustomContactImplementation(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact), agxSDK.Simulation.getCPtr(simulation));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each as* method asks native code for the held model as that type and returns null for a zero
  /// pointer; the returned wrapper never owns the model.
  /// </summary>
  public FrictionModel asFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asFrictionModel(swigCPtr);
    FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BoxFrictionModel asBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asBoxFrictionModel(swigCPtr);
    BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
    ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
    IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
    OrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
    OrientedScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
    OrientedIterativeProjectedConeFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
    ConstantNormalForceOrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DirectMultiTangentsFrictionModel asDirectMultiTangentsFrictionModel() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_asDirectMultiTangentsFrictionModel(swigCPtr);
    DirectMultiTangentsFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new DirectMultiTangentsFrictionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The IntPtr overloads pass ptr through unchanged; this wrapper neither checks nor owns it.
  /// </summary>
  public void reference(System.IntPtr ptr) {
    agxSWIGPINVOKE.BoxFrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSWIGPINVOKE.BoxFrictionModelRef_reference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(System.IntPtr ptr) {
    agxSWIGPINVOKE.BoxFrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSWIGPINVOKE.BoxFrictionModelRef_unreference__SWIG_1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is read natively at call time, with no managed caching.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSWIGPINVOKE.BoxFrictionModelRef_getReferenceCount(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The finished state is kept natively; isFinished reads it back through the holder.
  /// </summary>
  public void setFinished() {
    agxSWIGPINVOKE.BoxFrictionModelRef_setFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_isFinished(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other methods, this one runs the pending-exception check before building the
  /// result, so no pooled object is taken when the native call failed. A non-zero pointer goes into
  /// an object from Uuid's pool via ReconfigurePooledObject with true; a zero pointer gives null.
  /// </summary>
  public Uuid getUuid() {
    IntPtr cPtr = agxSWIGPINVOKE.BoxFrictionModelRef_getUuid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// A null uuid reaches native code as a zero pointer.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxSWIGPINVOKE.BoxFrictionModelRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getIndex() {
    uint ret = agxSWIGPINVOKE.BoxFrictionModelRef_getIndex(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The serialization and Uuid-generation flags are plain native setters and getters, so each get
  /// shows the latest value set through any holder of the same native state.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSWIGPINVOKE.BoxFrictionModelRef_setEnableSerialization(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_getEnableSerialization(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSWIGPINVOKE.BoxFrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSWIGPINVOKE.BoxFrictionModelRef_getEnableUuidGeneration(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
