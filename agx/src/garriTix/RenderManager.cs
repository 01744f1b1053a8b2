/*
 * Wraps a native render manager for .NET: each instance keeps a HandleRef to the native object,
 * and every public method passes it to a matching garriTixSWIGPINVOKE entry point. After each
 * native call the wrapper checks SWIGPendingException and rethrows any exception the native side
 * stored, so errors surface as .NET exceptions at the call site. Methods that return proxies wrap
 * the returned pointer in a small handle class, or return null for a zero pointer. The Simulation
 * constructor creates an owning instance, and Dispose releases it through the reference-counting
 * base and zeroes the handle, so every call made after Dispose passes a null pointer.
 */
using agxSDK;
using System;
using System.Runtime.InteropServices;

namespace garriTix
{
/// <summary>
/// Derives from agx.Referenced, whose own pointer is the upcast form of the same native object;
/// this class keeps the underived pointer for its own calls.
/// </summary>
public class RenderManager : agx.Referenced {
  /// <summary>
  /// Native pointer typed as RenderManager; HandleRef ties it to this wrapper so the wrapper is not
  /// collected while a native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn true, Dispose releases the native object;
  /// with false, it does not. The base receives the upcast pointer, and this class stores the
  /// original one.
  /// </summary>
  public RenderManager(IntPtr cPtr, bool cMemoryOwn) : base(garriTixSWIGPINVOKE.RenderManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle. For a null wrapper it returns new HandleRef(null,
  /// IntPtr.Zero), so a null argument reaches native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(RenderManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer in this class and in the base, upcasting for the base, so the two never
  /// refer to different objects.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(garriTixSWIGPINVOKE.RenderManager_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper through this method cannot
  /// both release it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted object is released by dropping this wrapper's reference rather than by
      // deleting it.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          // Ownership is cleared before unreference, so a repeated Dispose finds swigCMemOwn false
          // and releases nothing more.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised during the release is caught and ignored, so
            // execution continues to the handle reset below.
            this.unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // For an owning instance that is not reference counted, ownership is cleared and then a
        // MethodAccessException is thrown. In that case the handle reset and base.Dispose below
        // are skipped.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // From here on, getCPtr returns a zero handle, and each method passes a null pointer to
      // native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base is disposed with the same disposing flag, inside the lock, after this class has
      // given up its pointer.
      base.Dispose(disposing);
    }
  }

  /**
  \brief Create a RenderManager given the Simulation which owns it
  */
  public RenderManager( Simulation sim ) : this(garriTixSWIGPINVOKE.new_RenderManager(Simulation.getCPtr(sim)), true) {
    // The owning this(...) call has already stored the returned pointer when this check runs. A
    // native construction error stored there is thrown from here.
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /**
  \brief Update all proxies according to set factory and active RenderProxies
  */
  public  void update() {
    garriTixSWIGPINVOKE.RenderManager_update(swigCPtr);
    // The same check follows every native call below. Pending reports whether the native side
    // stored an exception, and Retrieve takes it out so it is thrown before any result is used.
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null factory is passed as a zero pointer; no null check is made on the .NET side.
  /// </summary>
  public  void setProxyFactory(SWIGTYPE_p_garriTix__RenderProxyFactory factory) {
    garriTixSWIGPINVOKE.RenderManager_setProxyFactory(swigCPtr, SWIGTYPE_p_garriTix__RenderProxyFactory.getCPtr(factory));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIGTYPE_p_garriTix__RenderProxyFactory getProxyFactory() {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_getProxyFactory(swigCPtr);
    // Each call builds a new wrapper, so two calls return different objects for the same native
    // factory. A zero pointer yields null instead of a wrapper.
    SWIGTYPE_p_garriTix__RenderProxyFactory ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__RenderProxyFactory(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed unchanged. setEnable, getEnable and isEnabled each reach their own native
  /// entry point.
  /// </summary>
  public  void setEnable(bool flag) {
    garriTixSWIGPINVOKE.RenderManager_setEnable(swigCPtr, flag);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool getEnable() {
    bool ret = garriTixSWIGPINVOKE.RenderManager_getEnable(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool isEnabled() {
    bool ret = garriTixSWIGPINVOKE.RenderManager_isEnabled(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The alpha value is forwarded as given, with no range check in this method.
  /// </summary>
  public  void setAlpha(float alpha) {
    garriTixSWIGPINVOKE.RenderManager_setAlpha(swigCPtr, alpha);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  float getAlpha() {
    float ret = garriTixSWIGPINVOKE.RenderManager_getAlpha(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// disableFlags, enableFlags, isEnabledFlags and setFlags pass the uint value unchanged; no bits
  /// are checked or masked here.
  /// </summary>
  public  void disableFlags(uint flags) {
    garriTixSWIGPINVOKE.RenderManager_disableFlags(swigCPtr, flags);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void enableFlags(uint flags) {
    garriTixSWIGPINVOKE.RenderManager_enableFlags(swigCPtr, flags);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool isEnabledFlags(uint flags) {
    bool ret = garriTixSWIGPINVOKE.RenderManager_isEnabledFlags(swigCPtr, flags);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setFlags(uint flags) {
    garriTixSWIGPINVOKE.RenderManager_setFlags(swigCPtr, flags);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void updateAllProxies(SWIGTYPE_p_garriTix__RenderProxy__EventType eventType) {
    // The event type is passed by its native handle, so a null wrapper becomes a zero pointer.
    garriTixSWIGPINVOKE.RenderManager_updateAllProxies(swigCPtr, SWIGTYPE_p_garriTix__RenderProxy__EventType.getCPtr(eventType));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIGTYPE_p_garriTix__SphereProxy acquireSphere(float radius) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireSphere(swigCPtr, radius);
    // Pattern for each acquire method that returns a proxy: a zero pointer from native code gives
    // null, and any other value gives a new wrapper. The wrapper stores only the pointer and has
    // no Dispose, so nothing is released on the .NET side.
    SWIGTYPE_p_garriTix__SphereProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__SphereProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__BoxProxy acquireBox(agx.Vec3 halfExtents) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireBox(swigCPtr, halfExtents);
    SWIGTYPE_p_garriTix__BoxProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__BoxProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__LineProxy acquireLine(agx.Vec3 p1, agx.Vec3 p2) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireLine(swigCPtr, p1, p2);
    SWIGTYPE_p_garriTix__LineProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__LineProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__TextProxy acquireText(string text, agx.Vec3 pos) {
    // StringToUtf8Bytes encodes the text to UTF-8 before the call, so characters outside ASCII
    // reach native code as multibyte sequences.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireText(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(text), pos);
    SWIGTYPE_p_garriTix__TextProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__TextProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__PlaneProxy acquirePlane(agx.Vec3 normal, double distance) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquirePlane(swigCPtr, normal, distance);
    SWIGTYPE_p_garriTix__PlaneProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__PlaneProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__CylinderProxy acquireCylinder(float radius, float height) {
    // The two acquireCylinder overloads reach separate entry points: __SWIG_0 takes radius and
    // height, and __SWIG_1 takes end points and radius. C# overload resolution picks which one
    // runs.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_garriTix__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__CylinderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__CylinderProxy acquireCylinder(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireCylinder__SWIG_1(swigCPtr, begin, end, radius);
    SWIGTYPE_p_garriTix__CylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__CylinderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__HollowCylinderProxy acquireHollowCylinder(float radius, float height, float thickness) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireHollowCylinder(swigCPtr, radius, height, thickness);
    SWIGTYPE_p_garriTix__HollowCylinderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__HollowCylinderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__ConeProxy acquireCone(agx.Vec3 p1, agx.Vec3 p2, float radius) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireCone(swigCPtr, p1, p2, radius);
    SWIGTYPE_p_garriTix__ConeProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__ConeProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arguments are forwarded in the order p1, p2, topRadius, bottomRadius. Because both radii are
  /// float, swapping them still compiles.
  /// </summary>
  public  SWIGTYPE_p_garriTix__TruncatedConeProxy acquireTruncatedCone(agx.Vec3 p1, agx.Vec3 p2, float topRadius, float bottomRadius) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireTruncatedCone(swigCPtr, p1, p2, topRadius, bottomRadius);
    SWIGTYPE_p_garriTix__TruncatedConeProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__TruncatedConeProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same order as acquireTruncatedCone, with thickness added last; all five values are forwarded
  /// unchanged.
  /// </summary>
  public  SWIGTYPE_p_garriTix__HollowTruncatedConeProxy acquireHollowTruncatedCone(agx.Vec3 p1, agx.Vec3 p2, float topRadius, float bottomRadius, float thickness) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireHollowTruncatedCone(swigCPtr, p1, p2, topRadius, bottomRadius, thickness);
    SWIGTYPE_p_garriTix__HollowTruncatedConeProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__HollowTruncatedConeProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__CapsuleProxy acquireCapsule(float radius, float height) {
    // Like acquireCylinder, the two capsule overloads map to __SWIG_0 and __SWIG_1 by argument
    // list.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_0(swigCPtr, radius, height);
    SWIGTYPE_p_garriTix__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__CapsuleProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_garriTix__CapsuleProxy acquireCapsule(agx.Vec3 begin, agx.Vec3 end, float radius) {
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireCapsule__SWIG_1(swigCPtr, begin, end, radius);
    SWIGTYPE_p_garriTix__CapsuleProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__CapsuleProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_ContactsProxy acquireContacts(agxCollide.GeometryContactPtrVector contacts, float scale) {
    // The contacts vector is passed by the handle from its getCPtr, so a null vector becomes a
    // zero pointer.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireContacts(swigCPtr, agxCollide.GeometryContactPtrVector.getCPtr(contacts), scale);
    SWIGTYPE_p_ContactsProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ContactsProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_RigidBodyBatchRenderProxy acquireRigidBodies(agx.RigidBodyPtrSetVector enabledBodies, float scale) {
    // The body vector is passed by its handle. The returned batch proxy follows the same
    // null-or-wrapper rule as the shape proxies.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireRigidBodies(swigCPtr, agx.RigidBodyPtrSetVector.getCPtr(enabledBodies), scale);
    SWIGTYPE_p_RigidBodyBatchRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_RigidBodyBatchRenderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  SWIGTYPE_p_WireRenderProxy acquireWire(float radius, agx.Vec3 color) {
    // The color travels as an agx.Vec3 next to the radius. The returned wire proxy is null for a
    // zero pointer.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_acquireWire(swigCPtr, radius, color);
    SWIGTYPE_p_WireRenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_WireRenderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void clear(bool clearText, bool clearGlobalProxies) {
    // Each of the three clear overloads calls its own native entry; the shorter ones do not
    // forward to this one with fixed values.
    garriTixSWIGPINVOKE.RenderManager_clear__SWIG_0(swigCPtr, clearText, clearGlobalProxies);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void clear(bool clearText) {
    garriTixSWIGPINVOKE.RenderManager_clear__SWIG_1(swigCPtr, clearText);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void clear() {
    garriTixSWIGPINVOKE.RenderManager_clear__SWIG_2(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void addRenderable(SWIGTYPE_p_Renderable renderable) {
    // addRenderable passes the renderable's handle. hasRenderable and removeRenderable return the
    // native bool result after the pending-exception check.
    garriTixSWIGPINVOKE.RenderManager_addRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  bool hasRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = garriTixSWIGPINVOKE.RenderManager_hasRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  bool removeRenderable(SWIGTYPE_p_Renderable renderable) {
    bool ret = garriTixSWIGPINVOKE.RenderManager_removeRenderable(swigCPtr, SWIGTYPE_p_Renderable.getCPtr(renderable));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void acquireGeometry(agxCollide.Geometry geometry, agx.Vec3 color) {
    // Unlike the other acquire methods, this one returns nothing, so the caller receives no proxy
    // handle from it.
    garriTixSWIGPINVOKE.RenderManager_acquireGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), color);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  SWIGTYPE_p_garriTix__RenderProxy findShapeProxy(agxCollide.Shape shape) {
    // Returns null when native code gives a zero pointer for the shape; otherwise it returns a new
    // wrapper on each call.
    IntPtr cPtr = garriTixSWIGPINVOKE.RenderManager_findShapeProxy(swigCPtr, agxCollide.Shape.getCPtr(shape));
    SWIGTYPE_p_garriTix__RenderProxy ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_garriTix__RenderProxy(cPtr, false);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public  void setDefaultRenderMode(SWIGTYPE_p_garriTix__RenderProxy__RenderMode mode) {
    // The mode is passed by its native handle, and a null wrapper becomes a zero pointer.
    garriTixSWIGPINVOKE.RenderManager_setDefaultRenderMode(swigCPtr, SWIGTYPE_p_garriTix__RenderProxy__RenderMode.getCPtr(mode));
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setScaleFactor(float scaleFactor) {
    // With a value, setScaleFactor calls __SWIG_0; the parameterless overload calls __SWIG_1.
    garriTixSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_0(swigCPtr, scaleFactor);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void setScaleFactor() {
    garriTixSWIGPINVOKE.RenderManager_setScaleFactor__SWIG_1(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  float getScaleFactor() {
    // Returns the float read from native code, after the pending-exception check.
    float ret = garriTixSWIGPINVOKE.RenderManager_getScaleFactor(swigCPtr);
    if (garriTixSWIGPINVOKE.SWIGPendingException.Pending) throw garriTixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
