/*
 * Wraps a native pointer to a RenderData so managed code can hold it, compare it and dispose of
 * it, and passes the render-data accessors through to the native object. Each method hands
 * swigCPtr, this wrapper's native address, to the matching agxCollideSWIGPINVOKE entry point. Most
 * methods then check SWIGPendingException and rethrow any pending native error before they return.
 * Objects returned by pointer, such as RenderData, RenderMaterial and the vectors, are wrapped
 * with cMemoryOwn false, so disposing them frees nothing native. The public constructors create
 * wrappers that own their native object, and their disposal releases it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class RenterDataRef : global::agx.CSBase, System.IDisposable {
  /// <summary>
  /// Holds the native address. Wrapping it in a HandleRef keeps this wrapper reachable for the
  /// length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must still release the native object. Dispose clears it before releasing,
  /// so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public RenterDataRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenterDataRef obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // raising a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Swaps in a new address without releasing the old object and without changing swigCMemOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the address of the pointed-to RenderData, not this wrapper's own address, which keeps
    // it consistent with Equals. Each call makes a native get() call.
    return RenderData.getCPtr(get()).Handle.GetHashCode();
  }
  /// <summary>
  /// Equality is identity of the native address. Two separate wrappers over the same pointer are
  /// equal, and GetHashCode hashes the address of the same pointed-to item to stay consistent.
  /// </summary>
  public override bool Equals(object rhs) {
    // For any object that is not a RenterDataRef, `as` yields null, and the method falls back to
    // base equality.
    RenterDataRef o = rhs as RenterDataRef;
    if (o != null)
      return (RenderData.getCPtr(get()).Handle == RenderData.getCPtr(o.get()).Handle);
    else
      return base.Equals(rhs);
  }
  public static bool operator==(RenterDataRef o1, RenterDataRef o2) {
    // Casting to object keeps this null test from recursing into the operator. Two nulls are
    // equal, and null against a wrapper is unequal; otherwise the result comes from Equals.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }
  public static bool operator!=(RenterDataRef o1, RenterDataRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false. Dispose(bool) never reads that flag, so both paths do the same
  /// release.
  /// </summary>
  ~RenterDataRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running a second time once release has happened.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises concurrent Dispose calls, so the ownership flag is tested and cleared exactly
    // once.
    lock(this) {
      // Picks how ownership is given up: one branch drops a native reference, the other deletes
      // the native wrapper outright.
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Any AccessViolationException from unreference is caught and ignored, so Dispose still
          // returns normally. swigCPtr keeps its address in this branch.
          try{unreference();}catch(System.AccessViolationException){}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Deletes the native wrapper, then zeroes the handle so that getCPtr passes a null
          // pointer afterwards.
          agxCollideSWIGPINVOKE.delete_RenterDataRef(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

      }
    }
  }

  /// <summary>
  /// Creates a new empty native reference and owns it. A pending native error is thrown after the
  /// base constructor has already stored the pointer.
  /// </summary>
  public RenterDataRef() : this(agxCollideSWIGPINVOKE.new_RenterDataRef__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native reference to ptr. A null ptr is passed through as a zero handle.
  /// </summary>
  public RenterDataRef(RenderData ptr) : this(agxCollideSWIGPINVOKE.new_RenterDataRef__SWIG_1(RenderData.getCPtr(ptr)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native reference aimed at the same target as rp, so the two then compare
  /// equal through Equals.
  /// </summary>
  public RenterDataRef(RenterDataRef rp) : this(agxCollideSWIGPINVOKE.new_RenterDataRef__SWIG_2(RenterDataRef.getCPtr(rp)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenterDataRef Assign(RenterDataRef rp) {
    // The returned wrapper does not own its pointer, so disposing it leaves this reference and its
    // target untouched.
    RenterDataRef ret = new RenterDataRef(agxCollideSWIGPINVOKE.RenterDataRef_Assign__SWIG_0(swigCPtr, RenterDataRef.getCPtr(rp)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenterDataRef Assign(RenderData ptr) {
    RenterDataRef ret = new RenterDataRef(agxCollideSWIGPINVOKE.RenterDataRef_Assign__SWIG_1(swigCPtr, RenderData.getCPtr(ptr)), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(RenterDataRef rp) {
    // The ordering is decided entirely on the native side, using both references' addresses.
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_LessThan(swigCPtr, RenterDataRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData __ref__() {
    // Always wraps the returned pointer, even when it is zero, unlike __deref__ and get, which map
    // zero to null.
    RenderData ret = new RenderData(agxCollideSWIGPINVOKE.RenterDataRef___ref__(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData __deref__() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef___deref__(swigCPtr);
    // A zero native pointer becomes null rather than a wrapper around address zero.
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData get() {
    // Returns null when the reference is empty. Equals and GetHashCode both build on this call.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_get(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_Not(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_isValid(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData release() {
    // The RenderData the native side hands back is wrapped without ownership, and a zero pointer
    // gives null.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_release(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxCollideSWIGPINVOKE.RenterDataRef_forceClear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(RenterDataRef rp) {
    // Exchanges targets on the native side. Equality for both wrappers follows the new targets at
    // once, because Equals reads them live.
    agxCollideSWIGPINVOKE.RenterDataRef_swap(swigCPtr, RenterDataRef.getCPtr(rp));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRenderMaterial(RenderMaterial renderMaterial) {
    // Passes only the material's native address. A null material becomes a zero handle.
    agxCollideSWIGPINVOKE.RenterDataRef_setRenderMaterial(swigCPtr, RenderMaterial.getCPtr(renderMaterial));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderMaterial getRenderMaterial() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_getRenderMaterial(swigCPtr);
    // A zero pointer gives null; otherwise the wrapper does not own the material.
    RenderMaterial ret = (cPtr == IntPtr.Zero) ? null : new RenderMaterial(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasRenderMaterial() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_hasRenderMaterial(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVertexArray(agx.Vec3Vector vertices) {
    // The vector goes across by native address, and this wrapper does not take ownership of it.
    agxCollideSWIGPINVOKE.RenterDataRef_setVertexArray(swigCPtr, agx.Vec3Vector.getCPtr(vertices));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getVertexArray() {
    // Wrapped without ownership and without a zero check, so the result is never null.
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenterDataRef_getVertexArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIndexArray(agx.UInt32Vector indices, RenderData.Mode mode) {
    // The mode crosses as its int value. getMode casts the native int back without checking it
    // against the defined values.
    agxCollideSWIGPINVOKE.RenterDataRef_setIndexArray(swigCPtr, agx.UInt32Vector.getCPtr(indices), (int)mode);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.UInt32Vector getIndexArray() {
    agx.UInt32Vector ret = new agx.UInt32Vector(agxCollideSWIGPINVOKE.RenterDataRef_getIndexArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormalArray(agx.Vec3Vector normals) {
    agxCollideSWIGPINVOKE.RenterDataRef_setNormalArray(swigCPtr, agx.Vec3Vector.getCPtr(normals));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3Vector getNormalArray() {
    agx.Vec3Vector ret = new agx.Vec3Vector(agxCollideSWIGPINVOKE.RenterDataRef_getNormalArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the texture-coordinate vector by native address, like the other array setters.
  /// </summary>
  public void setTexCoordArray(agx.Vec2Vector texCoords) {
    agxCollideSWIGPINVOKE.RenterDataRef_setTexCoordArray(swigCPtr, agx.Vec2Vector.getCPtr(texCoords));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec2Vector getTexCoordArray() {
    agx.Vec2Vector ret = new agx.Vec2Vector(agxCollideSWIGPINVOKE.RenterDataRef_getTexCoordArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorArray(agx.Vec4Vector color) {
    agxCollideSWIGPINVOKE.RenterDataRef_setColorArray(swigCPtr, agx.Vec4Vector.getCPtr(color));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec4Vector getColorArray() {
    // Like the other array getters, this gives back a non-owning wrapper with no null check.
    agx.Vec4Vector ret = new agx.Vec4Vector(agxCollideSWIGPINVOKE.RenterDataRef_getColorArray__SWIG_0(swigCPtr), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData.Mode getMode() {
    // Whatever int comes back is cast straight to RenderData.Mode.
    RenderData.Mode ret = (RenderData.Mode)agxCollideSWIGPINVOKE.RenterDataRef_getMode(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShouldRender(bool shouldRender) {
    agxCollideSWIGPINVOKE.RenterDataRef_setShouldRender(swigCPtr, shouldRender);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getShouldRender() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_getShouldRender(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData clone() {
    // The native copy is wrapped with cMemoryOwn false, so disposing this wrapper does not free
    // it.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_clone(swigCPtr);
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderData fromSerializable(SWIGTYPE_p_agxStream__Serializable obj) {
    // Zero maps to null; otherwise the result is a non-owning RenderData wrapper.
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_fromSerializable(swigCPtr, SWIGTYPE_p_agxStream__Serializable.getCPtr(obj));
    RenderData ret = (cPtr == IntPtr.Zero) ? null : new RenderData(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_agxStream__Serializable asSerializable() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_asSerializable(swigCPtr);
    // The serializable view is wrapped without ownership, and zero gives null.
    SWIGTYPE_p_agxStream__Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agxStream__Serializable(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCollideSWIGPINVOKE.RenterDataRef_getUuid(swigCPtr);
    // The pending-error check comes before taking an item from the pool, so an error leaves the
    // pool untouched.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // The pooled Uuid is reconfigured with ownership true, so disposing it releases the native
      // value that was returned.
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCollideSWIGPINVOKE.RenterDataRef_getIndex(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The string is marshalled from native memory as part of the call's return value.
    string ret = agxCollideSWIGPINVOKE.RenterDataRef_getClassName(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCollideSWIGPINVOKE.RenterDataRef_setEnableSerialization(swigCPtr, flag);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    // Only the native address of uuid is passed. A null uuid becomes a zero handle.
    agxCollideSWIGPINVOKE.RenterDataRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_getEnableSerialization(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reference(IntPtr ptr) {
    // This method and the reference-counting and flag calls below it skip the pending-exception
    // check that the other methods make.
    agxCollideSWIGPINVOKE.RenterDataRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCollideSWIGPINVOKE.RenterDataRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCollideSWIGPINVOKE.RenterDataRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    // Dispose calls this parameterless form when isReferencedClass reports true.
    agxCollideSWIGPINVOKE.RenterDataRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Reads the native count as it stands at the moment of the call.
    int ret = agxCollideSWIGPINVOKE.RenterDataRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    // Sets a native finished flag, which isFinished reads back.
    agxCollideSWIGPINVOKE.RenterDataRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // Forwards the flag to the native object, and getEnableUuidGeneration reads it back.
    agxCollideSWIGPINVOKE.RenterDataRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCollideSWIGPINVOKE.RenterDataRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
