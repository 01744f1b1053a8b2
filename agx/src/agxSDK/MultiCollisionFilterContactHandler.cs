/*
 * Wraps a native step-event listener that sorts contacts among several registered execute filters,
 * each tagged with an integer activation mask. Filters are added, removed and re-masked through
 * the native handle, and after the native pre and post step hooks run, their results can be read
 * as contact indices, separated geometry pairs, or single geometry contacts looked up by index.
 * Each call checks afterwards for a native error queued during the call and rethrows it. The
 * notification and step methods override StepEventListener, so the simulation's listener machinery
 * calls them.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class MultiCollisionFilterContactHandler : StepEventListener {
  /// <summary>
  /// Native pointer for this exact type; the base listener keeps the upcast form, and
  /// ReconfigureSwigPointer updates both.
  /// </summary>
  private HandleRef swigCPtr;

  public MultiCollisionFilterContactHandler(IntPtr cPtr, bool cMemoryOwn) : base(agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MultiCollisionFilterContactHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Locked disposal: with reference counting the native object is unreferenced once, because
  /// swigCMemOwn is cleared first; an owned object without reference counting throws instead.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) {}
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native handler; it still has to be registered as a listener before its
  /// step hooks run.
  /// </summary>
  public MultiCollisionFilterContactHandler() : this(agxSDKSWIGPINVOKE.new_MultiCollisionFilterContactHandler(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// activationMask is passed through unchanged as an int; how the native side tests it is not
  /// shown here.
  /// </summary>
  public void add(ExecuteFilter filter, int activationMask) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_add(swigCPtr, ExecuteFilter.getCPtr(filter), activationMask);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so subclasses can change how a filter is removed.
  /// </summary>
  public virtual void remove(ExecuteFilter filter) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_remove(swigCPtr, ExecuteFilter.getCPtr(filter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the mask of a filter already added, and getActivationMask reads it back.
  /// </summary>
  public void setActivationMask(ExecuteFilter filter, int activationMask) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_setActivationMask(swigCPtr, ExecuteFilter.getCPtr(filter), activationMask);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getActivationMask(ExecuteFilter filter) {
    int ret = agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getActivationMask(swigCPtr, ExecuteFilter.getCPtr(filter));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getNumGeometryContacts counts geometry contacts and getNumContactPoints counts contact points,
  /// so the two totals can differ.
  /// </summary>
  public uint getNumGeometryContacts() {
    uint ret = agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getNumGeometryContacts(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumContactPoints() {
    uint ret = agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getNumContactPoints(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's vector, which lets the caller reuse one vector across steps, unlike
  /// getContactIndices, which returns a view.
  /// </summary>
  public void collectContactIndices(ExecuteFilter filter, agx.UInt32Vector contactIndices) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_collectContactIndices(swigCPtr, ExecuteFilter.getCPtr(filter), agx.UInt32Vector.getCPtr(contactIndices));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.UInt32Vector getContactIndices(ExecuteFilter filter) {
    // The returned vector does not own its storage, so it refers to native data held by this
    // handler and is only valid while the handler lives.
    agx.UInt32Vector ret = new agx.UInt32Vector(agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getContactIndices(swigCPtr, ExecuteFilter.getCPtr(filter)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void collectSeparations(ExecuteFilter filter, agxCollide.GeometryPairVector separations) {
    // Writes separated geometry pairs for filter into the caller-supplied vector.
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_collectSeparations(swigCPtr, ExecuteFilter.getCPtr(filter), agxCollide.GeometryPairVector.getCPtr(separations));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agxCollide.GeometryContact getGeometryContact(uint index) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getGeometryContact(swigCPtr, index);
    // The pending exception is checked before a pooled wrapper is taken, so a failed call does not
    // use up a pool item.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.GeometryContact ret = null;
    if (cPtr != IntPtr.Zero) {
      // Takes a reusable wrapper from the GeometryContact pool and points it at the native contact
      // without ownership, so disposing it does not free the contact.
      ret = agxCollide.GeometryContact.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Overrides the listener hooks; the simulation invokes them on add and removal, and pre and post
  /// around each step, with the current time.
  /// </summary>
  public override void addNotification() {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_addNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void removeNotification() {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_removeNotification(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void pre(double time) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_pre(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void post(double time) {
    agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_post(swigCPtr, time);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inverse of getGeometryContact: maps a contact wrapper back to its native index.
  /// </summary>
  public uint getContactIndex(agxCollide.GeometryContact geometryContact) {
    uint ret = agxSDKSWIGPINVOKE.MultiCollisionFilterContactHandler_getContactIndex(swigCPtr, agxCollide.GeometryContact.getCPtr(geometryContact));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
