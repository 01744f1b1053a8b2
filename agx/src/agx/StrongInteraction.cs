/*
 * Exposes a native interaction as an Interaction subclass, keeping its own handle next to the base
 * class's handle, which is derived through StrongInteraction_SWIGUpcast. Each method forwards to a
 * native entry point and rethrows any pending native exception. Dispose clears ownership and its
 * own handle before handing off to base.Dispose. Rigid bodies come back as pooled wrappers with
 * ownership set to false.
 */
using System;
using System.Runtime.InteropServices;
using System.Linq.Expressions;


#pragma warning disable 1591

namespace agx {
public class StrongInteraction : Interaction {
  /// <summary>
  /// Handle to the StrongInteraction-typed pointer. The base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is handed to the base constructor, and this class reads the inherited swigCMemOwn.
  /// </summary>
  public StrongInteraction(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.StrongInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StrongInteraction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are rebound together, so derived and base calls keep reaching the same native
  /// object.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.StrongInteraction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// For a non-referenced class that owns its pointer, this clears swigCMemOwn and throws
  /// MethodAccessException. On that path the handle reset and base.Dispose do not run.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public void setEnable(bool enable) {
    agxSWIGPINVOKE.StrongInteraction_setEnable(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnable() {
    bool ret = agxSWIGPINVOKE.StrongInteraction_getEnable(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getValid() {
    bool ret = agxSWIGPINVOKE.StrongInteraction_getValid(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null native pointer yields null. Otherwise a wrapper is taken from RigidBody's object pool
  /// and pointed at the body with ownership false.
  /// </summary>
  public virtual RigidBody getRigidBody1() {
    IntPtr cPtr = agxSWIGPINVOKE.StrongInteraction_getRigidBody1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Works like getRigidBody1, for the second body.
  /// </summary>
  public virtual RigidBody getRigidBody2() {
    IntPtr cPtr = agxSWIGPINVOKE.StrongInteraction_getRigidBody2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual void addNotification() {
    agxSWIGPINVOKE.StrongInteraction_addNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNotification() {
    agxSWIGPINVOKE.StrongInteraction_removeNotification(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The system is passed by handle, and a null dynamicsSystem becomes a zero pointer through
  /// getCPtr.
  /// </summary>
  public virtual void preSystemCallback(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.StrongInteraction_preSystemCallback(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void postSystemCallback(DynamicsSystem dynamicsSystem) {
    agxSWIGPINVOKE.StrongInteraction_postSystemCallback(swigCPtr, DynamicsSystem.getCPtr(dynamicsSystem));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mgr is passed by handle and scale is passed unchanged.
  /// </summary>
  public virtual void render(garriTix.RenderManager mgr, float scale) {
    agxSWIGPINVOKE.StrongInteraction_render(swigCPtr, garriTix.RenderManager.getCPtr(mgr), scale);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void prepare() {
    agxSWIGPINVOKE.StrongInteraction_prepare(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
#pragma warning restore 1591
