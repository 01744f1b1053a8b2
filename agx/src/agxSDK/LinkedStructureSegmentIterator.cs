/*
 * Wraps native linked-structure segment iterators and segment ranges as disposable managed objects
 * that forward their work to agxSDKSWIGPINVOKE. Each wrapper keeps a native pointer in swigCPtr
 * and a flag, swigCMemOwn, that says whether disposal must release that native object. Values the
 * native side creates for the caller are wrapped as owning, while pointers into existing native
 * objects are wrapped as non-owning. Each public method that calls native code then checks the
 * pending-exception slot and throws any recorded native error as a managed exception. Ranges are
 * built from iterators and hand back owning iterators from begin and end.
 */
using System;
using System.Runtime.InteropServices;

namespace agxSDK {

/// <summary>
/// Managed handle to one native segment iterator. Equality, hashing and disposal all work on the
/// native address held in swigCPtr rather than on the managed object's identity.
/// </summary>
public class LinkedStructureSegmentIterator : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address wrapped in a HandleRef, so this wrapper stays reachable while a native call
  /// that received it is running. It becomes zero after a non-referenced disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must release the native object. It is cleared before the
  /// release, so a repeated Dispose or the finalizer does nothing further.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as it is. CSBase receives false, and cMemoryOwn decides
  /// whether Dispose later deletes or unreferences the object. Passing IntPtr.Zero gives a wrapper
  /// whose disposal skips the native release.
  /// </summary>
  public LinkedStructureSegmentIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native code. Null maps to a zero handle instead
  /// of throwing, so the native function receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LinkedStructureSegmentIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper without touching swigCMemOwn and without releasing the old native object,
  /// so the caller must keep ownership consistent.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so two wrappers of the same native iterator land in the same
  /// bucket, which matches Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native addresses, not iterator positions. Two separately created iterators are equal
  /// here only when they share one native object; for a native-side comparison use EqualWith or
  /// equals.
  /// </summary>
  public override bool Equals(object rhs) {
    LinkedStructureSegmentIterator rhsCast = rhs as LinkedStructureSegmentIterator;
    // Anything that is not this wrapper type, including null, falls back to the base comparison.
    if (rhsCast == null) return base.Equals(rhs);
    return this.swigCPtr.Handle == rhsCast.swigCPtr.Handle;
  }

  /// <summary>
  /// Two null references are equal, and null against non-null is not; otherwise Equals decides by
  /// native address.
  /// </summary>
  public static bool operator == (LinkedStructureSegmentIterator o1, LinkedStructureSegmentIterator o2) {
    if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (LinkedStructureSegmentIterator o1, LinkedStructureSegmentIterator o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Finalizer path. Dispose ignores the disposing argument, so the same release logic runs as for
  /// an explicit Dispose.
  /// </summary>
  ~LinkedStructureSegmentIterator() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release. Suppressing finalization afterwards keeps the finalizer from repeating the
  /// work.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace for an owning, non-referenced wrapper: the first call sees the flag true and a nonzero
  /// handle, clears the flag, deletes the native object and zeroes the handle. A second call finds
  /// the flag false and only zeroes the handle again. The lock serializes an explicit Dispose and
  /// the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For referenced classes, ownership means holding one reference. It is dropped with
      // unreference instead of a delete, an access violation raised during that call is swallowed,
      // and the method returns without zeroing swigCPtr.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before the native call, so the reference is never dropped a second
          // time even if that call fails.
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (AccessViolationException) {
          }
        }
        return;
      }
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Only owning wrappers reach this delete; non-owning ones leave the native object to
        // whoever holds it.
        agxSDKSWIGPINVOKE.delete_LinkedStructureSegmentIterator(swigCPtr);
      }
      // Zeroing the handle means any later forwarded call passes a null native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Static factory that asks native code for an iterator at the start of the given container and
  /// wraps it as owning, so the caller must dispose it. A null container is passed as a zero
  /// pointer through getCPtr.
  /// </summary>
  public static LinkedStructureSegmentIterator begin(LinkedSegmentRefContainer segments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_begin(LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as begin, but for the end position; the caller owns the result.
  /// </summary>
  public static LinkedStructureSegmentIterator end(LinkedSegmentRefContainer segments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_end(LinkedSegmentRefContainer.getCPtr(segments)), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning iterator that native code derives from it and an unsigned step count.
  /// Stepping backwards needs Minus or dec, because numSegments cannot be negative.
  /// </summary>
  public static LinkedStructureSegmentIterator incremented(LinkedStructureSegmentIterator it, ulong numSegments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_incremented(LinkedStructureSegmentIterator.getCPtr(it), numSegments), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor below chains into the pointer constructor with ownership true and then
  /// rethrows any native error. If that throw happens, the half-built wrapper is left for the
  /// finalizer to release.
  /// </summary>
  public LinkedStructureSegmentIterator() : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an iterator from a position index, a boundaryless flag and the segment container, all
  /// passed straight to native code.
  /// </summary>
  public LinkedStructureSegmentIterator(ulong index, bool boundaryless, LinkedSegmentRefContainer segments) : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_1(index, boundaryless, LinkedSegmentRefContainer.getCPtr(segments)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts from a single segment; a null segment is sent as a zero pointer.
  /// </summary>
  public LinkedStructureSegmentIterator(LinkedSegment segment) : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_2(LinkedSegment.getCPtr(segment)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor that goes through native code. The result is owned by this wrapper and is
  /// disposed independently of other.
  /// </summary>
  public LinkedStructureSegmentIterator(LinkedStructureSegmentIterator other) : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentIterator__SWIG_3(LinkedStructureSegmentIterator.getCPtr(other)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Assigns other into this native iterator and returns a non-owning wrapper of the pointer that
  /// native code gives back. Disposing that result never deletes anything, and it compares == to
  /// this only if the pointer is this iterator's address.
  /// </summary>
  public LinkedStructureSegmentIterator Assign(LinkedStructureSegmentIterator other) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Assign(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EqualWith, NotEqualWith and equals compare on the native side, unlike ==, which compares
  /// wrapper addresses.
  /// </summary>
  public bool EqualWith(LinkedStructureSegmentIterator other) {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_EqualWith(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(LinkedStructureSegmentIterator other) {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_NotEqualWith(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plus and Minus(ulong) return iterators owned by the caller, and each one needs its own
  /// Dispose.
  /// </summary>
  public LinkedStructureSegmentIterator Plus(ulong numSegments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Plus(swigCPtr, numSegments), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructureSegmentIterator Minus(ulong numSegments) {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Minus__SWIG_0(swigCPtr, numSegments), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that returns an unsigned count computed by native code from the two iterators, rather
  /// than a new iterator.
  /// </summary>
  public ulong Minus(LinkedStructureSegmentIterator other) {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_Minus__SWIG_1(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// __ref__, __deref__ and get wrap the returned segment pointer without ownership, so native code
  /// keeps the segment, and a zero pointer becomes null. The exception check runs after wrapping,
  /// so a failing call still creates the wrapper before throwing.
  /// </summary>
  public LinkedSegment __ref__() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator___ref__(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment __deref__() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator___deref__(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment get() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_get(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inc and dec return non-owning wrappers of the pointer native code returns, unlike next and
  /// prev, which return owned iterators. Disposing an inc or dec result leaves the native iterator
  /// alive.
  /// </summary>
  public LinkedStructureSegmentIterator inc() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_inc(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructureSegmentIterator dec() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_dec(swigCPtr), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result, which must be disposed separately from this iterator.
  /// </summary>
  public LinkedStructureSegmentIterator next() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_next(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructureSegmentIterator prev() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_prev(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equals(LinkedStructureSegmentIterator other) {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_equals(swigCPtr, LinkedStructureSegmentIterator.getCPtr(other));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index and getIndex are separate native entry points, and both return an unsigned index.
  /// </summary>
  public ulong index() {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_index(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both index helpers take and return unsigned values. The given index goes unchanged to native
  /// code, with no range check here.
  /// </summary>
  public ulong findNextIndex(ulong index) {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_findNextIndex(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong findPrevIndex(ulong index) {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_findPrevIndex(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isBoundaryless() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isBoundaryless(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// When looping, test isEnd or compare with end() through EqualWith, because == would compare
  /// wrapper addresses.
  /// </summary>
  public bool isEnd() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isEnd(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the segment getters, this checks for a native error before wrapping. It then takes a
  /// recycled RigidBody from its object pool and points it at the native body without ownership; a
  /// zero pointer gives null.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getRigidBody(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if ( cPtr != IntPtr.Zero )
    {
            ret = agx.RigidBody.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning wrapping as getRigidBody, applied to the constraint.
  /// </summary>
  public agx.Constraint getConstraint() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getConstraint(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if ( cPtr != IntPtr.Zero )
    {
            ret = agx.Constraint.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Vec3 results come back directly from the native call with no wrapper, so no ownership or
  /// disposal applies to them.
  /// </summary>
  public agx.Vec3 getHalfExtents() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getHalfExtents(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getLength and getCurrentLength are separate native queries, and each returns a double without
  /// conversion.
  /// </summary>
  public double getLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentLength() {
    double ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getCurrentLength(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getBeginPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getBeginPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getEndPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEndPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getCenterPosition() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getCenterPosition(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Vec3 getDirection() {
    agx.Vec3 ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getDirection(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong getIndex() {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getIndex(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pooled, non-owning wrapper of the structure; it is null when native code returns a zero
  /// pointer.
  /// </summary>
  public LinkedStructure getLinkedStructure() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getLinkedStructure(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    LinkedStructure ret = null;
    if ( cPtr != IntPtr.Zero )
    {
            ret = LinkedStructure.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Manual reference and unreference calls change the native count on their own. Dispose also
  /// issues one parameterless unreference for owning wrappers of referenced classes, so manual
  /// calls need to stay balanced.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_reference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void reference() {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_reference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference(IntPtr ptr) {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_unreference__SWIG_0(swigCPtr, ptr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unreference() {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_unreference__SWIG_1(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native reference count as an int.
  /// </summary>
  public int getReferenceCount() {
    int ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getReferenceCount(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFinished() {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isFinished() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_isFinished(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other pooled getters, this wraps the Uuid with ownership true, so disposing the
  /// returned Uuid releases the native object it points to.
  /// </summary>
  public agx.Uuid getUuid() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getUuid(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Uuid ret = null;
    if ( cPtr != IntPtr.Zero )
    {
            ret = agx.Uuid.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// A null uuid is passed to native code as a zero pointer.
  /// </summary>
  public void setUuid(agx.Uuid uuid) {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The serialization and Uuid-generation flags are plain setters and getters that pass straight
  /// through to native code.
  /// </summary>
  public void setEnableSerialization(bool flag) {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setEnableSerialization(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableSerialization() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEnableSerialization(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableUuidGeneration(bool flag) {
    agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_setEnableUuidGeneration(swigCPtr, flag);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableUuidGeneration() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentIterator_getEnableUuidGeneration(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Managed handle to a native range of segments defined by two iterators. It follows the same
/// address-based equality, hashing and disposal rules as the iterator wrapper.
/// </summary>
public class LinkedStructureSegmentRange : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address of the range, zeroed after a non-referenced disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, cleared before the native release so that the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public LinkedStructureSegmentRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle so callers can pass a missing range to native code.
  /// </summary>
  public static HandleRef getCPtr(LinkedStructureSegmentRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality by native address, as with the iterator wrapper.
  /// </summary>
  public override bool Equals(object rhs) {
    LinkedStructureSegmentRange rhsCast = rhs as LinkedStructureSegmentRange;
    if (rhsCast == null) return base.Equals(rhs);
    return this.swigCPtr.Handle == rhsCast.swigCPtr.Handle;
  }

  public static bool operator == (LinkedStructureSegmentRange o1, LinkedStructureSegmentRange o2) {
    if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (LinkedStructureSegmentRange o1, LinkedStructureSegmentRange o2) {
    return !(o1 == o2);
  }

  ~LinkedStructureSegmentRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release logic as the iterator: unreference for referenced classes, delete for other
  /// owning wrappers, then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          } catch (AccessViolationException) {
          }
        }
        return;
      }
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSDKSWIGPINVOKE.delete_LinkedStructureSegmentRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Default range from native code, owned by this wrapper.
  /// </summary>
  public LinkedStructureSegmentRange() : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range between two iterators. Passing them leaves their wrappers' ownership flags untouched, so
  /// the caller still disposes begin and end.
  /// </summary>
  public LinkedStructureSegmentRange(LinkedStructureSegmentIterator begin, LinkedStructureSegmentIterator end) : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_1(LinkedStructureSegmentIterator.getCPtr(begin), LinkedStructureSegmentIterator.getCPtr(end)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range of numSegments starting at begin. The count is unsigned, so a negative length cannot be
  /// expressed.
  /// </summary>
  public LinkedStructureSegmentRange(LinkedStructureSegmentIterator begin, ulong numSegments) : this(agxSDKSWIGPINVOKE.new_LinkedStructureSegmentRange__SWIG_2(LinkedStructureSegmentIterator.getCPtr(begin), numSegments), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning result, like the iterator's Assign.
  /// </summary>
  public LinkedStructureSegmentRange Assign(LinkedStructureSegmentRange other) {
    LinkedStructureSegmentRange ret = new LinkedStructureSegmentRange(agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_Assign(swigCPtr, LinkedStructureSegmentRange.getCPtr(other)), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// begin and end return owning iterators on each call, so a loop must dispose each one; compare
  /// them with EqualWith rather than ==.
  /// </summary>
  public LinkedStructureSegmentIterator begin() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_begin(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedStructureSegmentIterator end() {
    LinkedStructureSegmentIterator ret = new LinkedStructureSegmentIterator(agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_end(swigCPtr), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// front and back return non-owning segment wrappers, or null for a zero pointer.
  /// </summary>
  public LinkedSegment front() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_front(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LinkedSegment back() {
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_back(swigCPtr);
    LinkedSegment ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegment(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// size is unsigned, and empty is a separate native query rather than being derived from size
  /// here.
  /// </summary>
  public ulong size() {
    ulong ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_size(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxSDKSWIGPINVOKE.LinkedStructureSegmentRange_empty(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
