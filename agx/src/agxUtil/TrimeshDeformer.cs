/*
 * Exposes a native step-event listener that deforms a triangle mesh. Each call forwards swigCPtr
 * to a native entry point in agxUtilSWIGPINVOKE and then rethrows any exception the native side
 * left pending. Both the public and the protected constructor create and own the native object,
 * then connect director delegates so that native virtual calls such as pre, post or last reach C#
 * overrides. SwigDerivedClassHasMethod decides by reflection, method by method, whether a subclass
 * overrides it. The director setup and the last and removeNotification wrappers share that check.
 * The protected properties read and write native fields directly and keep no managed copy.
 */
namespace agxUtil {
using System;
using System.Runtime.InteropServices;

public class TrimeshDeformer : agxSDK.StepEventListener {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast function, while this class
  /// keeps the original. Each level therefore holds a pointer of its own native type. Ownership is
  /// tracked by the base through cMemoryOwn.
  /// </summary>
  public TrimeshDeformer(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.TrimeshDeformer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null deformer yields a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TrimeshDeformer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be replaced together: this level gets cPtr and the base gets its upcast.
  /// Otherwise the two levels would refer to different native objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.TrimeshDeformer_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Ownership is cleared before any release, so a second call does nothing native.
  /// Reference-counted objects are unreferenced, and an access violation there is swallowed.
  /// Otherwise an owning wrapper throws MethodAccessException, and on that path the handle is not
  /// zeroed and the base is not disposed. On the normal path the handle is zeroed first, then the
  /// base disposes its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
	      try {
            unreference();
	      } catch (System.AccessViolationException) {}
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native deformer for this mesh and geometry and owns it. The exception check runs
  /// before the director setup, so a failed construction connects no delegates. SwigDirectorConnect
  /// relies on swigCPtr, which the chained constructor has already set.
  /// </summary>
  public TrimeshDeformer(agxCollide.Trimesh trimesh, agxCollide.Geometry trimeshGeometry) : this(agxUtilSWIGPINVOKE.new_TrimeshDeformer__SWIG_0(agxCollide.Trimesh.getCPtr(trimesh), agxCollide.Geometry.getCPtr(trimeshGeometry)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public bool activateDualFrameInterapolation(agx.Frame interpolationFrame1, agx.Frame interpolationFrame2, agx.Vec3 localMeshDir) {
    bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_activateDualFrameInterapolation(swigCPtr, agx.Frame.getCPtr(interpolationFrame1), agx.Frame.getCPtr(interpolationFrame2), localMeshDir);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void activateLocalOffsetInterpolation() {
    agxUtilSWIGPINVOKE.TrimeshDeformer_activateLocalOffsetInterpolation(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native result. The next overload omits relativePosition and calls a different
  /// native entry point.
  /// </summary>
  public bool addLocalDeformation(agx.RigidBody relativeBody, agx.RigidBody body, double offsetReach, double fullOffsetPercent, agx.Vec3 relativePosition) {
    bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_addLocalDeformation__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(relativeBody), agx.RigidBody.getCPtr(body), offsetReach, fullOffsetPercent, relativePosition);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addLocalDeformation(agx.RigidBody relativeBody, agx.RigidBody body, double offsetReach, double fullOffsetPercent) {
    bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_addLocalDeformation__SWIG_1(swigCPtr, agx.RigidBody.getCPtr(relativeBody), agx.RigidBody.getCPtr(body), offsetReach, fullOffsetPercent);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void update() {
    agxUtilSWIGPINVOKE.TrimeshDeformer_update(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When a subclass overrides last, a call to base.last from it must run the native
  /// TrimeshDeformer::last directly. Going through the virtual native entry would dispatch through
  /// the director back into the override and recurse. Without an override, the virtual native entry
  /// is called.
  /// </summary>
  public override void last(double arg0) {
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12)) agxUtilSWIGPINVOKE.TrimeshDeformer_lastSwigExplicitTrimeshDeformer(swigCPtr, arg0); else agxUtilSWIGPINVOKE.TrimeshDeformer_last(swigCPtr, arg0);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native pointer is zero. Otherwise it takes a wrapper from the Geometry
  /// object pool and points it at the native object without ownership (false).
  /// </summary>
  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_getGeometry(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Follows the same pooled, non-owning pattern as getGeometry, here for the trimesh.
  /// </summary>
  public agxCollide.Trimesh getTrimesh() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_getTrimesh(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Trimesh ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Trimesh.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool isValid() {
    bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_isValid(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUpdateCollisionGeometry(bool enable) {
    agxUtilSWIGPINVOKE.TrimeshDeformer_setEnableUpdateCollisionGeometry(swigCPtr, enable);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUpdateCollisionGeometry() {
    bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_getEnableUpdateCollisionGeometry(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateCollisionGeometry() {
    agxUtilSWIGPINVOKE.TrimeshDeformer_updateCollisionGeometry(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Protected default constructor for subclasses. Like the public constructor, it owns the new
  /// native object and connects the director after the exception check.
  /// </summary>
  protected TrimeshDeformer() : this(agxUtilSWIGPINVOKE.new_TrimeshDeformer__SWIG_1(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  protected void setOwner(ParallelTrimeshDeformer deformer) {
    agxUtilSWIGPINVOKE.TrimeshDeformer_setOwner(swigCPtr, ParallelTrimeshDeformer.getCPtr(deformer));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same override check as last, with swigMethodTypes8 (no parameters). This keeps base
  /// calls from a managed override from being dispatched back into that override.
  /// </summary>
  protected virtual void removeNotification() {
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8)) agxUtilSWIGPINVOKE.TrimeshDeformer_removeNotificationSwigExplicitTrimeshDeformer(swigCPtr); else agxUtilSWIGPINVOKE.TrimeshDeformer_removeNotification(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  protected void updateDualFrameInterpolation() {
    agxUtilSWIGPINVOKE.TrimeshDeformer_updateDualFrameInterpolation(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The offset wrapper is opaque, and its getCPtr passes a null offset as a zero handle.
  /// </summary>
  protected void updateLocalOffset(SWIGTYPE_p_agx__ref_ptrT_agxUtil__BodyLocalOffset_t offset) {
    agxUtilSWIGPINVOKE.TrimeshDeformer_updateLocalOffset(swigCPtr, SWIGTYPE_p_agx__ref_ptrT_agxUtil__BodyLocalOffset_t.getCPtr(offset));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every access crosses into native code. The setter passes the handle of value. The getter
  /// builds a fresh non-owning wrapper, or null for a zero pointer, so two reads return distinct
  /// wrapper objects.
  /// </summary>
  protected SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t m_trimesh {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_trimesh_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t.getCPtr(value));
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_m_trimesh_get(swigCPtr);
      SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t(cPtr, false);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Makes the same native round trip as m_trimesh, here for the geometry observer.
  /// </summary>
  protected SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t m_trimeshGeometry {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_trimeshGeometry_set(swigCPtr, SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t.getCPtr(value));
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_m_trimeshGeometry_get(swigCPtr);
      SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(cPtr, false);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get returns a new non-owning FrameRef around the native field, or null when the native
  /// pointer is zero. The setter passes the handle of value.
  /// </summary>
  protected agx.FrameRef m_interpolationFrame1 {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_interpolationFrame1_set(swigCPtr, agx.FrameRef.getCPtr(value));
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_m_interpolationFrame1_get(swigCPtr);
      agx.FrameRef ret = (cPtr == IntPtr.Zero) ? null : new agx.FrameRef(cPtr, false);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected agx.FrameRef m_interpolationFrame2 {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_interpolationFrame2_set(swigCPtr, agx.FrameRef.getCPtr(value));
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = agxUtilSWIGPINVOKE.TrimeshDeformer_m_interpolationFrame2_get(swigCPtr);
      agx.FrameRef ret = (cPtr == IntPtr.Zero) ? null : new agx.FrameRef(cPtr, false);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The value lives only in the native object, so a change made natively shows up on the next get.
  /// </summary>
  protected double m_fullInterpolationLength {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_fullInterpolationLength_set(swigCPtr, value);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxUtilSWIGPINVOKE.TrimeshDeformer_m_fullInterpolationLength_get(swigCPtr);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected agx.Vec3 m_localMeshNormal {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_localMeshNormal_set(swigCPtr, value);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return agxUtilSWIGPINVOKE.TrimeshDeformer_m_localMeshNormal_get(swigCPtr);
    } 
  }

  protected bool m_enableUpdate {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_enableUpdate_set(swigCPtr, value);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = agxUtilSWIGPINVOKE.TrimeshDeformer_m_enableUpdate_get(swigCPtr);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  protected agx.AffineMatrix4x4 m_localFrame1VertexRotation {
    set {
      agxUtilSWIGPINVOKE.TrimeshDeformer_m_localFrame1VertexRotation_set(swigCPtr, value);
      if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      return agxUtilSWIGPINVOKE.TrimeshDeformer_m_localFrame1VertexRotation_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Runs once per construction, after the native object exists. A delegate is created only for a
  /// method that a subclass overrides, so the rest stay null. All thirteen are passed to native
  /// code in index order, matching swigMethodTypes0 to 12. Keeping them in fields keeps them
  /// reachable by the garbage collector while this wrapper lives.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("printSubtree", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTrimeshDeformer_0(SwigDirectorMethodprintSubtree);
    if (SwigDerivedClassHasMethod("setContext", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTrimeshDeformer_1(SwigDirectorMethodsetContext);
    if (SwigDerivedClassHasMethod("rebind", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTrimeshDeformer_2(SwigDirectorMethodrebind);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTrimeshDeformer_3(SwigDirectorMethodaddObject__SWIG_0);
    if (SwigDerivedClassHasMethod("addObject", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTrimeshDeformer_4(SwigDirectorMethodaddObject__SWIG_1);
    if (SwigDerivedClassHasMethod("removeObject", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTrimeshDeformer_5(SwigDirectorMethodremoveObject__SWIG_0);
    if (SwigDerivedClassHasMethod("setMask", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTrimeshDeformer_6(SwigDirectorMethodsetMask);
    if (SwigDerivedClassHasMethod("addNotification", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTrimeshDeformer_7(SwigDirectorMethodaddNotification);
    if (SwigDerivedClassHasMethod("removeNotification", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTrimeshDeformer_8(SwigDirectorMethodremoveNotification);
    if (SwigDerivedClassHasMethod("preCollide", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTrimeshDeformer_9(SwigDirectorMethodpreCollide);
    if (SwigDerivedClassHasMethod("pre", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTrimeshDeformer_10(SwigDirectorMethodpre);
    if (SwigDerivedClassHasMethod("post", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTrimeshDeformer_11(SwigDirectorMethodpost);
    if (SwigDerivedClassHasMethod("last", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateTrimeshDeformer_12(SwigDirectorMethodlast);
    agxUtilSWIGPINVOKE.TrimeshDeformer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, public or not, then
  /// reports whether its declaring type lies below TrimeshDeformer. Example: for a subclass Foo
  /// that overrides last(double), DeclaringType is Foo and the result is true. On a plain
  /// TrimeshDeformer, last is declared by TrimeshDeformer itself, and IsSubclassOf returns false
  /// for the same type, so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TrimeshDeformer));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Director callbacks: native code calls these through the delegates, and each forwards to the
  /// virtual method so the managed override runs.
  /// </summary>
  private void SwigDirectorMethodprintSubtree() {
    printSubtree();
  }

  /// <summary>
  /// A native object pointer becomes a new non-owning agxObject wrapper, or null for a zero
  /// pointer, before the override sees it.
  /// </summary>
  private void SwigDirectorMethodsetContext(IntPtr context) {
    setContext((context == IntPtr.Zero) ? null : new agx.agxObject(context, false));
  }

  private void SwigDirectorMethodrebind() {
    rebind();
  }

  /// <summary>
  /// The two addObject overloads need separate delegates (3 and 4) because their native signatures
  /// differ.
  /// </summary>
  private void SwigDirectorMethodaddObject__SWIG_0(IntPtr object_, bool assignContext) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false), assignContext);
  }

  private void SwigDirectorMethodaddObject__SWIG_1(IntPtr object_) {
    addObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorMethodremoveObject__SWIG_0(IntPtr object_) {
    removeObject((object_ == IntPtr.Zero) ? null : new agx.agxObject(object_, false));
  }

  private void SwigDirectorMethodsetMask(int mask) {
    setMask(mask);
  }

  private void SwigDirectorMethodaddNotification() {
    addNotification();
  }

  private void SwigDirectorMethodremoveNotification() {
    removeNotification();
  }

  private void SwigDirectorMethodpreCollide(double time) {
    preCollide(time);
  }

  private void SwigDirectorMethodpre(double time) {
    pre(time);
  }

  private void SwigDirectorMethodpost(double time) {
    post(time);
  }

  private void SwigDirectorMethodlast(double arg0) {
    last(arg0);
  }

  /// <summary>
  /// Delegate signatures mirror the native callbacks. Object arguments arrive as raw IntPtr and are
  /// wrapped by the SwigDirectorMethod functions above.
  /// </summary>
  public delegate void SwigDelegateTrimeshDeformer_0();
  public delegate void SwigDelegateTrimeshDeformer_1(IntPtr context);
  public delegate void SwigDelegateTrimeshDeformer_2();
  public delegate void SwigDelegateTrimeshDeformer_3(IntPtr object_, bool assignContext);
  public delegate void SwigDelegateTrimeshDeformer_4(IntPtr object_);
  public delegate void SwigDelegateTrimeshDeformer_5(IntPtr object_);
  public delegate void SwigDelegateTrimeshDeformer_6(int mask);
  public delegate void SwigDelegateTrimeshDeformer_7();
  public delegate void SwigDelegateTrimeshDeformer_8();
  public delegate void SwigDelegateTrimeshDeformer_9(double time);
  public delegate void SwigDelegateTrimeshDeformer_10(double time);
  public delegate void SwigDelegateTrimeshDeformer_11(double time);
  public delegate void SwigDelegateTrimeshDeformer_12(double arg0);

  /// <summary>
  /// Each field stays null unless SwigDirectorConnect found an override for the matching method.
  /// </summary>
  private SwigDelegateTrimeshDeformer_0 swigDelegate0;
  private SwigDelegateTrimeshDeformer_1 swigDelegate1;
  private SwigDelegateTrimeshDeformer_2 swigDelegate2;
  private SwigDelegateTrimeshDeformer_3 swigDelegate3;
  private SwigDelegateTrimeshDeformer_4 swigDelegate4;
  private SwigDelegateTrimeshDeformer_5 swigDelegate5;
  private SwigDelegateTrimeshDeformer_6 swigDelegate6;
  private SwigDelegateTrimeshDeformer_7 swigDelegate7;
  private SwigDelegateTrimeshDeformer_8 swigDelegate8;
  private SwigDelegateTrimeshDeformer_9 swigDelegate9;
  private SwigDelegateTrimeshDeformer_10 swigDelegate10;
  private SwigDelegateTrimeshDeformer_11 swigDelegate11;
  private SwigDelegateTrimeshDeformer_12 swigDelegate12;

  /// <summary>
  /// Parameter types for the reflection lookup in SwigDerivedClassHasMethod. Index n belongs to
  /// swigDelegate n, and an empty array matches only a parameterless method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{  };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(agx.agxObject) };
  private static Type[] swigMethodTypes2 = new Type[]{  };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(agx.agxObject), typeof(bool) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(agx.agxObject) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(agx.agxObject) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(int) };
  private static Type[] swigMethodTypes7 = new Type[]{  };
  private static Type[] swigMethodTypes8 = new Type[]{  };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(double) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(double) };
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(double) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(double) };
}
}
