/*
 * Holds a native pointer in a HandleRef and forwards most members to a matching function on
 * evmeTorSWIGPINVOKE, always passing that handle as the first argument. Results that come back as
 * native pointers are wrapped with the ownership flag false, except getUuid. So only wrappers
 * created with the flag true release native memory on Dispose or finalization; the three public
 * constructors that call native constructors create such wrappers. Most members check
 * SWIGPendingException right after the native call and throw the stored exception there, so a
 * native error surfaces from the member that caused it. Equality and hashing go through get(), so
 * they compare the node that is pointed to rather than the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

public class NodeRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native object pointer. Wrapping it in a HandleRef keeps this wrapper reachable while a native
  /// call that receives it is running. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must release the native object. Dispose clears it before releasing, so a
  /// release happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Sets the ownership flag and then wraps the pointer. For example, Assign passes false here, so
  /// disposing its result leaves the native object alone.
  /// </summary>
  public NodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static, so a null NodeRef can be handed to native functions as a zero pointer. For example,
  /// the copy constructor with rp null passes IntPtr.Zero.
  /// </summary>
  public static HandleRef getCPtr(NodeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds to a different native pointer without touching swigCMemOwn, so the ownership chosen at
  /// construction applies to the new pointer when Dispose runs.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash comes from the native address of the node returned by get(), so two wrappers of the
  /// same node hash alike, which matches Equals.
  /// </summary>
  public override int GetHashCode() {
    return WireNode.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two NodeRef objects are equal when get() yields the same native node address, even when their
  /// own handles differ. Any argument that is not a NodeRef, including null, goes to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    NodeRef r = rhs as NodeRef;
    if (r != null)
      return WireNode.getCPtr(get()).Handle == WireNode.getCPtr(r.get()).Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The null test uses ReferenceEquals because == here would call this operator again. Cases: both
  /// null gives true; left null and right not null gives false; otherwise Equals decides, and a
  /// null right side reaches base.Equals.
  /// </summary>
  public static bool operator == (NodeRef o1, NodeRef o2) {
    if (System.Object.ReferenceEquals(o1, null))
      return System.Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (NodeRef o1, NodeRef o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Passes false for the finalizer path. It runs only when Dispose() was not called, since Dispose
  /// suppresses finalization.
  /// </summary>
  ~NodeRef() {
    Dispose(false);
  }

  public void Dispose() {
    // Releases now and then suppresses the finalizer, so the release work is not repeated later on
    // the finalizer thread.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this), so two concurrent Dispose calls are serialized: the first clears
  /// swigCMemOwn and the second finds nothing to release. When the base's isReferencedClass() is
  /// true, an owned object is released with unreference(); otherwise it is released with
  /// delete_NodeRef.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // The flag is cleared before the release call. Trace for an owned wrapper with a nonzero
          // handle: the flag becomes false, the release runs, and the handle is zeroed. A second
          // Dispose then sees the flag false and a zero handle and only zeroes the handle again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised by unreference is caught here, so disposal still
            // goes on to zero the handle.
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          evmeTorSWIGPINVOKE.delete_NodeRef(swigCPtr);
        }
      }
      // Runs whether or not this wrapper owned the object, so non-owning wrappers are detached
      // too. Member calls made after Dispose pass a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


 /// <summary>
 /// Takes ownership (true) of the object the native constructor returns; the pending-exception
 /// check runs only after the base constructor has stored the pointer.
 /// </summary>
 public NodeRef() : this(evmeTorSWIGPINVOKE.new_NodeRef__SWIG_0(), true) {
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public NodeRef(WireNode ptr) : this(evmeTorSWIGPINVOKE.new_NodeRef__SWIG_1(WireNode.getCPtr(ptr)), true) {
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 /// <summary>
 /// Creates a separate owned native object from rp's pointer, or from IntPtr.Zero when rp is null.
 /// Disposing one of the two wrappers does not dispose the other.
 /// </summary>
 public NodeRef(NodeRef rp) : this(evmeTorSWIGPINVOKE.new_NodeRef__SWIG_2(NodeRef.getCPtr(rp)), true) {
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public NodeRef Assign(NodeRef rp) {
   // Applies rp to this wrapper's native object. The returned NodeRef is a second, non-owning
   // wrapper around the pointer the native call returns, so disposing it releases nothing.
   NodeRef ret = new NodeRef(evmeTorSWIGPINVOKE.NodeRef_Assign__SWIG_0(swigCPtr, NodeRef.getCPtr(rp)), false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public NodeRef Assign(WireNode ptr) {
   NodeRef ret = new NodeRef(evmeTorSWIGPINVOKE.NodeRef_Assign__SWIG_1(swigCPtr, WireNode.getCPtr(ptr)), false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 /// <summary>
 /// Ordering is decided natively; Equals, == and GetHashCode do not use it.
 /// </summary>
 public bool LessThan(NodeRef rp) {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_LessThan(swigCPtr, NodeRef.getCPtr(rp));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireNode __ref__() {
   // __ref__ always builds a wrapper, even around a zero pointer, whereas __deref__ and get return
   // null in that case.
   WireNode ret = new WireNode(evmeTorSWIGPINVOKE.NodeRef___ref__(swigCPtr), false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireNode __deref__() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef___deref__(swigCPtr);
   WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 /// <summary>
 /// Equals and GetHashCode use this accessor. Each call builds a new non-owning WireNode, or
 /// returns null when native code returns a zero pointer.
 /// </summary>
 public WireNode get() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_get(swigCPtr);
   WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool Not() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_Not(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool isValid() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_isValid(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 /// <summary>
 /// Returns a non-owning WireNode or null; this wrapper's own swigCMemOwn and handle are unchanged
 /// by the call.
 /// </summary>
 public WireNode release() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_release(swigCPtr);
   WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void forceClear() {
   evmeTorSWIGPINVOKE.NodeRef_forceClear(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 /// <summary>
 /// Only native state is exchanged; neither wrapper's swigCPtr nor swigCMemOwn changes on the
 /// managed side.
 /// </summary>
 public void swap(NodeRef rp) {
   evmeTorSWIGPINVOKE.NodeRef_swap(swigCPtr, NodeRef.getCPtr(rp));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public int findNodeState(agxCollide.Geometry geometry) {
   // The geometry is passed through agx.Collide.Geometry.getCPtr, and the native int state is
   // returned unchanged.
   int ret = evmeTorSWIGPINVOKE.NodeRef_findNodeState(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool isContactType(WireNode node) {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_isContactType__SWIG_0(swigCPtr, WireNode.getCPtr(node));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool isContactType(WireNode.Type type) {
   // The enum value is passed to native code as its int.
   bool ret = evmeTorSWIGPINVOKE.NodeRef_isContactType__SWIG_1(swigCPtr, (int)type);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireNode.Type getType() {
   // The native int is cast to WireNode.Type without a range check, so a number with no named
   // member still comes back as that numeric enum value.
   WireNode.Type ret = (WireNode.Type)evmeTorSWIGPINVOKE.NodeRef_getType(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool isType(long typeMask) {
   // The mask is passed unchanged as a 64-bit value.
   bool ret = evmeTorSWIGPINVOKE.NodeRef_isType(swigCPtr, typeMask);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireNode.Type getNodeType() {
   WireNode.Type ret = (WireNode.Type)evmeTorSWIGPINVOKE.NodeRef_getNodeType(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public NodeFrame getFrame() {
   // getFrame returns null for a zero pointer, while getNodeFrame below always builds a wrapper.
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getFrame__SWIG_0(swigCPtr);
   NodeFrame ret = (cPtr == IntPtr.Zero) ? null : new NodeFrame(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public NodeFrame getNodeFrame() {
   NodeFrame ret = new NodeFrame(evmeTorSWIGPINVOKE.NodeRef_getNodeFrame(swigCPtr), false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getWorldPosition() {
   // Vectors come straight back from the native call as agx.Vec3, with no null check or wrapping
   // step, unlike the pointer-returning getters.
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getWorldPosition(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getTranslate() {
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getTranslate(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getPosition() {
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getPosition(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setTranslate(agx.Vec3 translate) {
   evmeTorSWIGPINVOKE.NodeRef_setTranslate__SWIG_0(swigCPtr, translate);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void setTranslate(double x, double y, double z) {
   // Separate native entry point that takes the three components instead of an agx.Vec3.
   evmeTorSWIGPINVOKE.NodeRef_setTranslate__SWIG_1(swigCPtr, x, y, z);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public agx.RigidBody getRigidBody() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getRigidBody(swigCPtr);
   // The pending check comes before the result is built here, so a native error throws before any
   // item is taken from RigidBody's object pool.
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   agx.RigidBody ret = null;
   if (cPtr != IntPtr.Zero) {
     ret = agx.RigidBody.GetObjectPool().GetItem();
     // The pooled wrapper is reconfigured with memrelease false, so it does not own the returned
     // body.
     ret.ReconfigurePooledObject(cPtr, /*memrelease*/false);
   }
   return ret;
 }


 public void reverse() {
   evmeTorSWIGPINVOKE.NodeRef_reverse(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void transform() {
   evmeTorSWIGPINVOKE.NodeRef_transform(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void setCustomData(agx.Referenced customData) {
   evmeTorSWIGPINVOKE.NodeRef_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public agx.Referenced getCustomData() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getCustomData(swigCPtr);
   // Each call builds a new non-owning agx.Referenced, or returns null for a zero pointer.
   agx.Referenced ret = (cPtr == IntPtr.Zero) ? null : new agx.Referenced(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public HighResolutionRange getHighResolutionRange() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getHighResolutionRange__SWIG_0(swigCPtr);
   // Same null-or-non-owning rule as the other pointer getters; the HighResolutionRange is not
   // owned by the caller.
   HighResolutionRange ret = (cPtr == IntPtr.Zero) ? null : new HighResolutionRange(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getIntegratedPosition(double t, bool onlyTranslational) {
   // The two-argument form passes onlyTranslational; the one-argument form below calls a different
   // native entry point that does not take it.
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_0(swigCPtr, t, onlyTranslational);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getIntegratedPosition(double t) {
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getIntegratedPosition__SWIG_1(swigCPtr, t);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getVelocity() {
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getVelocity(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setIgnoreBend(bool ignoreBend) {
   evmeTorSWIGPINVOKE.NodeRef_setIgnoreBend(swigCPtr, ignoreBend);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getIgnoreBend() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getIgnoreBend(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public int getState() {
   // State is a plain int here; addState, removeState and setState pass their int to native code
   // unchanged.
   int ret = evmeTorSWIGPINVOKE.NodeRef_getState(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void addState(int state) {
   evmeTorSWIGPINVOKE.NodeRef_addState(swigCPtr, state);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void removeState(int state) {
   evmeTorSWIGPINVOKE.NodeRef_removeState(swigCPtr, state);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public NodeMaterial getMaterial() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getMaterial__SWIG_0(swigCPtr);
   // The material wrapper is non-owning and is built anew on each call.
   NodeMaterial ret = (cPtr == IntPtr.Zero) ? null : new NodeMaterial(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireFreeNode getAsFree() {
   // Each getAs* member returns a new non-owning typed wrapper, or null when native code returns a
   // zero pointer for that kind.
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsFree__SWIG_0(swigCPtr);
   WireFreeNode ret = (cPtr == IntPtr.Zero) ? null : new WireFreeNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireBodyFixedNode getAsBodyFixed() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsBodyFixed__SWIG_0(swigCPtr);
   WireBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new WireBodyFixedNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireEyeNode getAsEye() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsEye__SWIG_0(swigCPtr);
   WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireEyeNode getAsEyeLineNode() {
   // Also returns a WireEyeNode, built from a different native entry point than getAsEye.
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsEyeLineNode__SWIG_0(swigCPtr);
   WireEyeNode ret = (cPtr == IntPtr.Zero) ? null : new WireEyeNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireConnectingNode getAsConnecting() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsConnecting__SWIG_0(swigCPtr);
   WireConnectingNode ret = (cPtr == IntPtr.Zero) ? null : new WireConnectingNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireStopNode getAsStop() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsStop__SWIG_0(swigCPtr);
   WireStopNode ret = (cPtr == IntPtr.Zero) ? null : new WireStopNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireContactNode getAsContact() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsContact__SWIG_0(swigCPtr);
   WireContactNode ret = (cPtr == IntPtr.Zero) ? null : new WireContactNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public ShapeContactNode getAsShapeContact() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getAsShapeContact__SWIG_0(swigCPtr);
   ShapeContactNode ret = (cPtr == IntPtr.Zero) ? null : new ShapeContactNode(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setInsideObject(bool insideObject) {
   evmeTorSWIGPINVOKE.NodeRef_setInsideObject(swigCPtr, insideObject);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getInsideObject() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getInsideObject(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool getWasContact() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getWasContact(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public bool getWasContactLastTimestep() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getWasContactLastTimestep(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setWasContact(bool wasContact) {
   evmeTorSWIGPINVOKE.NodeRef_setWasContact(swigCPtr, wasContact);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void setWasContactLastTimestep(bool wasContact) {
   evmeTorSWIGPINVOKE.NodeRef_setWasContactLastTimestep(swigCPtr, wasContact);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public void setNoLumpNear(bool noLumpNear) {
   evmeTorSWIGPINVOKE.NodeRef_setNoLumpNear(swigCPtr, noLumpNear);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getNoLumpNear() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getNoLumpNear(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setNoCircleContact(bool disableCircleContact) {
   evmeTorSWIGPINVOKE.NodeRef_setNoCircleContact(swigCPtr, disableCircleContact);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getNoCircleContact() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getNoCircleContact(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setGypsyContact(bool gypsyContact) {
   evmeTorSWIGPINVOKE.NodeRef_setGypsyContact(swigCPtr, gypsyContact);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getGypsyContact() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getGypsyContact(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setNoMovementRange(bool disableMovementRange) {
   evmeTorSWIGPINVOKE.NodeRef_setNoMovementRange(swigCPtr, disableMovementRange);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getNoMovementRange() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getNoMovementRange(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setNoFriction(bool noFriction) {
   evmeTorSWIGPINVOKE.NodeRef_setNoFriction(swigCPtr, noFriction);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public bool getNoFriction() {
   bool ret = evmeTorSWIGPINVOKE.NodeRef_getNoFriction(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void setState(int nodeState) {
   evmeTorSWIGPINVOKE.NodeRef_setState(swigCPtr, nodeState);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public WireNode.Tension getTension() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getTension__SWIG_0(swigCPtr);
   // Tension and ContactForce are nested WireNode types. Both are returned as non-owning wrappers,
   // or null for a zero pointer.
   WireNode.Tension ret = (cPtr == IntPtr.Zero) ? null : new WireNode.Tension(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public WireNode.ContactForce getContactForce() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getContactForce__SWIG_0(swigCPtr);
   WireNode.ContactForce ret = (cPtr == IntPtr.Zero) ? null : new WireNode.ContactForce(cPtr, false);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public agx.Vec3 getNormalForce() {
   agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeRef_getNormalForce(swigCPtr);
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


 public void reference(IntPtr ptr) {
   // From here down to getEnableUuidGeneration, members return straight after the native call
   // without checking SWIGPendingException.
   evmeTorSWIGPINVOKE.NodeRef_reference__SWIG_0(swigCPtr, ptr);
 }


 public void reference() {
   evmeTorSWIGPINVOKE.NodeRef_reference__SWIG_1(swigCPtr);
 }


 public void unreference(IntPtr ptr) {
   evmeTorSWIGPINVOKE.NodeRef_unreference__SWIG_0(swigCPtr, ptr);
 }


 public void unreference() {
   // Dispose calls this overload when the wrapper owns a referenced object. Calling it directly
   // leaves swigCMemOwn set, so Dispose will still call it once more.
   evmeTorSWIGPINVOKE.NodeRef_unreference__SWIG_1(swigCPtr);
 }


 public int getReferenceCount() {
   return evmeTorSWIGPINVOKE.NodeRef_getReferenceCount(swigCPtr);
 }


 public void setFinished() {
   evmeTorSWIGPINVOKE.NodeRef_setFinished(swigCPtr);
 }


 public bool isFinished() {
   return evmeTorSWIGPINVOKE.NodeRef_isFinished(swigCPtr);
 }


 /// <summary>
 /// The native pointer's value is wrapped in an item taken from Uuid's object pool, rather than in
 /// a new object.
 /// </summary>
 public agx.Uuid getUuid() {
   IntPtr cPtr = evmeTorSWIGPINVOKE.NodeRef_getUuid(swigCPtr);
   agx.Uuid ret = null;
   if (cPtr != IntPtr.Zero) {
     ret = agx.Uuid.GetObjectPool().GetItem();
     // Uses memrelease true, unlike getRigidBody, so the returned Uuid owns and releases its
     // native object.
     ret.ReconfigurePooledObject(cPtr, /*memrelease*/true);
   }
   return ret;
 }


 public void setUuid(agx.Uuid uuid) {
   evmeTorSWIGPINVOKE.NodeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
   if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
 }


 public uint getIndex() {
   // The native uint is returned unchanged.
   return evmeTorSWIGPINVOKE.NodeRef_getIndex(swigCPtr);
 }


 public void setEnableSerialization(bool flag) {
   evmeTorSWIGPINVOKE.NodeRef_setEnableSerialization(swigCPtr, flag);
 }


 public bool getEnableSerialization() {
   return evmeTorSWIGPINVOKE.NodeRef_getEnableSerialization(swigCPtr);
 }


 public void setEnableUuidGeneration(bool flag) {
   evmeTorSWIGPINVOKE.NodeRef_setEnableUuidGeneration(swigCPtr, flag);
 }


 public bool getEnableUuidGeneration() {
   return evmeTorSWIGPINVOKE.NodeRef_getEnableUuidGeneration(swigCPtr);
 }

}

}
