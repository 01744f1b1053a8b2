/*
 * Wraps a native smart reference to a RoutingNode. Some members manage the reference itself
 * (assign, swap, release, clear, validity, ordering). Others pass segment queries such as
 * tensions, geometry, attachments and positions to native code through the reference handle. Every
 * call passes swigCPtr to agxCableSWIGPINVOKE, and many then rethrow a pending native exception.
 * Node results come back as fresh non-owning wrappers, so identity is compared by native node
 * address in Equals and GetHashCode. Dispose drops a native reference or deletes the reference
 * object, depending on isReferencedClass().
 */
using System;
using System.Runtime.InteropServices;

namespace agxCable {

public class RoutingNodeRef : agx.CSBase, IDisposable {
  /// <summary>
  /// Addresses the native reference object, not the node; the node is reached through get().
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release its native reference object; wrappers returned by Assign
  /// are built with false.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Ownership comes from the caller: the public constructors pass true, and wrappers around
  /// returned pointers pass false.
  /// </summary>
  public RoutingNodeRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary> Internal pointer marshalling to native code. Used from generated code.</summary>
/// <returns>Native object which corresponds to the supplied RoutingNodeRef.</returns>
/// <param name="obj">Class instance to be marshalled.</param>
  public static HandleRef getCPtr(RoutingNodeRef obj) {
    // A null wrapper becomes a zero handle, so passing null to a constructor, Assign, LessThan or
    // swap hands native code a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Only the handle changes; swigCMemOwn keeps its current value.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Identity is the address of the node the native reference points to, so two references to one
  /// node compare equal.
  /// </summary>
  public override int GetHashCode() {
    // get() builds a new wrapper on every call, so the hash cannot use wrapper identity; an empty
    // reference makes get() return null, getCPtr a zero handle, and the hash that of IntPtr.Zero.
    return RoutingNode.getCPtr(get()).Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var c = rhs as RoutingNodeRef;
    // Example: two empty references both resolve to IntPtr.Zero and compare equal; comparing with
    // an object that is not a RoutingNodeRef falls back to base.Equals.
    if (c != (RoutingNodeRef)null)
      return RoutingNode.getCPtr(get()).Handle == RoutingNode.getCPtr(c.get()).Handle;
    else
      return base.Equals( rhs );
  }

  public static bool operator == ( RoutingNodeRef o1, RoutingNodeRef o2 )
  {
    // ReferenceEquals avoids re-entering this operator; null equals only null.
    if( ReferenceEquals( o1, null ) )
      return ReferenceEquals( o2, null );
    return o1.Equals( o2 );
  }

  public static bool operator != ( RoutingNodeRef o1, RoutingNodeRef o2 )
  {
    return !( o1 == o2 );
  }
  
  ~RoutingNodeRef() {
    // Finalizer path; Dispose(bool) does not consult the disposing flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed after an explicit Dispose, since the native side has already been
    // handled.
    GC.SuppressFinalize(this);
}

  protected virtual void Dispose(bool disposing) {
    lock(this) {
        if (isReferencedClass()) {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // unreference() resolves to this class's own parameterless method on swigCPtr; an
                // access violation from it is caught so disposal still clears the handle.
                try { unreference(); } catch(System.AccessViolationException) {}
            }
        } else {
            if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                // Otherwise the native reference object itself is deleted, once, guarded by the
                // ownership flag cleared just above.
                agxCableSWIGPINVOKE.delete_RoutingNodeRef(swigCPtr);
            }
        }
        // From here on every call on this wrapper passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each of the three constructors creates a native reference object owned by this wrapper.
  /// </summary>
  public RoutingNodeRef() : this(agxCableSWIGPINVOKE.new_RoutingNodeRef__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null node reaches native code as a zero pointer via RoutingNode.getCPtr.
  /// </summary>
  public RoutingNodeRef(RoutingNode ptr) : this(agxCableSWIGPINVOKE.new_RoutingNodeRef__SWIG_1(RoutingNode.getCPtr(ptr)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns its own native reference object, separate from the one rp wraps.
  /// </summary>
  public RoutingNodeRef(RoutingNodeRef rp) : this(agxCableSWIGPINVOKE.new_RoutingNodeRef__SWIG_2(RoutingNodeRef.getCPtr(rp)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RoutingNodeRef Assign(RoutingNodeRef rp) {
    // The returned wrapper is built with ownership false, so disposing it leaves the native object
    // alone; this wrapper remains the owner.
    RoutingNodeRef ret = new RoutingNodeRef(agxCableSWIGPINVOKE.RoutingNodeRef_Assign__SWIG_0(swigCPtr, RoutingNodeRef.getCPtr(rp)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNodeRef Assign(RoutingNode ptr) {
    RoutingNodeRef ret = new RoutingNodeRef(agxCableSWIGPINVOKE.RoutingNodeRef_Assign__SWIG_1(swigCPtr, RoutingNode.getCPtr(ptr)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(RoutingNodeRef rp) {
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_LessThan(swigCPtr, RoutingNodeRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode __ref__() {
    // Unlike __deref__ and get, no zero check is made, so an empty reference yields a wrapper
    // around a zero pointer rather than null.
    RoutingNode ret = new RoutingNode(agxCableSWIGPINVOKE.RoutingNodeRef___ref__(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode __deref__() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef___deref__(swigCPtr);
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode get() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_get(swigCPtr);
    // An empty reference maps to null here, which Equals and GetHashCode turn into a zero address.
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_Not(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_isValid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode release() {
    // The node wrapper is built with ownership false, so disposing it never frees the node.
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_release(swigCPtr);
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxCableSWIGPINVOKE.RoutingNodeRef_forceClear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(RoutingNodeRef rp) {
    // Both wrappers keep their own swigCPtr and ownership flags; only native state changes.
    agxCableSWIGPINVOKE.RoutingNodeRef_swap(swigCPtr, RoutingNodeRef.getCPtr(rp));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getBendTension() {
    // These queries take the reference handle, not a node handle, so they need no call to get()
    // first.
    double ret = agxCableSWIGPINVOKE.RoutingNodeRef_getBendTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistTension() {
    double ret = agxCableSWIGPINVOKE.RoutingNodeRef_getTwistTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchTension() {
    double ret = agxCableSWIGPINVOKE.RoutingNodeRef_getStretchTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Cable getCable() {
    // The pending-exception check runs before a pool item is taken, so a failed call does not
    // consume one.
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getCable(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero)
    {
	// The Cable comes from its type's object pool and is reconfigured with ownership false, so
	// disposing it does not free the cable.
	ret = Cable.GetObjectPool().GetItem();
	ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getGeometry(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != IntPtr.Zero)
    {
	ret = agxCollide.Geometry.GetObjectPool().GetItem();
	// Same pooled, non-owning pattern as getCable.
	ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public bool add(SegmentAttachment attachment) {
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_add(swigCPtr, SegmentAttachment.getCPtr(attachment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentAttachmentRefVector getAttachments() {
    // The vector wrapper is built with ownership false and never frees the native vector it wraps.
    SegmentAttachmentRefVector ret = new SegmentAttachmentRefVector(agxCableSWIGPINVOKE.RoutingNodeRef_getAttachments(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool giveAttachmentsTo(CableSegment other) {
    // Any CableSegment is accepted, including a RoutingNode, since RoutingNode derives from
    // CableSegment.
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_giveAttachmentsTo(swigCPtr, CableSegment.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode asRoutingNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_asRoutingNode(swigCPtr);
    // Each as* method returns null when the native side yields no pointer, so the result must be
    // tested before use.
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableBodyFixedNode asBodyFixedNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_asBodyFixedNode(swigCPtr);
    CableBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableFreeNode asFreeNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_asFreeNode(swigCPtr);
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment fromSerializable(agx.Serializable obj) {
    // Unlike Route.fromSerializable this is an instance method, and its result is a non-owning
    // CableSegment.
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if (cPtr != IntPtr.Zero)
    {
	ret = agx.Uuid.GetObjectPool().GetItem();
	// This Uuid wrapper is reconfigured with ownership true, unlike the body, cable and geometry
	// wrappers, which use false.
	ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.RoutingNodeRef_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.RoutingNodeRef_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.RoutingNodeRef_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.RoutingNodeRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.RoutingNodeRef_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.RigidBody getRigidBody() {
    // From here to the end, calls return the native result without the pending-exception check
    // used above.
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getRigidBody(swigCPtr);
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero)
    {
	ret = agx.RigidBody.GetObjectPool().GetItem();
	ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getConstraint(swigCPtr);
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero)
    {
	ret = agx.Constraint.GetObjectPool().GetItem();
	ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getHalfExtents(swigCPtr);
  }

  public double getLength() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getLength(swigCPtr);
  }

  public double getCurrentLength() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getCurrentLength(swigCPtr);
  }

  public agx.Vec3 getBeginPosition() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getBeginPosition(swigCPtr);
  }

  public agx.Vec3 getEndPosition() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getEndPosition(swigCPtr);
  }

  public agx.Vec3 getCenterPosition() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getCenterPosition(swigCPtr);
  }

  public agx.Vec3 getDirection() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getDirection(swigCPtr);
  }

  public agxSDK.LinkedStructure getLinkedStructure() {
    // Pooled and non-owning, as with getRigidBody and getConstraint.
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRef_getLinkedStructure(swigCPtr);
    agxSDK.LinkedStructure ret = null;
    if (cPtr != IntPtr.Zero)
    {
	ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();
	ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public void reference(IntPtr ptr) {
    agxCableSWIGPINVOKE.RoutingNodeRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCableSWIGPINVOKE.RoutingNodeRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCableSWIGPINVOKE.RoutingNodeRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  /// <summary>
  /// Dispose calls this parameterless overload when isReferencedClass() is true.
  /// </summary>
  public void unreference() {
    agxCableSWIGPINVOKE.RoutingNodeRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    // setFinished and isFinished keep no managed-side state; both go straight to native code.
    agxCableSWIGPINVOKE.RoutingNodeRef_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_isFinished(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxCableSWIGPINVOKE.RoutingNodeRef_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxCableSWIGPINVOKE.RoutingNodeRef_getEnableUuidGeneration(swigCPtr);
  }

}

}
