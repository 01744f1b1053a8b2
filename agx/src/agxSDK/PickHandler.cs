/*
 * Wraps a native pick handler, a GUI event listener, so managed code can pick at screen
 * coordinates, attach a rigid body or geometry at a world point, move that attachment and query
 * its state. Each public operation apart from getCPtr and Dispose forwards to a native function
 * through swigCPtr. It then rethrows any exception the native side left pending, so a failure
 * surfaces as a managed exception straight after the call. Objects built from returned native
 * pointers are either owning (the pick result) or non-owning pooled wrappers (body, geometry),
 * which decides who releases the native memory.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class PickHandler : agxSDK.GuiEventListener {
  /// <summary>
  /// Handle to the native object as this class sees it; the base class keeps its own upcast handle
  /// to the same object, and the two must stay in step.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the listener base type while this class stores the
  /// raw pointer, so each level calls native functions with a pointer of its own type.
  /// </summary>
  public PickHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.PickHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PickHandler obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Both handles are replaced; updating only one would leave the base calling into a different
    // native object than this class.
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.PickHandler_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released by dropping this wrapper's reference; the
      // flag is cleared first so a repeated Dispose does not unreference twice.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) { }
        }
      } else { // !isReferencedClass()
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned native object that is not reference counted has no accessible destructor, so
          // disposal throws instead of freeing it.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      // Clearing the handle makes a second Dispose skip both branches and makes later native calls
      // through this wrapper pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual agxSDK.PickResult pick(float arg0, float arg1) {
    // The result is wrapped with ownership set, so disposing or finalizing the returned PickResult
    // releases the native result.
    agxSDK.PickResult ret = new agxSDK.PickResult(agxSDKSWIGPINVOKE.PickHandler_pick(swigCPtr, arg0, arg1), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PickHandler() : this(agxSDKSWIGPINVOKE.new_PickHandler(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void addNotification() {
    agxSDKSWIGPINVOKE.PickHandler_addNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    agxSDKSWIGPINVOKE.PickHandler_removeNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool attachBody(agx.Vec3 worldPoint, agx.RigidBody body, bool useLock, bool updateRotation) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachBody__SWIG_0(swigCPtr, worldPoint, agx.RigidBody.getCPtr(body), useLock, updateRotation);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads with fewer arguments call separate native entry points that supply the omitted
  /// useLock and updateRotation values themselves.
  /// </summary>
  public virtual bool attachBody(agx.Vec3 worldPoint, agx.RigidBody body, bool useLock) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachBody__SWIG_1(swigCPtr, worldPoint, agx.RigidBody.getCPtr(body), useLock);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool attachBody(agx.Vec3 worldPoint, agx.RigidBody body) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachBody__SWIG_2(swigCPtr, worldPoint, agx.RigidBody.getCPtr(body));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool attachGeometry(agx.Vec3 worldPoint, agxCollide.Geometry geometry, bool useLock) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachGeometry__SWIG_0(swigCPtr, worldPoint, agxCollide.Geometry.getCPtr(geometry), useLock);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool attachGeometry(agx.Vec3 worldPoint, agxCollide.Geometry geometry) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_attachGeometry__SWIG_1(swigCPtr, worldPoint, agxCollide.Geometry.getCPtr(geometry));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool updateAttachment(agx.Vec3 mousePositionWorld) {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_updateAttachment(swigCPtr, mousePositionWorld);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool playbackMode() {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_playbackMode(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    agxSDKSWIGPINVOKE.PickHandler_reset(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.PickHandler_getRigidBody(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    // A zero pointer means no body is attached and yields null; otherwise a wrapper is taken from
    // the pool and reconfigured without ownership, so disposing it leaves the native body alive.
    if (cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getAttachedGeometry() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.PickHandler_getAttachedGeometry(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      // Same pooled, non-owning wrapping as getRigidBody; null when no geometry is attached.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Vec3 getCurrentWorldMousePoint() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.PickHandler_getCurrentWorldMousePoint(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getWorldAttachmentPoint() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.PickHandler_getWorldAttachmentPoint(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActive() {
    bool ret = agxSDKSWIGPINVOKE.PickHandler_isActive(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
