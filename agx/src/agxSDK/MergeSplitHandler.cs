/*
 * Exposes a native merge-split handler to managed code. Each wrapped operation turns its arguments
 * into native handles or UTF-8 bytes, calls the matching agxSDKSWIGPINVOKE entry point, and then
 * rethrows any exception the native side left pending. Static members act only on the body,
 * geometry, constraint or Wire they are given. Instance members go through the handle in swigCPtr,
 * so they need a handler that has not been disposed. Returned objects are wrapped without
 * ownership unless built with true, and a zero native pointer comes back as null.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from agx.Referenced, so the lifetime of the native object is tied to a reference count
/// and to the swigCMemOwn flag inherited from the base wrapper.
/// </summary>
public class MergeSplitHandler : agx.Referenced {
  /// <summary>
  /// Handle to the native handler, typed for this class rather than the base. HandleRef keeps this
  /// wrapper reachable for the duration of each P/Invoke call that receives it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the pointer after MergeSplitHandler_SWIGUpcast converts it to the base
  /// type, while this class keeps the unconverted pointer. cMemoryOwn decides whether Dispose will
  /// release the native object.
  /// </summary>
  public MergeSplitHandler(global::System.IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MergeSplitHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a handler to native calls. A null argument becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(MergeSplitHandler obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to a different native object. The own handle is replaced first, then the
  /// base receives the upcast form of the same pointer, so the two views stay consistent.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.MergeSplitHandler_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls on one wrapper are serialized.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Release happens only when this wrapper owns the native object and still holds a non-zero
        // handle. A non-owning wrapper, such as one returned by getProperties, is never released
        // here.
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          // The ownership flag is cleared before unreference, so a second Dispose finds
          // swigCMemOwn false and skips the release.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // Types that are not reference counted cannot be destroyed from here. An owning wrapper of
        // such a type gets an exception instead of a release.
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed for either outcome above, before the base dispose runs.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup keyed by the rigid body. The result is wrapped with ownership false, so
  /// disposing it never frees the native properties. A zero pointer from native yields null.
  /// </summary>
  public static MergeSplitProperties getOrCreateProperties(agx.RigidBody rb) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_0(agx.RigidBody.getCPtr(rb));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    // Native exceptions cannot cross the P/Invoke boundary directly. They are recorded as pending
    // and thrown here, after the call returns, and the same check follows every native call in
    // this class.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getOrCreateProperties, this variant may return null, which happens whenever the native
  /// call yields a zero pointer.
  /// </summary>
  public static MergeSplitProperties getProperties(agx.RigidBody rb) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_0(agx.RigidBody.getCPtr(rb));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Geometry overload of the same lookup. It uses its own entry point and follows the same null
  /// and ownership rules as the rigid body version.
  /// </summary>
  public static MergeSplitProperties getOrCreateProperties(agxCollide.Geometry geometry) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_1(agxCollide.Geometry.getCPtr(geometry));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MergeSplitProperties getProperties(agxCollide.Geometry geometry) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_2(agxCollide.Geometry.getCPtr(geometry));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constraint overload. A null constraint is passed as a zero handle through
  /// agx.Constraint.getCPtr.
  /// </summary>
  public static MergeSplitProperties getOrCreateProperties(agx.Constraint constraint) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_2(agx.Constraint.getCPtr(constraint));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MergeSplitProperties getProperties(agx.Constraint constraint) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_4(agx.Constraint.getCPtr(constraint));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that takes the ConstraintImplementation directly rather than the agx.Constraint that
  /// wraps it.
  /// </summary>
  public static MergeSplitProperties getOrCreateProperties(agx.ConstraintImplementation constraint) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_3(agx.ConstraintImplementation.getCPtr(constraint));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MergeSplitProperties getProperties(agx.ConstraintImplementation constraint) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_6(agx.ConstraintImplementation.getCPtr(constraint));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for an evmeTor.Wire, which is passed by its native handle.
  /// </summary>
  public static MergeSplitProperties getOrCreateProperties(evmeTor.Wire wire) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getOrCreateProperties__SWIG_4(evmeTor.Wire.getCPtr(wire));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MergeSplitProperties getProperties(evmeTor.Wire wire) {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getProperties__SWIG_8(evmeTor.Wire.getCPtr(wire));
    MergeSplitProperties ret = (swigPtr == global::System.IntPtr.Zero) ? null : new MergeSplitProperties(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, with nothing returned. The source and destination handles are passed in that order, so
  /// swapping the arguments reverses the direction of the transfer.
  /// </summary>
  public static void transferProperties(agxCollide.Geometry source, agxCollide.Geometry destination) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_0(agxCollide.Geometry.getCPtr(source), agxCollide.Geometry.getCPtr(destination));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void transferProperties(agx.RigidBody source, agx.RigidBody destination) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_1(agx.RigidBody.getCPtr(source), agx.RigidBody.getCPtr(destination));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mixed-type transfer from a Wire to a rigid body. A separate overload below handles a Wire and
  /// a constraint.
  /// </summary>
  public static void transferProperties(evmeTor.Wire wire, agx.RigidBody rb) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_2(evmeTor.Wire.getCPtr(wire), agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void transferProperties(evmeTor.Wire wire, agx.Constraint constraint) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_transferProperties__SWIG_3(evmeTor.Wire.getCPtr(wire), agx.Constraint.getCPtr(constraint));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static query on the body alone. No handler instance is involved, so it needs no live
  /// MergeSplitHandler.
  /// </summary>
  public static bool isMergedByHandler(agx.RigidBody rb) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_isMergedByHandler(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed only by the body. The bool returned comes straight from the native call.
  /// </summary>
  public static bool split(agx.RigidBody rb) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_split(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance setters and getters from here on act on the native handler through swigCPtr. Each
  /// setter has a matching get method that reads the same native flag.
  /// </summary>
  public void setEnable(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnable(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnable(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableSerialization(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Global switches come as a combined flag plus separate merge and split flags. Each has its own
  /// native entry point.
  /// </summary>
  public void setEnableGlobalMergeSplit(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalMergeSplit(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableGlobalMergeSplit() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalMergeSplit(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableGlobalMerge(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalMerge(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableGlobalMerge() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalMerge(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableGlobalSplit(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableGlobalSplit(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableGlobalSplit() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableGlobalSplit(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSplitOnSeparation(bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableSplitOnSeparation(swigCPtr, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSplitOnSeparation() {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableSplitOnSeparation(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Four overloads cover every mix of string and uint group identifiers. Each mix maps to a
  /// distinct native overload, indexed __SWIG_0 to __SWIG_3.
  /// </summary>
  public void setEnableMergePair(string group1, string group2, bool enable) {
    // Group names are converted to UTF-8 byte arrays before the call, so a name with non-ASCII
    // characters reaches native code as UTF-8 rather than as a marshalled UTF-16 string.
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2), enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableMergePair(uint group1, uint group2, bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_1(swigCPtr, group1, group2, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableMergePair(uint group1, string group2, bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_2(swigCPtr, group1, agx.agxSWIG.StringToUtf8Bytes(group2), enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableMergePair(string group1, uint group2, bool enable) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setEnableMergePair__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), group2, enable);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getters mirror the four setter overloads one for one, with the same string-to-UTF-8
  /// conversion.
  /// </summary>
  public bool getEnableMergePair(string group1, string group2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_0(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), agx.agxSWIG.StringToUtf8Bytes(group2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableMergePair(uint group1, uint group2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_1(swigCPtr, group1, group2);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableMergePair(uint group1, string group2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_2(swigCPtr, group1, agx.agxSWIG.StringToUtf8Bytes(group2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getEnableMergePair(string group1, uint group2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_getEnableMergePair__SWIG_3(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(group1), group2);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The algorithm is passed by native handle. The bool returned comes straight from the native
  /// call.
  /// </summary>
  public bool add(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm mergeSplitAlgorithm) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_add(swigCPtr, SWIGTYPE_p_agxSDK__MergeSplitAlgorithm.getCPtr(mergeSplitAlgorithm));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool remove(SWIGTYPE_p_agxSDK__MergeSplitAlgorithm mergeSplitAlgorithm) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_remove(swigCPtr, SWIGTYPE_p_agxSDK__MergeSplitAlgorithm.getCPtr(mergeSplitAlgorithm));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an algorithm collection wrapper built with ownership true, so disposing it releases
  /// the native vector it was handed.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t getAlgorithms() {
    SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t ret = new SWIGTYPE_p_agx__VectorT_agxSDK__MergeSplitAlgorithmRef_t(agxSDKSWIGPINVOKE.MergeSplitHandler_getAlgorithms(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership false, unlike getAlgorithms, so disposing the returned wrapper leaves the
  /// native vector untouched.
  /// </summary>
  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t getMergedBodies() {
    SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t ret = new SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(agxSDKSWIGPINVOKE.MergeSplitHandler_getMergedBodies(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Instance merge driven by an EdgeInteraction, passed by native handle. The bool returned comes
  /// straight from the native call.
  /// </summary>
  public bool merge(agx.MergedBody.EdgeInteraction edgeInteraction) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_merge(swigCPtr, agx.MergedBody.EdgeInteraction.getCPtr(edgeInteraction));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The MergedBodyRef is wrapped with ownership true, so the managed reference holds its native
  /// counterpart until it is disposed.
  /// </summary>
  public agx.MergedBodyRef createMergedBody() {
    agx.MergedBodyRef ret = new agx.MergedBodyRef(agxSDKSWIGPINVOKE.MergeSplitHandler_createMergedBody(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an existing MergedBody to the handler by native handle.
  /// </summary>
  public void registerMergedBody(agx.MergedBody mergedBody) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_registerMergedBody(swigCPtr, agx.MergedBody.getCPtr(mergedBody));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, so the thresholds object belongs to the native handler and is
  /// not freed when this wrapper is disposed. A zero pointer yields null.
  /// </summary>
  public GeometryContactMergeSplitThresholds getGlobalContactThresholds() {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getGlobalContactThresholds(swigCPtr);
    GeometryContactMergeSplitThresholds ret = (swigPtr == global::System.IntPtr.Zero) ? null : new GeometryContactMergeSplitThresholds(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintMergeSplitThresholds getGlobalConstraintThresholds() {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getGlobalConstraintThresholds(swigCPtr);
    ConstraintMergeSplitThresholds ret = (swigPtr == global::System.IntPtr.Zero) ? null : new ConstraintMergeSplitThresholds(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireMergeSplitThresholds getGlobalWireThresholds() {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getGlobalWireThresholds(swigCPtr);
    WireMergeSplitThresholds ret = (swigPtr == global::System.IntPtr.Zero) ? null : new WireMergeSplitThresholds(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Rigid body form of the merge query, using the body handles alone.
  /// </summary>
  public bool mayMerge(agx.RigidBody rb1, agx.RigidBody rb2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb1), agx.RigidBody.getCPtr(rb2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool mayMerge(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant that also takes a MergeSplitProperties for each body. Each is paired with the body
  /// before it: rb1 with p1, rb2 with p2.
  /// </summary>
  public bool mayMerge(agx.RigidBody rb1, MergeSplitProperties p1, agx.RigidBody rb2, MergeSplitProperties p2) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_mayMerge__SWIG_2(swigCPtr, agx.RigidBody.getCPtr(rb1), MergeSplitProperties.getCPtr(p1), agx.RigidBody.getCPtr(rb2), MergeSplitProperties.getCPtr(p2));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Split query for one body. The overload below adds an explicit properties argument.
  /// </summary>
  public bool maySplit(agx.RigidBody rb) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_maySplit__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool maySplit(agx.RigidBody rb, MergeSplitProperties properties) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_maySplit__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(rb), MergeSplitProperties.getCPtr(properties));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Merge and split queries that take only a properties object and no body.
  /// </summary>
  public bool mayMergeProperties(MergeSplitProperties properties) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_mayMergeProperties(swigCPtr, MergeSplitProperties.getCPtr(properties));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool maySplitProperties(MergeSplitProperties properties) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_maySplitProperties(swigCPtr, MergeSplitProperties.getCPtr(properties));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper around the simulation the native handler reports, or null when it reports
  /// none.
  /// </summary>
  public Simulation getSimulation() {
    global::System.IntPtr swigPtr = agxSDKSWIGPINVOKE.MergeSplitHandler_getSimulation(swigCPtr);
    Simulation ret = (swigPtr == global::System.IntPtr.Zero) ? null : new Simulation(swigPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the group-name methods, filename is handed to the native call without the explicit
  /// UTF-8 conversion. The bool result comes straight from native.
  /// </summary>
  public bool writeConnectivityGraph(string filename) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_writeConnectivityGraph(swigCPtr, filename);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static get and set pair for a per-body flag. Both take only the body handle, not a handler
  /// instance.
  /// </summary>
  public static bool isMergedGranulate(agx.RigidBody rb) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_isMergedGranulate(agx.RigidBody.getCPtr(rb));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setIsMergedGranulate(agx.RigidBody rb, bool flag) {
    agxSDKSWIGPINVOKE.MergeSplitHandler_setIsMergedGranulate(agx.RigidBody.getCPtr(rb), flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual, so a subclass can override it. The base implementation forwards to the
  /// native postIntegrate of this handler.
  /// </summary>
  public virtual void postIntegrate() {
    agxSDKSWIGPINVOKE.MergeSplitHandler_postIntegrate(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a thresholds object and an algorithm callback, both by native handle. The bool result
  /// comes straight from native.
  /// </summary>
  public bool isDefault(MergeSplitThresholds thresholds, SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback callback) {
    bool ret = agxSDKSWIGPINVOKE.MergeSplitHandler_isDefault(swigCPtr, MergeSplitThresholds.getCPtr(thresholds), SWIGTYPE_p_agxSDK__MergeSplitAlgorithm__Callback.getCPtr(callback));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
