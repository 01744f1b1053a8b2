/*
 * Wraps a native iterator over the segments of a cable so managed code can walk them, move by
 * counts, measure distances and read the current segment's state. A wrapper holds one native
 * handle and an ownership flag; Dispose, the finalizer and ClearObjectForPool delete the native
 * iterator only when that flag is set, and each then zeroes the handle. Methods that yield new
 * iterators take a wrapper from a shared object pool and reconfigure it: begin, end, incremented,
 * Plus, Minus, next and prev hand over ownership, while Assign, inc and dec return non-owning
 * wrappers. Segment, cable, body and geometry results are non-owning wrappers too.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class CableIterator : agx.CSBase, agx.IPoolable {
  /// <summary>
  /// Native pointer; zero after Dispose or ClearObjectForPool, which marks the wrapper as empty.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native iterator; cleared before any release so a second
  /// release is skipped.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// base(false) leaves ownership bookkeeping to this class's own swigCMemOwn field.
  /// </summary>
  public CableIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CableIterator obj) {
    // A null wrapper maps to a zero handle, which is what native calls receive for a null
    // argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Only swaps the pointer; ReconfigurePooledObject sets the ownership flag before calling this.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, so it agrees with Equals; it changes once the handle is zeroed or
    // reconfigured.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native object, not iterator position: two separate native
  /// iterators at the same segment compare unequal here, and EqualWith, equals or equal make the
  /// native comparison.
  /// </summary>
  public override bool Equals(System.Object rhs) {
    CableIterator o = rhs as CableIterator;
    // A non-CableIterator argument, null included, falls back to reference equality in the base
    // class.
    return (o != null) ? (swigCPtr.Handle == o.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(CableIterator o1, CableIterator o2) {
    // The casts to object avoid calling this operator again; two nulls are equal, and one null
    // against a wrapper is not.
    return ((object)o1 == null) ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator !=(CableIterator o1, CableIterator o2) {
    return !(o1 == o2);
  }

  ~CableIterator() {
    // Runs only if Dispose() was never called, because Dispose() suppresses finalization.
    Dispose(false);
  }

   public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and an explicit Dispose from deleting the same native iterator
    // twice.
    lock(this) {
      // A reference-counted native object is released by dropping one reference, not by deleting
      // it; an AccessViolationException from that call is caught and ignored.
      if (isReferencedClass()) {
       if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch (System.AccessViolationException) {}
       }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Owned and not reference counted: the native iterator is deleted directly.
        agxCableSWIGPINVOKE.delete_CableIterator(swigCPtr);
      }
      // Zeroed in every branch, so any later call on this wrapper passes a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// One pool instance is shared by every CableIterator, including the wrappers made by begin, end
  /// and the other iterator-returning methods.
  /// </summary>
  public static agx.ObjectPool<CableIterator> GetObjectPool() { return agx.ObjectPool<CableIterator>.Instance; }
  /// <summary>
  /// Prepares a wrapper for reuse: deletes the native iterator if owned and zeroes the handle. The
  /// result is true whenever a handle was present, owned or not, and false for an already cleared
  /// wrapper.
  /// </summary>
  public bool ClearObjectForPool() {
    bool isOwned = false;
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_CableIterator(swigCPtr);
        }
        isOwned = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return isOwned;
  }
  /// <summary>
  /// Only a wrapper that still had a handle goes back to the pool, so returning the same object
  /// twice pools it once.
  /// </summary>
  public void ReturnToPool() { if (ClearObjectForPool()) { GetObjectPool().ReturnToPool(this); } }
  /// <summary>
  /// Ownership is set before the pointer so the flag and handle describe the same native object
  /// once this returns.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner) { swigCMemOwn = owner; ReconfigureSwigPointer(ptr); }


  public static CableIterator begin(agxSDK.LinkedSegmentRefContainer segments) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_begin(agxSDK.LinkedSegmentRefContainer.getCPtr(segments));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Pooled and owning, so the caller should return it to the pool or dispose it; a zero native
    // result gives null.
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public static CableIterator end(agxSDK.LinkedSegmentRefContainer segments) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_end(agxSDK.LinkedSegmentRefContainer.getCPtr(segments));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  /// <summary>
  /// Static form of Plus: a new owning iterator numSegments ahead of it, while it itself is left
  /// unchanged.
  /// </summary>
  public static CableIterator incremented(CableIterator it, ulong numSegments) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_incremented(CableIterator.getCPtr(it), numSegments);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public CableIterator() : this(agxCableSWIGPINVOKE.new_CableIterator__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is the starting position in segments; boundaryless is passed through to the native
  /// iterator and later read back by isBoundaryless.
  /// </summary>
  public CableIterator(ulong index, bool boundaryless, agxSDK.LinkedSegmentRefContainer segments) : this(agxCableSWIGPINVOKE.new_CableIterator__SWIG_1(index, boundaryless, agxSDK.LinkedSegmentRefContainer.getCPtr(segments)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CableIterator(CableSegment segment) : this(agxCableSWIGPINVOKE.new_CableIterator__SWIG_2(CableSegment.getCPtr(segment)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction makes a separate native iterator, so the result equals other by EqualWith
  /// but not by == until their handles match.
  /// </summary>
  public CableIterator(CableIterator other) : this(agxCableSWIGPINVOKE.new_CableIterator__SWIG_3(CableIterator.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its native pointer; disposing it deletes nothing and it
  /// stays valid only as long as the native object it points to.
  /// </summary>
  public CableIterator Assign(CableIterator other) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_Assign(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Native comparison of iterator positions, unlike == which compares native addresses.
  /// </summary>
  public bool EqualWith(CableIterator other) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_EqualWith(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(CableIterator other) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_NotEqualWith(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new owning iterator numSegments ahead; this iterator does not move.
  /// </summary>
  public CableIterator Plus(ulong numSegments) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_Plus(swigCPtr, numSegments);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  /// <summary>
  /// A new owning iterator numSegments back; with ulong counts a step back is requested by this
  /// method, not by a negative Plus.
  /// </summary>
  public CableIterator Minus(ulong numSegments) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_Minus__SWIG_0(swigCPtr, numSegments);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  /// <summary>
  /// Native distance between this iterator and other as an unsigned count.
  /// </summary>
  public ulong Minus(CableIterator other) {
    ulong ret = agxCableSWIGPINVOKE.CableIterator_Minus__SWIG_1(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment __ref__() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator___ref__(swigCPtr);
    // The segment wrapper never owns its native object, so disposing it leaves the cable intact;
    // null when the iterator yields no segment.
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment __deref__() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator___deref__(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null and ownership rules as __ref__ and __deref__.
  /// </summary>
  public CableSegment get() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_get(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves this iterator forward in native code; the result is non-owning, so only this wrapper or
  /// its owner deletes the iterator.
  /// </summary>
  public CableIterator inc() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_inc(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public CableIterator dec() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_dec(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Unlike inc, returns a new owning iterator one step ahead.
  /// </summary>
  public CableIterator next() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_next(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  /// <summary>
  /// Unlike dec, returns a new owning iterator one step back.
  /// </summary>
  public CableIterator prev() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_prev(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;if (cPtr != IntPtr.Zero) { ret = GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public bool equals(CableIterator other) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_equals(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong index() {
    ulong ret = agxCableSWIGPINVOKE.CableIterator_index(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes an index to native code and returns the index it finds next; how the ends are treated
  /// is decided there, where boundaryless is held.
  /// </summary>
  public ulong findNextIndex(ulong index) {
    ulong ret = agxCableSWIGPINVOKE.CableIterator_findNextIndex(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong findPrevIndex(ulong index) {
    ulong ret = agxCableSWIGPINVOKE.CableIterator_findPrevIndex(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBoundaryless() {
    bool ret = agxCableSWIGPINVOKE.CableIterator_isBoundaryless(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native end test; comparing with an iterator from end is the other way to stop a walk.
  /// </summary>
  public bool isEnd() {
    bool ret = agxCableSWIGPINVOKE.CableIterator_isEnd(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(CableIterator other) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_equal(swigCPtr, CableIterator.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBendTension() {
    double ret = agxCableSWIGPINVOKE.CableIterator_getBendTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTwistTension() {
    double ret = agxCableSWIGPINVOKE.CableIterator_getTwistTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStretchTension() {
    double ret = agxCableSWIGPINVOKE.CableIterator_getStretchTension(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Cable getCable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getCable(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Cable, geometry, body, constraint and linked-structure wrappers come from their own pools as
    // non-owning views.
    Cable ret = null;if (cPtr != IntPtr.Zero) { ret = Cable.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public agxCollide.Geometry getGeometry() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getGeometry(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;if (cPtr != IntPtr.Zero) { ret = agxCollide.Geometry.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Adds an attachment to the current segment; the bool is the native result.
  /// </summary>
  public bool add(SegmentAttachment attachment) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_add(swigCPtr, SegmentAttachment.getCPtr(attachment));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SegmentAttachmentRefVector getAttachments() {
    // The vector wrapper does not own its native storage, so it reads the segment's attachments
    // without copying them.
    SegmentAttachmentRefVector ret = new SegmentAttachmentRefVector(agxCableSWIGPINVOKE.CableIterator_getAttachments(swigCPtr), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves the current segment's attachments to other; the bool is the native result.
  /// </summary>
  public bool giveAttachmentsTo(CableSegment other) {
    bool ret = agxCableSWIGPINVOKE.CableIterator_giveAttachmentsTo(swigCPtr, CableSegment.getCPtr(other));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RoutingNode asRoutingNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_asRoutingNode(swigCPtr);
    // Null when the native conversion yields a null pointer; otherwise a non-owning wrapper.
    RoutingNode ret = (cPtr == IntPtr.Zero) ? null : new RoutingNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableBodyFixedNode asBodyFixedNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_asBodyFixedNode(swigCPtr);
    // Same null and ownership rules as asRoutingNode.
    CableBodyFixedNode ret = (cPtr == IntPtr.Zero) ? null : new CableBodyFixedNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableFreeNode asFreeNode() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_asFreeNode(swigCPtr);
    // Same null and ownership rules as asRoutingNode.
    CableFreeNode ret = (cPtr == IntPtr.Zero) ? null : new CableFreeNode(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike CableFreeNode.fromSerializable this is an instance call and passes this iterator's
  /// handle with obj.
  /// </summary>
  public CableSegment fromSerializable(agx.Serializable obj) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_fromSerializable(swigCPtr, agx.Serializable.getCPtr(obj));
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Serializable asSerializable() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_asSerializable(swigCPtr);
    agx.Serializable ret = (cPtr == IntPtr.Zero) ? null : new agx.Serializable(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Uuid getUuid() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getUuid(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The Uuid is pooled and owns its native copy, so the caller should return it to the pool.
    agx.Uuid ret = null;if (cPtr != IntPtr.Zero) { ret = agx.Uuid.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, true); }
    return ret;
  }

  public uint getIndex() {
    uint ret = agxCableSWIGPINVOKE.CableIterator_getIndex(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getClassName() {
    string ret = agxCableSWIGPINVOKE.CableIterator_getClassName(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableSerialization(bool flag) {
    agxCableSWIGPINVOKE.CableIterator_setEnableSerialization(swigCPtr, flag);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUuid(agx.Uuid uuid) {
    agxCableSWIGPINVOKE.CableIterator_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxCableSWIGPINVOKE.CableIterator_getEnableSerialization(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From here on the calls do not check SWIGPendingException, so a native error raised by them is
  /// not rethrown at this point.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getRigidBody(swigCPtr);
    agx.RigidBody ret = null;if (cPtr != IntPtr.Zero) { ret = agx.RigidBody.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getConstraint(swigCPtr);
    agx.Constraint ret = null;if (cPtr != IntPtr.Zero) { ret = agx.Constraint.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    // Vec3 values are marshalled directly and need no disposal.
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableIterator_getHalfExtents(swigCPtr);
    return ret;
  }

  /// <summary>
  /// getLength and getCurrentLength are read separately from native code; how they differ is
  /// decided there.
  /// </summary>
  public double getLength() {
    double ret = agxCableSWIGPINVOKE.CableIterator_getLength(swigCPtr);
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxCableSWIGPINVOKE.CableIterator_getCurrentLength(swigCPtr);
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableIterator_getBeginPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableIterator_getEndPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableIterator_getCenterPosition(swigCPtr);
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxCableSWIGPINVOKE.CableIterator_getDirection(swigCPtr);
    return ret;
  }

  public agxSDK.LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableIterator_getLinkedStructure(swigCPtr);
    agxSDK.LinkedStructure ret = null;if (cPtr != IntPtr.Zero) { ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();ret.ReconfigurePooledObject(cPtr, false); }
    return ret;
  }

  /// <summary>
  /// Manual reference counting on the native object; each reference needs a matching unreference,
  /// and Dispose already drops one reference for an owned, reference-counted iterator.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxCableSWIGPINVOKE.CableIterator_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxCableSWIGPINVOKE.CableIterator_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxCableSWIGPINVOKE.CableIterator_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxCableSWIGPINVOKE.CableIterator_unreference__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// Reads the native reference count without changing it.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxCableSWIGPINVOKE.CableIterator_getReferenceCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets a native flag that isFinished reads back.
  /// </summary>
  public void setFinished() {
    agxCableSWIGPINVOKE.CableIterator_setFinished(swigCPtr);
  }

  public bool isFinished() {
    bool ret = agxCableSWIGPINVOKE.CableIterator_isFinished(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Turns native Uuid generation on or off; getEnableUuidGeneration reads the flag back.
  /// </summary>
  public void setEnableUuidGeneration(bool flag) {
    agxCableSWIGPINVOKE.CableIterator_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxCableSWIGPINVOKE.CableIterator_getEnableUuidGeneration(swigCPtr);
    return ret;
  }

}

}
