/*
 * Provides a managed handle to a reference-counted native cable segment that can be copied,
 * compared, reassigned, swapped and cleared. The three public constructors make an empty handle,
 * one around a segment, or a copy of another handle, and each marks the wrapper as owning its
 * native handle object. Dispose or the finalizer later frees that object once. get, __deref__,
 * __ref__ and release return CableSegment wrappers that do not own the segment. The remaining
 * methods forward through CableSegmentRef_ entry points to the segment the handle points at.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

/// <summary>
/// Handle to a reference-counted native cable segment. Equality and hashing use the address of the
/// segment the native handle points to, so two wrappers around the same segment compare equal.
/// </summary>
public class CableSegmentRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Pointer to the native handle object itself, not to the segment. getCPtr exposes it, and
  /// Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native handle object. Wrappers returned by Assign
  /// start with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer and ownership flag without a native call. The public constructors route
  /// through here with true.
  /// </summary>
  public CableSegmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableSegmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the pointer and leaves swigCMemOwn as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the segment address from get(), not the handle's own pointer, so it matches Equals. An
  /// empty handle hashes IntPtr.Zero.
  /// </summary>
  public override int GetHashCode() {
    return CableSegment.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two handles are equal when get() yields the same segment address. For example, two empty
  /// handles both give IntPtr.Zero and compare equal, and two handles to one segment compare equal
  /// even though their own native pointers differ. Each call builds temporary non-owning
  /// CableSegment wrappers. Objects of other types fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is CableSegmentRef) {
      return CableSegment.getCPtr(get()).Handle == CableSegment.getCPtr((rhs as CableSegmentRef).get()).Handle;
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// A null left side equals only a null right side. Otherwise the comparison goes to Equals, so a
  /// null o1 is never dereferenced.
  /// </summary>
  public static bool operator ==(CableSegmentRef o1, CableSegmentRef o2) {
    if (Object.ReferenceEquals(o1, null))
      return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(CableSegmentRef o1, CableSegmentRef o2) {
    // Defined as the negation of == so the two operators always agree.
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It passes
  /// false to mark the finalizer path.
  /// </summary>
  ~CableSegmentRef() {
    Dispose(false);
  }

  /// <summary>
  /// Frees now, then removes the object from the finalization queue so the native handle is not
  /// freed a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit call and another thread from interleaving. swigCMemOwn is cleared
  /// before freeing, which makes repeat calls do nothing. A referenced class calls unreference and
  /// ignores an access violation. Otherwise delete_CableSegmentRef frees the handle object. Both
  /// paths end by zeroing the pointer, so getCPtr then returns a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException){}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_CableSegmentRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Owns the native handle it creates, so Dispose frees it.
  /// </summary>
  public CableSegmentRef() : this(agxCableSWIGPINVOKE.new_CableSegmentRef__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null ptr is passed through getCPtr as a zero pointer. The new handle is owned by this
  /// wrapper.
  /// </summary>
  public CableSegmentRef(CableSegment ptr) : this(agxCableSWIGPINVOKE.new_CableSegmentRef__SWIG_1(CableSegment.getCPtr(ptr)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second owned handle from rp. Disposing either wrapper frees only its own handle
  /// object.
  /// </summary>
  public CableSegmentRef(CableSegmentRef rp) : this(agxCableSWIGPINVOKE.new_CableSegmentRef__SWIG_2(CableSegmentRef.getCPtr(rp)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads change this handle natively. The returned wrapper is built with false,
  /// so disposing it frees nothing.
  /// </summary>
  public CableSegmentRef Assign(CableSegmentRef rp) {
    CableSegmentRef ret = new CableSegmentRef(agxCableSWIGPINVOKE.CableSegmentRef_Assign__SWIG_0(swigCPtr, CableSegmentRef.getCPtr(rp)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegmentRef Assign(CableSegment ptr) {
    CableSegmentRef ret = new CableSegmentRef(agxCableSWIGPINVOKE.CableSegmentRef_Assign__SWIG_1(swigCPtr, CableSegment.getCPtr(ptr)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native ordering of two handles, separate from the address-based Equals.
  /// </summary>
  public bool LessThan(CableSegmentRef rp) {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_LessThan(swigCPtr, CableSegmentRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike __deref__ and get, this makes no zero check. It always returns a wrapper, even around a
  /// zero pointer.
  /// </summary>
  public CableSegment __ref__() {
    CableSegment ret = new CableSegment(agxCableSWIGPINVOKE.CableSegmentRef___ref__(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment __deref__() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef___deref__(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on every call. Reference equality between the results of two
  /// calls therefore does not show whether they are the same segment.
  /// </summary>
  public CableSegment get() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_get(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_Not(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_isValid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the segment as a non-owning wrapper, or null when the native call yields zero.
  /// </summary>
  public CableSegment release() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_release(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxCableSWIGPINVOKE.CableSegmentRef_forceClear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges what the two native handles hold. Each C# wrapper keeps its own pointer and
  /// ownership flag.
  /// </summary>
  public void swap(CableSegmentRef rp) {
    agxCableSWIGPINVOKE.CableSegmentRef_swap(swigCPtr, CableSegmentRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here the segment accessors work on the pointed-to segment through the handle, so callers
  /// need not call get() first.
  /// </summary>
  public double getBendTension() {
    double ret = agxCableSWIGPINVOKE.CableSegmentRef_getBendTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistTension() {
    double ret = agxCableSWIGPINVOKE.CableSegmentRef_getTwistTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchTension() {
    double ret = agxCableSWIGPINVOKE.CableSegmentRef_getStretchTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending check runs before a pooled Cable is taken. The wrapper is configured with false,
  /// so it does not release the cable.
  /// </summary>
  public Cable getCable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getCable(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getGeometry(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool add(SegmentAttachment attachment) {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_add(swigCPtr, SegmentAttachment.getCPtr(attachment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector wrapper is built with false and the pointer is not checked for zero.
  /// </summary>
  public SegmentAttachmentRefVector getAttachments() {
    SegmentAttachmentRefVector ret = new SegmentAttachmentRefVector(agxCableSWIGPINVOKE.CableSegmentRef_getAttachments(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool giveAttachmentsTo(CableSegment other) {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_giveAttachmentsTo(swigCPtr, CableSegment.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode asRoutingNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_asRoutingNode(swigCPtr);
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableBodyFixedNode asBodyFixedNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_asBodyFixedNode(swigCPtr);
    CableBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableFreeNode asFreeNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_asFreeNode(swigCPtr);
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An instance method, unlike the static CableSegment.fromSerializable. It passes this handle's
  /// pointer together with obj.
  /// </summary>
  public CableSegment fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As on CableSegment, the pooled Uuid is configured with true, whereas the Cable and Geometry
  /// getters pass false.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableSegmentRef_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableSegmentRef_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableSegmentRef_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableSegmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getRigidBody and getConstraint return pooled wrappers configured with false, or null for a
  /// zero pointer.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getConstraint(swigCPtr);
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The Vec3 comes back directly as the native call's return value, with no handle wrapping.
  /// </summary>
  public agx.Vec3 getHalfExtents() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableSegmentRef_getHalfExtents(swigCPtr);
    return ret;
  }

  public double getLength() {
    double ret = agxCableSWIGPINVOKE.CableSegmentRef_getLength(swigCPtr);
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxCableSWIGPINVOKE.CableSegmentRef_getCurrentLength(swigCPtr);
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableSegmentRef_getBeginPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableSegmentRef_getEndPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableSegmentRef_getCenterPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableSegmentRef_getDirection(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a pooled, non-owning LinkedStructure, or null when the native pointer is zero.
  /// </summary>
  public agxSDK.LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRef_getLinkedStructure(swigCPtr);
    agxSDK.LinkedStructure ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Passes ptr to the native call unchanged, alongside this handle's pointer.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxCableSWIGPINVOKE.CableSegmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCableSWIGPINVOKE.CableSegmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCableSWIGPINVOKE.CableSegmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this overload on referenced classes to drop the wrapper's reference.
  /// </summary>
  public void unreference() {
    agxCableSWIGPINVOKE.CableSegmentRef_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Returns the count straight from the native side, with no pending-exception check.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxCableSWIGPINVOKE.CableSegmentRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    agxCableSWIGPINVOKE.CableSegmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxCableSWIGPINVOKE.CableSegmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCableSWIGPINVOKE.CableSegmentRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
