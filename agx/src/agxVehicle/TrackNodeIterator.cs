/*
 * Wraps a native track-node iterator behind a .NET handle so managed code can walk the linked
 * segments of a track. The static begin/end methods and the constructors create native iterators
 * that the wrapper owns, while Assign, inc and dec return non-owning wrappers. Most native calls
 * are followed by a check of SWIG's pending-exception slot, so native errors surface as .NET
 * exceptions. Accessors forward to the node under the iterator and wrap returned pointers either
 * as fresh non-owning wrappers or as pooled objects. Dispose releases an owned native iterator
 * once, through unreference or delete.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

public class TrackNodeIterator : agx.CSBase, IDisposable {
  /// <summary>
  /// True while this wrapper must release the native iterator; Dispose clears it before releasing,
  /// so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Native pointer paired with this wrapper, so the GC cannot finalize the wrapper while a
  /// P/Invoke call using the pointer is running. It is zeroed on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it.
  /// base(false) keeps the base from also claiming ownership.
  /// </summary>
  public TrackNodeIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing here with a NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(TrackNodeIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds the wrapper to another native pointer without touching swigCMemOwn, so the caller must
  /// keep the ownership flag right for the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so wrappers around the same native iterator share
  /// a hash code.
  /// </summary>
  override public int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native pointer, so two wrappers made from the same address are
  /// equal even if only one owns it. Non-iterator arguments fall back to base equality. Positions
  /// are not compared here; EqualWith asks the native side for that.
  /// </summary>
  override public bool Equals(object rhs) {
    TrackNodeIterator t = rhs as TrackNodeIterator;
    if ( t != null )
      return swigCPtr.Handle == t.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object keeps the null test from recursing into this operator. null == null gives
  /// true, null == x gives false, and otherwise Equals compares native addresses.
  /// </summary>
  public static bool operator==(TrackNodeIterator o1, TrackNodeIterator o2) {
    return (System.Object)o1 == null ? (System.Object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(TrackNodeIterator o1, TrackNodeIterator o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does the same native release either way.
  /// </summary>
  ~TrackNodeIterator() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running Dispose again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A lock on this wrapper keeps a concurrent Dispose and finalizer from both releasing the native
  /// object. If isReferencedClass reports true, ownership is given up through unreference;
  /// otherwise the native object is deleted. Either step runs only when this wrapper owns a
  /// non-zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation from the native release is swallowed, so disposal still
            // completes and the handle is cleared.
            unreference();
          }
          catch (System.AccessViolationException){}
        }
      } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxVehicleSWIGPINVOKE.delete_TrackNodeIterator(swigCPtr);
        }
      }
      // Zeroing the handle makes later calls pass a null pointer, and a repeated Dispose skips
      // both release branches.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Returns a new owning iterator at the first segment of the container, which the caller must
  /// dispose. A pending native exception is rethrown here, after the wrapper is built and before it
  /// is returned.
  /// </summary>
  public static TrackNodeIterator begin(agxSDK.LinkedSegmentRefContainer segments) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_begin(agxSDK.LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TrackNodeIterator end(agxSDK.LinkedSegmentRefContainer segments) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_end(agxSDK.LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static form of Plus: it returns a new owning iterator numSegments steps past it and leaves it
  /// unchanged.
  /// </summary>
  public static TrackNodeIterator incremented(TrackNodeIterator it, ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_incremented(TrackNodeIterator.getCPtr(it), numSegments), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor creates a new native iterator and owns it. The overloads take no arguments,
  /// an index with a boundaryless flag inside a container, a single node, or another iterator to
  /// copy.
  /// </summary>
  public TrackNodeIterator() : this(agxVehicleSWIGPINVOKE.new_TrackNodeIterator__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeIterator(ulong index, bool boundaryless, agxSDK.LinkedSegmentRefContainer segments) : this(agxVehicleSWIGPINVOKE.new_TrackNodeIterator__SWIG_1(index, boundaryless, agxSDK.LinkedSegmentRefContainer.getCPtr(segments)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeIterator(TrackNode segment) : this(agxVehicleSWIGPINVOKE.new_TrackNodeIterator__SWIG_2(TrackNode.getCPtr(segment)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeIterator(TrackNodeIterator other) : this(agxVehicleSWIGPINVOKE.new_TrackNodeIterator__SWIG_3(TrackNodeIterator.getCPtr(other)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into this native iterator and returns a non-owning wrapper over the result, so
  /// disposing the returned object releases nothing.
  /// </summary>
  public TrackNodeIterator Assign(TrackNodeIterator other) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_Assign(swigCPtr, TrackNodeIterator.getCPtr(other)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side whether both iterators are at the same position, unlike Equals and ==,
  /// which only compare wrapper addresses.
  /// </summary>
  public bool EqualWith(TrackNodeIterator other) {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_EqualWith(swigCPtr, TrackNodeIterator.getCPtr(other));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(TrackNodeIterator other) {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_NotEqualWith(swigCPtr, TrackNodeIterator.getCPtr(other));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plus and Minus(ulong) return new owning iterators offset by numSegments, and this iterator
  /// stays where it is.
  /// </summary>
  public TrackNodeIterator Plus(ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_Plus(swigCPtr, numSegments), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator Minus(ulong numSegments) {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_Minus__SWIG_0(swigCPtr, numSegments), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native distance between this iterator and other, returned as an unsigned count.
  /// </summary>
  public ulong Minus(TrackNodeIterator other) {
    ulong ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_Minus__SWIG_1(swigCPtr, TrackNodeIterator.getCPtr(other));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node wrappers from __ref__, __deref__ and get do not own the node, so disposing them
  /// leaves the native node alive. A null native pointer comes back as null.
  /// </summary>
  public TrackNode __ref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator___ref__(swigCPtr);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNode __deref__() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator___deref__(swigCPtr);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNode get() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_get(swigCPtr);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inc and dec move this native iterator and return a non-owning wrapper over the result. next
  /// and prev instead return new owning iterators and leave this one in place.
  /// </summary>
  public TrackNodeIterator inc() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_inc(swigCPtr), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator dec() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_dec(swigCPtr), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator next() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_next(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator prev() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeIterator_prev(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equals(TrackNodeIterator other) {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_equals(swigCPtr, TrackNodeIterator.getCPtr(other));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong index() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_index(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong findNextIndex(ulong index) {
    ulong ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_findNextIndex(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong findPrevIndex(ulong index) {
    ulong ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_findPrevIndex(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBoundaryless() {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_isBoundaryless(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnd() {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_isEnd(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getWidth() {
    double ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_getWidth(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getThickness() {
    double ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_getThickness(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getRotationAxis() {
    agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_getRotationAxis(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.MergedBody getMergedBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getMergedBody(swigCPtr);
    agx.MergedBody ret = (cPtr == IntPtr.Zero) ? null : new agx.MergedBody(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMergedWithWheel() {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeIterator_isMergedWithWheel(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-exception check runs before a pooled Track is taken, so a native error does not
  /// use up a pool item. The pooled object is reconfigured as non-owning.
  /// </summary>
  public Track getTrack() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getTrack(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    Track ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = Track.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Returns a pooled, non-owning wrapper, or null when there is no native body. Unlike the
  /// accessors above, this accessor and those below it do not check for a pending native exception.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getRigidBody(swigCPtr);
    agx.RigidBody ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getConstraint(swigCPtr);
    agx.Constraint ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public agx.Vec3 getHalfExtents() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getHalfExtents(swigCPtr);
  }

  public double getLength() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getLength(swigCPtr);
  }

  public double getCurrentLength() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getCurrentLength(swigCPtr);
  }

  public agx.Vec3 getBeginPosition() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getBeginPosition(swigCPtr);
  }

  public agx.Vec3 getEndPosition() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getEndPosition(swigCPtr);
  }

  public agx.Vec3 getCenterPosition() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getCenterPosition(swigCPtr);
  }

  public agx.Vec3 getDirection() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getDirection(swigCPtr);
  }

  public ulong getIndex() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getIndex(swigCPtr);
  }

  public agxSDK.LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getLinkedStructure(swigCPtr);
    agxSDK.LinkedStructure ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agxSDK.LinkedStructure.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// reference and unreference forward reference counting to the native object. Dispose calls the
  /// parameterless unreference when isReferencedClass reports true.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getReferenceCount(swigCPtr);
  }

  public void setFinished() {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_setFinished(swigCPtr);
  }

  public bool isFinished() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_isFinished(swigCPtr);
  }

  /// <summary>
  /// Unlike the other pooled accessors, this one reconfigures its Uuid wrapper as owning, so the
  /// wrapper releases its native object when disposed.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeIterator_getUuid(swigCPtr);
    agx.Uuid ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = agx.Uuid.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public void setUuid(agx.Uuid uuid) {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnableSerialization(bool flag) {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_setEnableSerialization(swigCPtr, flag);
  }

  public bool getEnableSerialization() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getEnableSerialization(swigCPtr);
  }

  public void setEnableUuidGeneration(bool flag) {
    agxVehicleSWIGPINVOKE.TrackNodeIterator_setEnableUuidGeneration(swigCPtr, flag);
  }

  public bool getEnableUuidGeneration() {
    return agxVehicleSWIGPINVOKE.TrackNodeIterator_getEnableUuidGeneration(swigCPtr);
  }

}

}
