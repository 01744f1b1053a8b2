/*
 * Wraps a native reference-counted handle to a friction model, so managed code can create, copy,
 * compare, query and release it through P/Invoke calls on agxSWIGPINVOKE. Each instance pairs the
 * native address in swigCPtr with the ownership flag swigCMemOwn. Constructors that create a
 * native handle take ownership, while the wrappers returned by Assign, get, release and the as*
 * casts do not. Calls into native code are followed by a pending-exception check, so an error
 * raised on the native side is rethrown as a managed exception. Disposal, whether explicit or from
 * the finalizer, releases the native handle at most once and then zeroes the stored address.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

  public class FrictionModelRef : agx.CSBase, IDisposable {
    /// <summary>
    /// Native address of the handle. HandleRef keeps this wrapper reachable for the garbage
    /// collector while a P/Invoke call that receives it is running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native handle. Dispose clears it
    /// before releasing, so the release runs only once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose will release it, so
    /// pass false for pointers whose lifetime is managed elsewhere.
    /// </summary>
    public FrictionModelRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Maps a null wrapper to a zero handle, so native calls receive a null pointer instead of this
    /// method dereferencing a null object.
    /// </summary>
    public static HandleRef getCPtr(FrictionModelRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Points the wrapper at a different native object without touching swigCMemOwn, so the caller
    /// must keep ownership consistent with the new pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the address of the held friction model obtained through get(), not the address of
    /// this handle. This matches Equals, so two wrappers holding the same model produce the same
    /// hash.
    /// </summary>
    public override int GetHashCode() {
      return FrictionModel.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Two handles are equal when they hold the same native friction model. For example, wrappers A
    /// and B built separately around one model compare equal even though their own native addresses
    /// differ. An argument of any other type falls back to the base comparison.
    /// </summary>
    public override bool Equals(object rhs) {
      FrictionModelRef tmpRhs = rhs as FrictionModelRef;
      if (tmpRhs == null)
      {
          return base.Equals(rhs);
      }
      return (FrictionModel.getCPtr(get()).Handle == FrictionModel.getCPtr(tmpRhs.get()).Handle);
    }

    /// <summary>
    /// Casts to object so the null test does not call this operator again. null == null is true,
    /// null against a non-null wrapper is false, and otherwise Equals decides by the held model.
    /// </summary>
    public static bool operator== (FrictionModelRef o1, FrictionModelRef o2)
    {
      return ((object)o1 == (object)null)? ((object)o2 == (object)null) : o1.Equals(o2);
    }

    public static bool operator!= (FrictionModelRef o1, FrictionModelRef o2)
    {
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs only if Dispose was never called, and releases through the same path with disposing set
    /// to false.
    /// </summary>
    ~FrictionModelRef() {
      Dispose(false);
    }

    /// <summary>
    /// Releases now and suppresses the finalizer, so the release is not attempted again during
    /// collection.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Serialized by locking on this wrapper. Referenced classes are released by decrementing the
    /// native reference count through unreference; other classes are deleted through the native
    /// delete call. In both branches the flag is cleared first, so a second call finds swigCMemOwn
    /// false and skips the release. The stored address is zeroed last, so later calls pass a null
    /// pointer.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try
            {
                unreference();
            }
            catch(System.AccessViolationException)
            {
                // Prevent an access violation being thrown as this 
                // reference count being decremented is very late which means
                // that the AGX library may have shutdown already.
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_FrictionModelRef(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates an empty native handle and owns it. The pending-exception check rethrows any native
    /// error raised during construction.
    /// </summary>
    public FrictionModelRef() : this(agxSWIGPINVOKE.new_FrictionModelRef__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning handle that holds ptr. A null ptr reaches native code as a zero pointer.
    /// </summary>
    public FrictionModelRef(FrictionModel ptr) : this(agxSWIGPINVOKE.new_FrictionModelRef__SWIG_1(FrictionModel.getCPtr(ptr)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a second owning native handle from rp. Each wrapper releases only its own handle on
    /// disposal.
    /// </summary>
    public FrictionModelRef(FrictionModelRef rp) : this(agxSWIGPINVOKE.new_FrictionModelRef__SWIG_2(FrictionModelRef.getCPtr(rp)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Makes this handle hold what rp holds, and returns a non-owning wrapper over the address that
    /// the native assignment returns, so disposing the result never releases anything.
    /// </summary>
    public FrictionModelRef Assign(FrictionModelRef rp) {
      FrictionModelRef ret = new FrictionModelRef(agxSWIGPINVOKE.FrictionModelRef_Assign__SWIG_0(swigCPtr, FrictionModelRef.getCPtr(rp)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the other overload but takes the friction model directly. The returned wrapper is
    /// likewise non-owning.
    /// </summary>
    public FrictionModelRef Assign(FrictionModel ptr) {
      FrictionModelRef ret = new FrictionModelRef(agxSWIGPINVOKE.FrictionModelRef_Assign__SWIG_1(swigCPtr, FrictionModel.getCPtr(ptr)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The ordering is decided natively. Passing null sends a zero pointer.
    /// </summary>
    public bool LessThan(FrictionModelRef rp) {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_LessThan(swigCPtr, FrictionModelRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike get, this always returns a wrapper, even when the native address is zero, so its
    /// result cannot be tested against null to detect an empty handle.
    /// </summary>
    public FrictionModel __ref__() {
      FrictionModel ret = new FrictionModel(agxSWIGPINVOKE.FrictionModelRef___ref__(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns null when the native side reports a zero address. The returned wrapper does not own
    /// the model.
    /// </summary>
    public FrictionModel __deref__() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef___deref__(swigCPtr);
      FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used by Equals and GetHashCode. Yields null for an empty handle and a non-owning wrapper
    /// otherwise.
    /// </summary>
    public FrictionModel get() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_get(swigCPtr);
      FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_Not(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_isValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is non-owning, or null for a zero address, so disposing it never frees the model.
    /// </summary>
    public FrictionModel release() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_release(swigCPtr);
      FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forceClear() {
      agxSWIGPINVOKE.FrictionModelRef_forceClear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Exchanges the held models natively. A null rp is passed as a zero pointer.
    /// </summary>
    public void swap(FrictionModelRef rp) {
      agxSWIGPINVOKE.FrictionModelRef_swap(swigCPtr, FrictionModelRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The enum crosses to native code as its integer value, and getSolveType casts the returned
    /// integer back to the same enum.
    /// </summary>
    public void setSolveType(FrictionModel.SolveType solveType) {
      agxSWIGPINVOKE.FrictionModelRef_setSolveType(swigCPtr, (int)solveType);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public FrictionModel.SolveType getSolveType() {
      FrictionModel.SolveType ret = (FrictionModel.SolveType)agxSWIGPINVOKE.FrictionModelRef_getSolveType(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getCallbackMask() {
      int ret = agxSWIGPINVOKE.FrictionModelRef_getCallbackMask(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// mask is sent as its integer value, and the answer comes from the native side.
    /// </summary>
    public bool getEnableCallbackMask(FrictionModel.FrictionCallbackType mask) {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_getEnableCallbackMask(swigCPtr, (int)mask);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The two tangent directions are written back through the ref parameters ret_u and ret_v.
    /// point, normal and depth are only passed in.
    /// </summary>
    public void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, ref Vec3 ret_u, ref Vec3 ret_v) {
      agxSWIGPINVOKE.FrictionModelRef_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool needsNlmcpCallbacks() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_needsNlmcpCallbacks(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasCustomContactImplementation() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_hasCustomContactImplementation(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void matchForCustomContactImplementation(agxCollide.GeometryContact geometryContact, agxSDK.Simulation simulation) {
      agxSWIGPINVOKE.FrictionModelRef_matchForCustomContactImplementation(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact), agxSDK.Simulation.getCPtr(simulation));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each as* cast wraps the native result without ownership and returns null when the native
    /// side answers with a zero address.
    /// </summary>
    public FrictionModel asFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asFrictionModel(swigCPtr);
      FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BoxFrictionModel asBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asBoxFrictionModel(swigCPtr);
      BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asScaleBoxFrictionModel(swigCPtr);
      ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asIterativeProjectedConeFriction(swigCPtr);
      IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asOrientedBoxFrictionModel(swigCPtr);
      OrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asOrientedScaleBoxFrictionModel(swigCPtr);
      OrientedScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
      OrientedIterativeProjectedConeFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
      ConstantNormalForceOrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DirectMultiTangentsFrictionModel asDirectMultiTangentsFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_asDirectMultiTangentsFrictionModel(swigCPtr);
      DirectMultiTangentsFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new DirectMultiTangentsFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void reference(IntPtr ptr) {
      agxSWIGPINVOKE.FrictionModelRef_reference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reference() {
      agxSWIGPINVOKE.FrictionModelRef_reference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unreference(IntPtr ptr) {
      agxSWIGPINVOKE.FrictionModelRef_unreference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Dispose calls this parameterless overload to drop the count for referenced classes, and
    /// catches an access violation from it.
    /// </summary>
    public void unreference() {
      agxSWIGPINVOKE.FrictionModelRef_unreference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public int getReferenceCount() {
      int ret = agxSWIGPINVOKE.FrictionModelRef_getReferenceCount(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFinished() {
      agxSWIGPINVOKE.FrictionModelRef_setFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isFinished() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_isFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The exception check runs before a pooled Uuid is taken, so no pool item is used when the
    /// call failed. A zero address yields null. Otherwise the pooled object is reconfigured as the
    /// owner of the returned address.
    /// </summary>
    public Uuid getUuid() {
      IntPtr cPtr = agxSWIGPINVOKE.FrictionModelRef_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      Uuid ret = null;

      if (cPtr != IntPtr.Zero)
      {
          ret = Uuid.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, true);
      }

      return ret;
    }

    public void setUuid(Uuid uuid) {
      agxSWIGPINVOKE.FrictionModelRef_setUuid(swigCPtr, Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint getIndex() {
      uint ret = agxSWIGPINVOKE.FrictionModelRef_getIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableSerialization(bool flag) {
      agxSWIGPINVOKE.FrictionModelRef_setEnableSerialization(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableSerialization() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_getEnableSerialization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setEnableUuidGeneration(bool flag) {
      agxSWIGPINVOKE.FrictionModelRef_setEnableUuidGeneration(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableUuidGeneration() {
      bool ret = agxSWIGPINVOKE.FrictionModelRef_getEnableUuidGeneration(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
