/*
 * Holds a native reference to an IterativeProjectedConeFriction and exposes both the reference
 * operations (assign, compare, get, release, swap, clear) and the friction-model calls made
 * through it. Every method passes swigCPtr, with the handles of any arguments, to a matching
 * agxSWIGPINVOKE entry point and then rethrows a pending native exception, so a native error
 * reaches the caller after the call returns. Native objects handed back are wrapped with ownership
 * false, and zero pointers come back as null except from __ref__. Equality and hashing look
 * through the reference to the referenced object.
 */
namespace agx {

  using System;
  using System.Runtime.InteropServices;

  public class IterativeProjectedConeFrictionRef : agx.CSBase , IDisposable {
    /// <summary>
    /// Address of the native reference object itself, not of the friction model it refers to; get()
    /// resolves the latter.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose releases the native reference; wrappers returned by Assign are built
    /// with false and so never release it.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Used with ownership true by the public constructors and with false by Assign.
    /// </summary>
    public IterativeProjectedConeFrictionRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(IterativeProjectedConeFrictionRef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the referenced object's address, calling native code through get() each time; this
    /// matches Equals, so two references to one friction model share a hash.
    /// </summary>
    public override int GetHashCode() {
      return IterativeProjectedConeFriction.getCPtr(get()).Handle.GetHashCode();
    }

    /// <summary>
    /// Compares referenced objects, not references. Example: refs a and b with different handles
    /// whose get() both yield address P are equal; two empty refs both resolve through
    /// getCPtr(null) to a zero handle and are equal too. A non-Ref argument falls back to
    /// base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      IterativeProjectedConeFrictionRef rp = rhs as IterativeProjectedConeFrictionRef;
      if(rp == null)return base.Equals(rhs);
      return (IterativeProjectedConeFriction.getCPtr(get()).Handle == IterativeProjectedConeFriction.getCPtr(rp.get()).Handle);
    }
    public static bool operator ==(IterativeProjectedConeFrictionRef o1, IterativeProjectedConeFrictionRef o2) {
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    public static bool operator !=(IterativeProjectedConeFrictionRef o1, IterativeProjectedConeFrictionRef o2) {
      return !(o1 == o2);
    }
    ~IterativeProjectedConeFrictionRef() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// When isReferencedClass() holds, the owned path calls this class's unreference(); otherwise
    /// it calls delete_IterativeProjectedConeFrictionRef. The flag is cleared first, so the release
    /// happens at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {
              // Returns without zeroing swigCPtr when unreference faults.
              return;
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_IterativeProjectedConeFrictionRef(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Builds an owned native reference with no target given.
    /// </summary>
    public IterativeProjectedConeFrictionRef() : this(agxSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds an owned native reference from ptr; a null ptr is sent as a zero handle via getCPtr.
    /// </summary>
    public IterativeProjectedConeFrictionRef(IterativeProjectedConeFriction ptr) : this(agxSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_1(IterativeProjectedConeFriction.getCPtr(ptr)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes rp's handle to the native copy entry point; a null rp is sent as a zero handle.
    /// </summary>
    public IterativeProjectedConeFrictionRef(IterativeProjectedConeFrictionRef rp) : this(agxSWIGPINVOKE.new_IterativeProjectedConeFrictionRef__SWIG_2(IterativeProjectedConeFrictionRef.getCPtr(rp)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs native assignment on this reference with rp; the returned wrapper has ownership false,
    /// so disposing it leaves the native reference alone and this wrapper stays the owner.
    /// </summary>
    public IterativeProjectedConeFrictionRef Assign(IterativeProjectedConeFrictionRef rp) {
      IterativeProjectedConeFrictionRef ret = new IterativeProjectedConeFrictionRef(agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_Assign__SWIG_0(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the other Assign, but takes the friction model itself; null becomes a zero handle.
    /// </summary>
    public IterativeProjectedConeFrictionRef Assign(IterativeProjectedConeFriction ptr) {
      IterativeProjectedConeFrictionRef ret = new IterativeProjectedConeFrictionRef(agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_Assign__SWIG_1(swigCPtr, IterativeProjectedConeFriction.getCPtr(ptr)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike Equals, this hands the native side the two reference handles rather than the
    /// referenced objects; a null rp is sent as zero.
    /// </summary>
    public bool LessThan(IterativeProjectedConeFrictionRef rp) {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_LessThan(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike get() and __deref__, there is no zero check, so an empty reference can yield a
    /// non-null wrapper around a zero pointer.
    /// </summary>
    public IterativeProjectedConeFriction __ref__() {
      IterativeProjectedConeFriction ret = new IterativeProjectedConeFriction(agxSWIGPINVOKE.IterativeProjectedConeFrictionRef___ref__(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A zero native pointer gives null rather than a wrapper.
    /// </summary>
    public IterativeProjectedConeFriction __deref__() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef___deref__(swigCPtr);
      IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning: the wrapper is built with ownership false. Equals and GetHashCode both rely on
    /// this call.
    /// </summary>
    public IterativeProjectedConeFriction get() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_get(swigCPtr);
      IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Not() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_Not(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_isValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapped like get(): ownership false, and null for a zero pointer.
    /// </summary>
    public IterativeProjectedConeFriction release() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_release(swigCPtr);
      IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void forceClear() {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_forceClear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// One native call with both handles; a null rp is passed as a zero handle.
    /// </summary>
    public void swap(IterativeProjectedConeFrictionRef rp) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_swap(swigCPtr, IterativeProjectedConeFrictionRef.getCPtr(rp));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The flag is stored natively; getEnableDirectExactConeProjection reads it back from there,
    /// not from a managed field.
    /// </summary>
    public void setEnableDirectExactConeProjection(bool enable) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setEnableDirectExactConeProjection(swigCPtr, enable);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool getEnableDirectExactConeProjection() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableDirectExactConeProjection(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The enum goes over as its int value and getSolveType casts the native int back, so both
    /// sides must keep the same numbering.
    /// </summary>
    public void setSolveType(agx.FrictionModel.SolveType solveType) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setSolveType(swigCPtr, (int)solveType);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.FrictionModel.SolveType getSolveType() {
      agx.FrictionModel.SolveType ret = (agx.FrictionModel.SolveType)agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getSolveType(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The raw native mask as an int; getEnableCallbackMask sends one FrictionCallbackType as int
    /// and returns the native answer.
    /// </summary>
    public int getCallbackMask() {
      int ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getCallbackMask(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableCallbackMask(agx.FrictionModel.FrictionCallbackType mask) {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableCallbackMask(swigCPtr, (int)mask);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Geometries pass by handle, and null becomes zero; point, normal and depth go in as given.
    /// ret_u and ret_v are passed by ref so the native call can write the two tangent vectors into
    /// the caller's variables.
    /// </summary>
    public void calculateTangentPlane(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, agx.Vec3 point, agx.Vec3 normal, double depth, ref agx.Vec3 ret_u, ref agx.Vec3 ret_v) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_calculateTangentPlane(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, ref ret_u, ref ret_v);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool needsNlmcpCallbacks() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_needsNlmcpCallbacks(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasCustomContactImplementation() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_hasCustomContactImplementation(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards the contact and simulation handles; a null argument is sent as a zero handle.
    /// </summary>
    public void matchForCustomContactImplementation(agxCollide.GeometryContact geometryContact, agxSDK.Simulation simulation) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_matchForCustomContactImplementation(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact), agxSDK.Simulation.getCPtr(simulation));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each as... method asks the native side for the referenced object as one friction-model type.
    /// It returns null on a zero pointer and otherwise a wrapper built with ownership false.
    /// </summary>
    public FrictionModel asFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asFrictionModel(swigCPtr);
      FrictionModel ret = (cPtr == IntPtr.Zero) ? null : new FrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public BoxFrictionModel asBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asBoxFrictionModel(swigCPtr);
      BoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new BoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ScaleBoxFrictionModel asScaleBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asScaleBoxFrictionModel(swigCPtr);
      ScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ScaleBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IterativeProjectedConeFriction asIterativeProjectedConeFriction() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asIterativeProjectedConeFriction(swigCPtr);
      IterativeProjectedConeFriction ret = (cPtr == IntPtr.Zero) ? null : new IterativeProjectedConeFriction(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedBoxFrictionModel asOrientedBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedBoxFrictionModel(swigCPtr);
      OrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedScaleBoxFrictionModel asOrientedScaleBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedScaleBoxFrictionModel(swigCPtr);
      OrientedScaleBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedScaleBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OrientedIterativeProjectedConeFrictionModel asOrientedIterativeProjectedConeFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asOrientedIterativeProjectedConeFrictionModel(swigCPtr);
      OrientedIterativeProjectedConeFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new OrientedIterativeProjectedConeFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ConstantNormalForceOrientedBoxFrictionModel asConstantNormalForceOrientedBoxFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asConstantNormalForceOrientedBoxFrictionModel(swigCPtr);
      ConstantNormalForceOrientedBoxFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new ConstantNormalForceOrientedBoxFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DirectMultiTangentsFrictionModel asDirectMultiTangentsFrictionModel() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_asDirectMultiTangentsFrictionModel(swigCPtr);
      DirectMultiTangentsFrictionModel ret = (cPtr == IntPtr.Zero) ? null : new DirectMultiTangentsFrictionModel(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// reference and unreference each come in two forms: one passes ptr straight to native code,
    /// one does not. Dispose relies on the parameterless unreference() for referenced classes.
    /// </summary>
    public void reference(IntPtr ptr) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_reference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reference() {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_reference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unreference(IntPtr ptr) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_unreference__SWIG_0(swigCPtr, ptr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void unreference() {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_unreference__SWIG_1(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Read from native state on each call; the wrapper keeps no count.
    /// </summary>
    public int getReferenceCount() {
      int ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getReferenceCount(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwarded as is; isFinished reads the state back from native code.
    /// </summary>
    public void setFinished() {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isFinished() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_isFinished(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The pending-exception check runs before a Uuid is taken from the pool, so a native failure
    /// does not consume a pooled object; a zero pointer gives null.
    /// </summary>
    public agx.Uuid getUuid() {
      IntPtr cPtr = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getUuid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Uuid ret = null;
      if (cPtr != IntPtr.Zero) {
        ret = agx.Uuid.GetObjectPool().GetItem();
        // Passing true gives the pooled Uuid ownership of the native object, unlike the
        // friction-model wrappers above, which are built with ownership false.
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    /// <summary>
    /// The Uuid goes over by handle; null becomes a zero handle.
    /// </summary>
    public void setUuid(agx.Uuid uuid) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Marked obsolete, so callers are warned at build time; the call still forwards to native code
    /// and returns its value unchanged.
    /// </summary>
    [Obsolete("Deprecated API.")]
    public uint getIndex() {
      uint ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getIndex(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Deprecated toggle; the flag goes to native code as is, and getEnableSerialization reads it
    /// back from there.
    /// </summary>
    [Obsolete("Deprecated API.")]
    public void setEnableSerialization(bool flag) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setEnableSerialization(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    [Obsolete("Deprecated API.")]
    public bool getEnableSerialization() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableSerialization(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Also deprecated; the flag is forwarded and read back by getEnableUuidGeneration.
    /// </summary>
    [Obsolete("Deprecated API.")]
    public void setEnableUuidGeneration(bool flag) {
      agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_setEnableUuidGeneration(swigCPtr, flag);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    [Obsolete("Deprecated API.")]
    public bool getEnableUuidGeneration() {
      bool ret = agxSWIGPINVOKE.IterativeProjectedConeFrictionRef_getEnableUuidGeneration(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
