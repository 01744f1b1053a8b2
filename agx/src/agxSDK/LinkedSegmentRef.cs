/*
 * Wraps a native handle object that refers to a LinkedSegment, so managed code can hold, compare
 * and swap segment references and reach segment data without unwrapping. The constructors create
 * an owned native handle: one with no argument, one from a segment, or a copy of another handle.
 * Dispose or the finalizer later releases it through unreference or delete_LinkedSegmentRef. The
 * segment accessors mirror LinkedSegment and forward through the handle. get, __deref__ and
 * release hand out non-owning LinkedSegment wrappers. Equality and hashing compare the native
 * segment pointers returned by get.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class LinkedSegmentRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle object itself, not of the segment it refers to; it is set to zero
  /// once Dispose runs.
  /// </summary>
  internal HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native handle and must free it; wrappers returned by
  /// Assign are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native handle pointer; cMemoryOwn alone decides whether Dispose releases
  /// it.
  /// </summary>
  public LinkedSegmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinkedSegmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality follow the segment the native handle points to, so two wrappers around the
  /// same segment are equal and hash alike.
  /// </summary>
  public override int GetHashCode() {
    return LinkedSegment.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    LinkedSegmentRef p = rhs as LinkedSegmentRef;
    // Falls back to base equality when rhs is not a LinkedSegmentRef or the segments differ.
    return (p != null && LinkedSegment.getCPtr(get()).Handle == LinkedSegment.getCPtr(p.get()).Handle) || base.Equals(rhs);
  }

  /// <summary>
  /// Two nulls compare equal, a null left side against a non-null right side compares unequal, and
  /// otherwise Equals decides, so two wrappers referring to the same segment match.
  /// </summary>
  public static bool operator==(LinkedSegmentRef o1, LinkedSegmentRef o2) {
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(LinkedSegmentRef o1, LinkedSegmentRef o2) {
    return !(o1 == o2);
  }

  ~LinkedSegmentRef() {
    // Runs the same release path with disposing false; the swigCMemOwn check prevents a second
    // release after an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native handle has already been released by the call
    // above.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Clearing the flag first means any later Dispose call skips both release branches under
          // the lock.
          swigCMemOwn = false;
          try {
            // Calls this class's own unreference, which forwards to the native handle's
            // unreference.
            unreference();
          } catch (System.AccessViolationException){
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Without reference counting, the owned native handle is deleted directly.
          agxSDKSWIGPINVOKE.delete_LinkedSegmentRef(swigCPtr);
        }
      }
      // Zeroing the handle makes later getCPtr calls pass a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an owned native handle from a call that takes no segment argument.
  /// </summary>
  public LinkedSegmentRef() : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRef__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native handle for ptr; a null ptr reaches native code as a zero pointer
  /// through getCPtr.
  /// </summary>
  public LinkedSegmentRef(LinkedSegment ptr) : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRef__SWIG_1(LinkedSegment.getCPtr(ptr)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a separate owned native handle from rp's handle, so disposing either wrapper releases
  /// only its own native handle.
  /// </summary>
  public LinkedSegmentRef(LinkedSegmentRef rp) : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRef__SWIG_2(LinkedSegmentRef.getCPtr(rp)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinkedSegmentRef Assign(LinkedSegmentRef rp) {
    // The returned wrapper adopts the pointer returned by the native assignment without owning it,
    // so disposing it leaves this handle's native object in place.
    LinkedSegmentRef ret = new LinkedSegmentRef(agxSDKSWIGPINVOKE.LinkedSegmentRef_Assign__SWIG_0(swigCPtr, LinkedSegmentRef.getCPtr(rp)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegmentRef Assign(LinkedSegment ptr) {
    LinkedSegmentRef ret = new LinkedSegmentRef(agxSDKSWIGPINVOKE.LinkedSegmentRef_Assign__SWIG_1(swigCPtr, LinkedSegment.getCPtr(ptr)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided natively from the two handle pointers; a null rp is passed as zero.
  /// </summary>
  public bool LessThan(LinkedSegmentRef rp) {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_LessThan(swigCPtr, LinkedSegmentRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment __ref__() {
    // Unlike get and __deref__, this wraps the native result even when it is zero, so it never
    // returns null.
    LinkedSegment ret = new LinkedSegment(agxSDKSWIGPINVOKE.LinkedSegmentRef___ref__(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment __deref__() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef___deref__(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment get() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_get(swigCPtr);
    // Builds a new non-owning wrapper on every call, so two results are not reference-equal;
    // compare their getCPtr handles instead, as Equals and GetHashCode do.
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_Not(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_isValid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment release() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_release(swigCPtr);
    // The returned segment wrapper is built with cMemoryOwn false, so disposing it does not
    // release the segment; the method returns null when the native call yields zero.
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_forceClear(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(LinkedSegmentRef rp) {
    // rp is passed by its native handle; a null rp becomes a zero pointer.
    agxSDKSWIGPINVOKE.LinkedSegmentRef_swap(swigCPtr, LinkedSegmentRef.getCPtr(rp));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_getRigidBody(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Same pooled, non-owning lookup as LinkedSegment.getRigidBody, reached through the handle
    // instead of the segment.
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : (agx.RigidBody)agx.RigidBody.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_getConstraint(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : (agx.Constraint)agx.Constraint.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getHalfExtents(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getCurrentLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getBeginPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getEndPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getCenterPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getDirection(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getIndex() {
    ulong ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_getLinkedStructure(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxSDK.LinkedStructure ret = (cPtr == IntPtr.Zero) ? null : (agxSDK.LinkedStructure)agxSDK.LinkedStructure.GetObjectPool().GetItem();
    if (ret != null) ret.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void reference(IntPtr ptr) {
    // This overload passes ptr to native code unchanged, alongside the handle.
    agxSDKSWIGPINVOKE.LinkedSegmentRef_reference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_reference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_unreference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getReferenceCount() {
    // The count is read from native code on every call and is not cached here.
    int ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getReferenceCount(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_setFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_isFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRef_getUuid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : (agx.Uuid)agx.Uuid.GetObjectPool().GetItem();
    // Unlike the body, constraint and structure lookups, the pooled Uuid wrapper is reconfigured
    // as owning its native object (true).
    if (ret != null) ret.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    // A null uuid reaches native code as a zero pointer through getCPtr.
    agxSDKSWIGPINVOKE.LinkedSegmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableSerialization(bool flag) {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_setEnableSerialization(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSDKSWIGPINVOKE.LinkedSegmentRef_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSDKSWIGPINVOKE.LinkedSegmentRef_getEnableUuidGeneration(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
