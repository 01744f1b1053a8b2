/*
 * Wraps a native wire node and three of its nested native structures for use from C#. Each
 * WireNode holds two handles to one native object: its own swigCPtr, and the upcast pointer passed
 * to agx.Referenced. The constructor and ReconfigureSwigPointer keep these two in step. Every
 * accessor passes swigCPtr to a matching evmeTorSWIGPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native side queued, so a native failure surfaces
 * as a managed exception right after the call that caused it. Returned pointers are wrapped with
 * ownership false, and the nested StoreRestoreData, Tension and ContactForce classes each manage
 * their own handle, equality and disposal.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of one native wire node; the node's lifetime and reference counting are handled
/// through the agx.Referenced base.
/// </summary>
public class WireNode : agx.Referenced {
  /// <summary>
  /// Hides the base class handle with `new`: this field keeps the pointer as given, while the base
  /// keeps the pointer returned by WireNode_SWIGUpcast, so native calls on this class get the node
  /// pointer and not the base one.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer before this body stores the original.
  /// cMemoryOwn decides whether Dispose releases the native object or only forgets the handle.
  /// </summary>
  public WireNode(IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native code: null maps to a zero handle, so the native call
  /// receives a null pointer rather than the managed call throwing.
  /// </summary>
  public static HandleRef getCPtr(WireNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles must be replaced together; changing only swigCPtr would leave base-class calls
  /// pointing at the old native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireNode_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under lock(this) so that a Dispose call and the finalizer-driven path cannot release the
  /// same handle twice at once. swigCMemOwn is cleared before any release, so only the first call
  /// ever releases; later calls just zero the handle and reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // For a referenced class, ownership is given up by dropping one reference with unreference()
      // rather than deleting; an AccessViolationException raised there is caught and discarded, so
      // disposal continues.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        // When the class is not referenced and this wrapper owns the memory, no native delete is
        // called; the exception is thrown instead. The flag is already false by then, so a second
        // Dispose skips this branch and goes on to zero the handle and call base.Dispose.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before base.Dispose, so no later call on this wrapper can reach the
      // released native object through swigCPtr.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static lookup keyed on a geometry rather than a node. The result is a raw int, in the same
  /// form that getState, addState and setState use.
  /// </summary>
  public static int findNodeState(agxCollide.Geometry geometry) {
    int ret = evmeTorSWIGPINVOKE.WireNode_findNodeState(agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that asks the native side about an existing node; a null node is sent as a zero
  /// pointer through getCPtr.
  /// </summary>
  public static bool isContactType(WireNode node) {
    bool ret = evmeTorSWIGPINVOKE.WireNode_isContactType__SWIG_0(WireNode.getCPtr(node));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that works on a Type value alone, sent as its int value; for example, Type.CONTACT is
  /// sent as 0x10.
  /// </summary>
  public static bool isContactType(WireNode.Type type) {
    bool ret = evmeTorSWIGPINVOKE.WireNode_isContactType__SWIG_1((int)type);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum, and C# does not check enum casts, so a value that
  /// matches no named member still comes back as a Type.
  /// </summary>
  public WireNode.Type getType() {
    int ret = evmeTorSWIGPINVOKE.WireNode_getType(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (WireNode.Type)ret;
  }

  /// <summary>
  /// The mask is a long, so several Type bits can be combined and tested in one call; for example,
  /// (long)(Type.EYE | Type.CONNECTING) gives 0x1 | 0x4 = 0x5.
  /// </summary>
  public bool isType(long typeMask) {
    bool ret = evmeTorSWIGPINVOKE.WireNode_isType(swigCPtr, typeMask);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireNode.Type getNodeType() {
    int ret = evmeTorSWIGPINVOKE.WireNode_getNodeType(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (WireNode.Type)ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. The wrapper is created with ownership
  /// false.
  /// </summary>
  public NodeFrame getFrame() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getFrame__SWIG_0(swigCPtr);
    NodeFrame ret = (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getFrame, this wraps the pointer without a zero check, so it always returns a NodeFrame
  /// object, even when the native pointer is zero.
  /// </summary>
  public NodeFrame getNodeFrame() {
    NodeFrame ret = new NodeFrame(evmeTorSWIGPINVOKE.WireNode_getNodeFrame(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three position getters each call a separate native function. Each returns an agx.Vec3
  /// built from the native result, not a handle into the node.
  /// </summary>
  public agx.Vec3 getWorldPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getWorldPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getTranslate() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getTranslate(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override how a translate is applied; the three-double overload
  /// below is not virtual and calls a separate native function.
  /// </summary>
  public virtual void setTranslate(agx.Vec3 translate) {
    evmeTorSWIGPINVOKE.WireNode_setTranslate__SWIG_0(swigCPtr, translate);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTranslate(double x, double y, double z) {
    evmeTorSWIGPINVOKE.WireNode_setTranslate__SWIG_1(swigCPtr, x, y, z);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending-exception check comes before an item is taken from the RigidBody object pool, so a
  /// failed call takes no pooled wrapper. A zero pointer gives null; otherwise the pooled wrapper
  /// is reconfigured to the pointer with ownership false.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getRigidBody(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public virtual void reverse() {
    evmeTorSWIGPINVOKE.WireNode_reverse(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transform() {
    evmeTorSWIGPINVOKE.WireNode_transform(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the object's native handle through agx.Referenced.getCPtr, so null clears the native
  /// custom-data pointer.
  /// </summary>
  public void setCustomData(agx.Referenced customData) {
    evmeTorSWIGPINVOKE.WireNode_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new agx.Referenced wrapper on each call, with ownership false. Two calls therefore
  /// give two managed objects even when they point at the same native data.
  /// </summary>
  public agx.Referenced getCustomData() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getCustomData(swigCPtr);
    agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HighResolutionRange getHighResolutionRange() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getHighResolutionRange__SWIG_0(swigCPtr);
    HighResolutionRange ret = (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads, with and without onlyTranslational. Each calls its own native variant, so the
  /// one-argument form uses whatever default the native side applies.
  /// </summary>
  public agx.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getIntegratedPosition(double t) {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getIntegratedPosition__SWIG_1(swigCPtr, t);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.Vec3 getVelocity() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getVelocity(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnoreBend(bool ignoreBend) {
    evmeTorSWIGPINVOKE.WireNode_setIgnoreBend(swigCPtr, ignoreBend);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getIgnoreBend() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getIgnoreBend(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The state is a plain int built from StateInfo bits. The named flag setters below, such as
  /// setNoFriction, are separate native calls, not edits made in C# to this value.
  /// </summary>
  public int getState() {
    int ret = evmeTorSWIGPINVOKE.WireNode_getState(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Callers pass StateInfo values cast to int, combined with | when needed; for example,
  /// (int)(StateInfo.NO_FRICTION | StateInfo.IGNORE_BEND) is 0x80 | 0x4 = 0x84.
  /// </summary>
  public void addState(int state) {
    evmeTorSWIGPINVOKE.WireNode_addState(swigCPtr, state);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeState(int state) {
    evmeTorSWIGPINVOKE.WireNode_removeState(swigCPtr, state);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NodeMaterial getMaterial() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getMaterial__SWIG_0(swigCPtr);
    NodeMaterial ret = (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getAs* methods all follow one pattern: ask the native side for a typed view of this node,
  /// then wrap the pointer without ownership, or return null when it is zero.
  /// </summary>
  public WireFreeNode getAsFree() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsFree__SWIG_0(swigCPtr);
    WireFreeNode ret = (cPtr == IntPtr.Zero) ? null : new WireFreeNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireBodyFixedNode getAsBodyFixed() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsBodyFixed__SWIG_0(swigCPtr);
    WireBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireEyeNode getAsEye() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsEye__SWIG_0(swigCPtr);
    WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point but returns the same WireEyeNode wrapper type as getAsEye.
  /// </summary>
  public WireEyeNode getAsEyeLineNode() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsEyeLineNode__SWIG_0(swigCPtr);
    WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireConnectingNode getAsConnecting() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsConnecting__SWIG_0(swigCPtr);
    WireConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireStopNode getAsStop() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsStop__SWIG_0(swigCPtr);
    WireStopNode ret = (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WireContactNode getAsContact() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsContact__SWIG_0(swigCPtr);
    WireContactNode ret = (cPtr == IntPtr.Zero) ? null : new WireContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ShapeContactNode getAsShapeContact() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getAsShapeContact__SWIG_0(swigCPtr);
    ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInsideObject(bool insideObject) {
    evmeTorSWIGPINVOKE.WireNode_setInsideObject(swigCPtr, insideObject);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getInsideObject() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getInsideObject(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getWasContact() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getWasContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getWasContactLastTimestep() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getWasContactLastTimestep(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWasContact(bool wasContact) {
    evmeTorSWIGPINVOKE.WireNode_setWasContact(swigCPtr, wasContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWasContactLastTimestep(bool wasContact) {
    evmeTorSWIGPINVOKE.WireNode_setWasContactLastTimestep(swigCPtr, wasContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNoLumpNear(bool noLumpNear) {
    evmeTorSWIGPINVOKE.WireNode_setNoLumpNear(swigCPtr, noLumpNear);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoLumpNear() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getNoLumpNear(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNoCircleContact(bool disableCircleContact) {
    evmeTorSWIGPINVOKE.WireNode_setNoCircleContact(swigCPtr, disableCircleContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoCircleContact() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getNoCircleContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setGypsyContact(bool gypsyContact) {
    evmeTorSWIGPINVOKE.WireNode_setGypsyContact(swigCPtr, gypsyContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getGypsyContact() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getGypsyContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNoMovementRange(bool disableMovementRange) {
    evmeTorSWIGPINVOKE.WireNode_setNoMovementRange(swigCPtr, disableMovementRange);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoMovementRange() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getNoMovementRange(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNoFriction(bool noFriction) {
    evmeTorSWIGPINVOKE.WireNode_setNoFriction(swigCPtr, noFriction);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getNoFriction() {
    bool ret = evmeTorSWIGPINVOKE.WireNode_getNoFriction(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the whole int state in a single call, in contrast to addState and removeState, which
  /// each take a state argument.
  /// </summary>
  public void setState(int nodeState) {
    evmeTorSWIGPINVOKE.WireNode_setState(swigCPtr, nodeState);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning Tension wrapper, or null for a zero pointer. Reading raw or smoothed
  /// through it calls native code each time.
  /// </summary>
  public WireNode.Tension getTension() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getTension__SWIG_0(swigCPtr);
    WireNode.Tension ret = (cPtr == IntPtr.Zero) ? null : new WireNode.Tension(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning ContactForce wrapper, or null for a zero pointer.
  /// </summary>
  public WireNode.ContactForce getContactForce() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.WireNode_getContactForce__SWIG_0(swigCPtr);
    WireNode.ContactForce ret = (cPtr == IntPtr.Zero) ? null : new WireNode.ContactForce(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getNormalForce() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireNode_getNormalForce(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nested native structure with its own handle and ownership flag; it does not take part in the
  /// WireNode reference counting through the base.
  /// </summary>
  public class StoreRestoreData : agx.CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public StoreRestoreData(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(StoreRestoreData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The hash comes from the native address, so it agrees with Equals: two wrappers around one
    /// native object give the same hash.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Wrappers are equal when they hold the same native address. Any other kind of object falls
    /// back to base equality.
    /// </summary>
    public override bool Equals(object rhs) {
      StoreRestoreData rhsCast = rhs as StoreRestoreData;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    /// <summary>
    /// Checking o1 with `is null` avoids calling the overloaded operator again; two nulls compare
    /// equal, and null never equals a non-null wrapper.
    /// </summary>
    public static bool operator ==(StoreRestoreData o1, StoreRestoreData o2) {
      if (o1 is null)
        return (o2 is null);
      return o1.Equals(o2);
    }

    public static bool operator !=(StoreRestoreData o1, StoreRestoreData o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer path passes false; Dispose() passes true and then suppresses finalization, so
    /// a disposed wrapper is not finalized again.
    /// </summary>
    ~StoreRestoreData() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-release pattern as WireNode.Dispose, but a non-referenced owned object is
    /// deleted through delete_WireNode_StoreRestoreData instead of causing an exception.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            evmeTorSWIGPINVOKE.delete_WireNode_StoreRestoreData(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Allocates a fresh native object and takes ownership (true), so Dispose or the finalizer
    /// deletes it.
    /// </summary>
    public StoreRestoreData() : this(evmeTorSWIGPINVOKE.new_WireNode_StoreRestoreData(), true) {
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning wrapper around the address the native call gives, not a copy of the
    /// value; getIgnored below returns the value itself.
    /// </summary>
    public SWIGTYPE_p_bool ignore() {
      SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_ignore(swigCPtr), false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as ignore: a wrapper around the address from the native call; getGeometryIndex returns
    /// the plain int.
    /// </summary>
    public SWIGTYPE_p_int geometryIndex() {
      SWIGTYPE_p_int ret = new SWIGTYPE_p_int(evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_geometryIndex(swigCPtr), false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_bool atBegin() {
      SWIGTYPE_p_bool ret = new SWIGTYPE_p_bool(evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_atBegin(swigCPtr), false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getIgnored() {
      bool ret = evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_getIgnored(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getGeometryIndex() {
      int ret = evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_getGeometryIndex(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getAtBegin() {
      bool ret = evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_getAtBegin(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void reset() {
      evmeTorSWIGPINVOKE.WireNode_StoreRestoreData_reset(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Each member is a distinct bit, from 0x1 up to 0x8000, with STANDARD as 0, so flags combine
  /// with | into the int used by the state methods.
  /// </summary>
  public enum StateInfo {
    STANDARD = 0x0,
    WAS_CONTACT = 0x1,
    IS_HIGH_RES = 0x2,
    IGNORE_BEND = 0x4,
    NO_LUMP_NEAR = 0x8,
    NO_CIRCLE_CONTACT = 0x10,
    GYPSY_CONTACT = 0x20,
    NO_MOVEMENT_RANGE = 0x40,
    NO_FRICTION = 0x80,
    SPLIT_ENABLED = 0x100,
    INSIDE_OBJECT = 0x200,
    WAS_CONTACT_LAST_TIMESTEP = 0x400,
    PERMANENT_LUMP = 0x800,
    REPLACE_SUPERBEND_WITH_BEND = 0x1000,
    LUMPED_NODE = 0x2000,
    LUMP_CONTACT = 0x4000,
    WW_STABILIZED = 0x8000
  }

  /// <summary>
  /// Holds two doubles in native memory, raw and smoothed; every property access goes through
  /// native code, and nothing is cached on the managed side.
  /// </summary>
  public class Tension : agx.CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Tension(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Tension obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      Tension rhsCast = rhs as Tension;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(Tension o1, Tension o2) {
      if (o1 is null)
        return (o2 is null);
      return o1.Equals(o2);
    }

    public static bool operator !=(Tension o1, Tension o2) {
      return !(o1 == o2);
    }

    ~Tension() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-release pattern as StoreRestoreData.Dispose; a non-referenced owned object is
    /// freed through delete_WireNode_Tension.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            evmeTorSWIGPINVOKE.delete_WireNode_Tension(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// A Tension made here owns its native memory; those returned by WireNode.getTension do not.
    /// </summary>
    public Tension() : this(evmeTorSWIGPINVOKE.new_WireNode_Tension(), true) {
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double raw {
      set {
        evmeTorSWIGPINVOKE.WireNode_Tension_raw_set(swigCPtr, value);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = evmeTorSWIGPINVOKE.WireNode_Tension_raw_get(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double smoothed {
      set {
        evmeTorSWIGPINVOKE.WireNode_Tension_smoothed_set(swigCPtr, value);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = evmeTorSWIGPINVOKE.WireNode_Tension_smoothed_get(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
  }

  /// <summary>
  /// Values are single bits, like StateInfo, so they can be ORed into the long mask that isType
  /// takes.
  /// </summary>
  public enum Type {
    NOT_DEFINED = 0x0,
    EYE = 0x1,
    MISSING = 0x2,
    CONNECTING = 0x4,
    FREE = 0x8,
    CONTACT = 0x10,
    BODY_FIXED = 0x20,
    STOP = 0x40,
    SHAPE_CONTACT = 0x80
  }

  /// <summary>
  /// Holds a normal force and a friction force as agx.Vec3 values in native memory; each read or
  /// write goes through its own native getter or setter.
  /// </summary>
  public class ContactForce : agx.CSBase, global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ContactForce(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContactForce obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      ContactForce rhsCast = rhs as ContactForce;
      if (rhsCast != null)
        return swigCPtr.Handle == rhsCast.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(ContactForce o1, ContactForce o2) {
      if (o1 is null)
        return (o2 is null);
      return o1.Equals(o2);
    }

    public static bool operator !=(ContactForce o1, ContactForce o2) {
      return !(o1 == o2);
    }

    ~ContactForce() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-release pattern as the other nested types; a non-referenced owned object is
    /// freed through delete_WireNode_ContactForce.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            evmeTorSWIGPINVOKE.delete_WireNode_ContactForce(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public ContactForce() : this(evmeTorSWIGPINVOKE.new_WireNode_ContactForce(), true) {
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The setter checks for a pending native exception after the call; the getter returns the
    /// native result directly, with no check.
    /// </summary>
    public agx.Vec3 normalForce {
      set {
        evmeTorSWIGPINVOKE.WireNode_ContactForce_normalForce_set(swigCPtr, value);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return evmeTorSWIGPINVOKE.WireNode_ContactForce_normalForce_get(swigCPtr);
      } 
    }

    public agx.Vec3 frictionForce {
      set {
        evmeTorSWIGPINVOKE.WireNode_ContactForce_frictionForce_set(swigCPtr, value);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        return evmeTorSWIGPINVOKE.WireNode_ContactForce_frictionForce_get(swigCPtr);
      } 
    }
  }
}

}
