/*
 * Managed handle for a native reference-holding pointer to a BeamSegment. Constructors and Assign
 * bind it to a segment or to another handle, and get, __ref__ and __deref__ return the target
 * segment. Equality and hashing compare the target segments, not the handle objects. The segment
 * queries (rigid body, constraint, extents, positions, direction, linked structure) and the
 * reference-count calls forward directly to native functions without the pending-exception test
 * that follows most other calls. Segment results are pooled non-owning wrappers, while getUuid
 * returns an owning one.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agxModel {

public class BeamSegmentRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the handle object itself, not of the segment it refers to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native handle; cleared before release so repeated disposal
  /// is harmless.
  /// </summary>
  protected bool swigCMemOwn;

  public BeamSegmentRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BeamSegmentRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and Equals both go through get(); a handle with no target gets a null segment, getCPtr
  /// turns it into a zero handle, so any two empty handles hash alike and compare equal.
  /// </summary>
  public override int GetHashCode() { return BeamSegment.getCPtr(get()).Handle.GetHashCode(); }
  /// <summary>
  /// Two handles are equal when they point at the same segment, even if their native handle objects
  /// have different addresses.
  /// </summary>
  public override bool Equals(object rhs) { var arg = rhs as BeamSegmentRef; return (arg != null) ? (BeamSegment.getCPtr(get()).Handle == BeamSegment.getCPtr(arg.get()).Handle) : base.Equals(rhs); }
  /// <summary>
  /// Null-aware operator: null == null is true and null == x is false, without calling Equals on a
  /// null.
  /// </summary>
  public static bool operator ==(BeamSegmentRef o1, BeamSegmentRef o2)  { return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2); } 
  public static bool operator !=(BeamSegmentRef o1, BeamSegmentRef o2)  { return !(o1 == o2); }


  ~BeamSegmentRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When isReferencedClass() is true, the parameterless unreference() declared below is called;
  /// otherwise the native handle is deleted. Both branches run only when this wrapper owns a
  /// non-zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException ) {
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_BeamSegmentRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Empty handle owned by this wrapper.
  /// </summary>
  public BeamSegmentRef() : this(agxModelSWIGPINVOKE.new_BeamSegmentRef__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned handle that refers to the given segment; a null segment passes a zero pointer.
  /// </summary>
  public BeamSegmentRef(BeamSegment ptr) : this(agxModelSWIGPINVOKE.new_BeamSegmentRef__SWIG_1(BeamSegment.getCPtr(ptr)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// New owned handle that refers to the same segment as rp.
  /// </summary>
  public BeamSegmentRef(BeamSegmentRef rp) : this(agxModelSWIGPINVOKE.new_BeamSegmentRef__SWIG_2(BeamSegmentRef.getCPtr(rp)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamSegmentRef Assign(BeamSegmentRef rp) {
    // Rebinds this handle to rp's target; the returned wrapper does not own its native object, so
    // disposing it leaves this handle intact.
    BeamSegmentRef ret = new BeamSegmentRef(agxModelSWIGPINVOKE.BeamSegmentRef_Assign__SWIG_0(swigCPtr, BeamSegmentRef.getCPtr(rp)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamSegmentRef Assign(BeamSegment ptr) {
    // Rebinds this handle directly to a segment and returns a non-owning wrapper of the result.
    BeamSegmentRef ret = new BeamSegmentRef(agxModelSWIGPINVOKE.BeamSegmentRef_Assign__SWIG_1(swigCPtr, BeamSegment.getCPtr(ptr)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordering is decided by the native comparison; nothing on the managed side is compared.
  /// </summary>
  public bool LessThan(BeamSegmentRef rp) {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_LessThan(swigCPtr, BeamSegmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get each return the target as a pooled non-owning wrapper, or null when
  /// the native side returns a zero pointer.
  /// </summary>
  public BeamSegment __ref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef___ref__(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BeamSegment __deref__() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef___deref__(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BeamSegment get() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_get(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Result comes straight from the native call; this wrapper adds no null test of its own.
  /// </summary>
  public bool Not() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_Not(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_isValid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The segment returned is wrapped without ownership, so managed code still does not free it when
  /// the wrapper is disposed.
  /// </summary>
  public BeamSegment release() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_release(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void forceClear() {
    // Forwarded to native; the managed pointer and ownership flag stay as they are.
    agxModelSWIGPINVOKE.BeamSegmentRef_forceClear(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(BeamSegmentRef rp) {
    // Only the native handles exchange targets; both managed wrappers keep their own swigCPtr and
    // ownership flags.
    agxModelSWIGPINVOKE.BeamSegmentRef_swap(swigCPtr, BeamSegmentRef.getCPtr(rp));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes obj to the native conversion and wraps the resulting segment, null on a zero pointer.
  /// </summary>
  public BeamSegment fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_asSerializable(swigCPtr);
    // Built with new rather than taken from the pool, without ownership, and before the
    // pending-exception test; if that test throws, the wrapper is discarded.
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_getUuid(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The Uuid wrapper is marked as owning its native object, unlike the segment and body results.
    agx.Uuid ret = (cPtr == IntPtr.Zero) ? null : agx.Uuid.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Index value comes from the native segment; its meaning and range are set on the native side.
  /// </summary>
  public UInt32 getIndex() {
    uint ret = agxModelSWIGPINVOKE.BeamSegmentRef_getIndex(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    // The native string result is returned as is.
    string ret = agxModelSWIGPINVOKE.BeamSegmentRef_getClassName(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxModelSWIGPINVOKE.BeamSegmentRef_setEnableSerialization(swigCPtr, flag);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxModelSWIGPINVOKE.BeamSegmentRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_getEnableSerialization(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    // Like the other forwarding queries below, no pending-exception test follows this call; a zero
    // pointer gives null.
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = (cPtr == IntPtr.Zero) ? null : agx.RigidBody.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_getConstraint(swigCPtr);
    agx.Constraint ret = (cPtr == IntPtr.Zero) ? null : agx.Constraint.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    // Vec3 results are returned by the native call without a pending-exception test.
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentRef_getHalfExtents(swigCPtr);
    return ret;
  }

  public double getLength() {
    // Rest length and current length are separate native queries.
    double ret = agxModelSWIGPINVOKE.BeamSegmentRef_getLength(swigCPtr);
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxModelSWIGPINVOKE.BeamSegmentRef_getCurrentLength(swigCPtr);
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentRef_getBeginPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentRef_getEndPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentRef_getCenterPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxModelSWIGPINVOKE.BeamSegmentRef_getDirection(swigCPtr);
    return ret;
  }

  public agxSDK.LinkedStructure getLinkedStructure() {
    // Pooled non-owning wrapper of the structure that contains the segment; null on a zero
    // pointer.
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRef_getLinkedStructure(swigCPtr);
    agxSDK.LinkedStructure ret = (cPtr == IntPtr.Zero) ? null : agxSDK.LinkedStructure.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public void reference(IntPtr ptr) {
    // Raw-pointer overload: the IntPtr is passed through to native unchanged.
    agxModelSWIGPINVOKE.BeamSegmentRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    // Parameterless reference count calls; Dispose uses the matching unreference() for referenced
    // classes.
    agxModelSWIGPINVOKE.BeamSegmentRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxModelSWIGPINVOKE.BeamSegmentRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxModelSWIGPINVOKE.BeamSegmentRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    // Count read from native, not tracked in managed code.
    int ret = agxModelSWIGPINVOKE.BeamSegmentRef_getReferenceCount(swigCPtr);
    return ret;
  }

  public void setFinished() {
    // Sets a flag on the native side that isFinished then reports.
    agxModelSWIGPINVOKE.BeamSegmentRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_isFinished(swigCPtr);
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    // Flag that the native side reads through getEnableUuidGeneration.
    agxModelSWIGPINVOKE.BeamSegmentRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRef_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}
}
