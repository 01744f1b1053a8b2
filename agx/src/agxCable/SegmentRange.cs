/*
 * Wraps a native range of cable segments so C# can index it, count it and walk it with foreach.
 * Every query passes the stored handle to a native function and then rethrows any exception the
 * native side left pending. The nested enumerator records the length when it is created, and stops
 * or throws if the length later differs. Segments returned by front, back and at are non-owning
 * wrappers, while begin and end hand out pooled iterators that are marked as owning their
 * pointers.
 */
namespace agxCable {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SegmentRange : agx.CSBase , IDisposable, IEnumerable, IEnumerable<CableSegment> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native range; Dispose clears it before releasing, so
  /// this wrapper releases the range at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native range; pass false for a view into
  /// memory owned elsewhere.
  /// </summary>
  public SegmentRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(SegmentRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so the hash agrees with Equals: two wrappers of the same native
  /// range hash and compare alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Falls back to the base comparison only when rhs is not a SegmentRange, which includes null.
  /// </summary>
  public override bool Equals(object rhs) {
    SegmentRange rhsObj = rhs as SegmentRange;
    if (rhsObj != null)
      return swigCPtr.Handle == rhsObj.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  /// <summary>
  /// The cast to object avoids recursing into this operator during the null check; a null left side
  /// equals only a null right side.
  /// </summary>
  public static bool operator==(SegmentRange o1, SegmentRange o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator!=(SegmentRange o1, SegmentRange o2) {
    return !(o1 == o2);
  }

/// <summary>
/// Runs only when Dispose was never called, and passes false for disposing.
/// </summary>
~SegmentRange() {
  Dispose(false);
}


  public void Dispose() {
    Dispose(true);
    // Finalization is no longer needed once the native side has been released here.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so a finalizer and an explicit Dispose cannot release at the same time. Referenced
  /// classes drop one reference through unreference, and others are deleted through
  /// delete_SegmentRange. In both cases the handle ends up zero, so later calls pass a zero
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared first, so a repeated Dispose skips the release even if unreference throws.
          swigCMemOwn = false;
          try { unreference(); }
          catch (System.AccessViolationException) { /* It is not safe to call any methods on deleted C++ object */ }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCableSWIGPINVOKE.delete_SegmentRange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <returns>The length of the collection.</returns>
  public int Length { get {
    // Narrows the 64-bit unsigned count from size() to int for the indexer and the enumerator.
    return (int)size();
  } }

  /// <returns>The element at the given index.</returns>
  public CableSegment this[int index] {
    // The index is cast to uint before at(), so in the default unchecked context a negative index
    // becomes a large unsigned value (-1 becomes 4294967295); no bounds check happens on this
    // side.
    get { return at((uint)index); }
  }

  /// <returns>An enumerator over the collection.</returns>
  public LinkedSegmentRangeEnumerator GetEnumerator() {
    // Each call returns a new enumerator with its own position and its own recorded length.
    return new LinkedSegmentRangeEnumerator( this );
  }

  /// <returns>A non-typed IEnumerator for IEnumerable.</returns>
  IEnumerator IEnumerable.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator( this );
  }

  /// <returns>A typed IEnumerator of CableSegment for IEnumerable of CableSegment.</returns>
  IEnumerator<CableSegment> IEnumerable<CableSegment>.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator( this );
  }

  /// <summary>A typed IEnumerator for Collections.Generic.IEnumerable of CableSegment.</summary>
  public sealed class LinkedSegmentRangeEnumerator : IEnumerator, IEnumerator<CableSegment>, IDisposable {
    private SegmentRange collectionRef;
    private int currentIndex;
    private CableSegment currentObject;
    /// <summary>
    /// Length recorded at construction; MoveNext and Reset compare against it to detect a range
    /// whose length has changed.
    /// </summary>
    private int currentSize;

    /// <summary>Initializes an enumerator for the given _collection.</summary>
    public LinkedSegmentRangeEnumerator(SegmentRange collection) {
      collectionRef = collection;
      // -1 means before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Length;
    }

    /// <summary>Gets the current element (non-IEnumerator).</summary>
    public CableSegment Current {
      get {
        // The checks run in order: not started, index past the recorded length, then a null cached
        // element. MoveNext leaves the element null whenever it returns false, so reading Current
        // after a false MoveNext reaches the null check.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (CableSegment)currentObject;
      }
    }

    /// <summary>Gets the current element (IEnumerator), boxed if needed.</summary>
    object IEnumerator.Current {
      get { return Current; }
    }

    /// <summary>Increments the enumeration index.</summary>
    public bool MoveNext() {
      int size = collectionRef.Length;
      // Advances only while the next index is in range and the length still matches the recorded
      // one. With 3 segments, the calls return true for indices 0, 1 and 2, then false with the
      // index left at 2.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches a new wrapper through the indexer on each step.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>Resets the enumeration index.</summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before the length check, so the enumerator is rewound even when
      // this throws.
      if (collectionRef.Length != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native range that this wrapper owns; a pending native exception is rethrown
  /// once construction finishes.
  /// </summary>
  public SegmentRange() : this(agxCableSWIGPINVOKE.new_SegmentRange__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned native range between two cable iterators; getCPtr passes null iterators as zero handles.
  /// </summary>
  public SegmentRange(CableIterator begin, CableIterator end) : this(agxCableSWIGPINVOKE.new_SegmentRange__SWIG_1(CableIterator.getCPtr(begin), CableIterator.getCPtr(end)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned native range of numSegments segments starting at begin.
  /// </summary>
  public SegmentRange(CableIterator begin, UInt64 numSegments) : this(agxCableSWIGPINVOKE.new_SegmentRange__SWIG_2(CableIterator.getCPtr(begin), numSegments), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SegmentRange Assign(SegmentRange other) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native range in
    // place.
    SegmentRange ret = new SegmentRange(agxCableSWIGPINVOKE.SegmentRange_Assign(swigCPtr, SegmentRange.getCPtr(other)), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableIterator begin() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentRange_begin(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;
    // Iterators come from a shared pool and are reconfigured with the new pointer and ownership
    // set to true; a zero pointer yields null instead.
    if (cPtr != IntPtr.Zero) {
      ret = CableIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public CableIterator end() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentRange_end(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    CableIterator ret = null;
    // Follows the same pooled path as begin.
    if (cPtr != IntPtr.Zero) {
      ret = CableIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public CableSegment front() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentRange_front(swigCPtr);
    // Non-owning wrapper, so the segment stays with the native side; it is built before the
    // pending-exception check.
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment back() {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentRange_back(swigCPtr);
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong size() {
    ulong ret = agxCableSWIGPINVOKE.SegmentRange_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    // Asks the native side directly rather than comparing size() with zero.
    bool ret = agxCableSWIGPINVOKE.SegmentRange_empty(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CableSegment at(uint index) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentRange_at(swigCPtr, index);
    // Same non-owning wrapping as front; a zero pointer gives null.
    CableSegment ret = (cPtr == IntPtr.Zero) ? null : new CableSegment(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
