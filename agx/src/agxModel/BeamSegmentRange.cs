/*
 * Wraps a native range of beam segments so C# code can read its size, index into it and enumerate
 * it. The native pointer sits in swigCPtr, and swigCMemOwn says whether Dispose must release it.
 * Count and indexed access go straight to native calls. The nested enumerator records the count
 * when it is created and stops if the count differs on a later step. Each checked native call is
 * followed by a pending-exception test that rethrows the native error as a managed exception.
 * Segment results come from an object pool as wrappers that do not own their native object.
 */
using global::System;
using global::System.Runtime.InteropServices;

namespace agxModel {

public class BeamSegmentRange : agx.CSBase, global::System.Collections.Generic.IEnumerable<BeamSegment>, global::System.IDisposable, global::System.Collections.IEnumerable
 {
  /// <summary>
  /// Native address of the wrapped range; HandleRef keeps this wrapper reachable until each
  /// P/Invoke call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer does nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  public BeamSegmentRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception being thrown here.
  /// </summary>
  public static HandleRef getCPtr(BeamSegmentRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps in a new native address but leaves swigCMemOwn unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  /// <summary>
  /// Identity is the native address: two wrappers around the same native range compare equal, and
  /// GetHashCode uses the same address so hashing agrees with Equals.
  /// </summary>
  public override bool Equals(object rhs) { var arg = rhs as BeamSegmentRange; return (arg != null) ? (this.swigCPtr.Handle == arg.swigCPtr.Handle) : base.Equals(rhs); }
  /// <summary>
  /// Checks the left operand for null first, so null == null is true and null == x is false without
  /// calling Equals.
  /// </summary>
  public static bool operator ==(BeamSegmentRange o1, BeamSegmentRange o2)  { return ReferenceEquals(o1, null) ? ReferenceEquals(o2, null) : o1.Equals(o2); } 
  public static bool operator !=(BeamSegmentRange o1, BeamSegmentRange o2)  { return !(o1 == o2); }


  ~BeamSegmentRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Lock serialises Dispose with the finalizer path; referenced classes drop a reference through
  /// unreference(), others are deleted outright.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException ) {
          }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_BeamSegmentRange(swigCPtr);
        }
      }
      // Runs on every path, owned or not, so later native calls on this wrapper pass a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    public int Length {
      get {
        // Count comes from size() as ulong and is narrowed to int here.
        return (int)size();
      }
    }

    public BeamSegment this[int index]  {
      get {
        // A negative index wraps when cast to uint, e.g. -1 becomes 4294967295, which is then
        // handed to at().
        return at((uint)index);
      }
    }
    /// <summary>
    /// foreach binds to this public overload; the two explicit interface versions below build the
    /// same enumerator type.
    /// </summary>
    public LinkedSegmentRangeEnumerator GetEnumerator() {
        return new LinkedSegmentRangeEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new LinkedSegmentRangeEnumerator(this);
    }

    global::System.Collections.Generic.IEnumerator<BeamSegment> global::System.Collections.Generic.IEnumerable<BeamSegment>.GetEnumerator() {
        return new LinkedSegmentRangeEnumerator(this);
    }

    public sealed class LinkedSegmentRangeEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<BeamSegment>
    {
        private BeamSegmentRange collectionRef;
        private int currentIndex;
        private BeamSegment currentObject;
        /// <summary>
        /// Count recorded at construction; MoveNext and Reset compare the live count against it to
        /// notice a changed range.
        /// </summary>
        private int currentSize;

        public LinkedSegmentRangeEnumerator(BeamSegmentRange collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
          currentSize = collectionRef.Length;
        }

        // Type-safe iterator Current
        public BeamSegment Current {
          get {
            // Checks run in order: not started (index -1), past the recorded end, then a null
            // segment, which is left by a false MoveNext or by at() returning a zero pointer.
            if (currentIndex == -1) throw new global::System.InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1) throw new global::System.InvalidOperationException("Enumeration finished.");
            if (currentObject == null) throw new global::System.InvalidOperationException("Collection modified.");
            return currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object global::System.Collections.IEnumerator.Current {
          get {
            return Current;
          }
        }

        public bool MoveNext() {
          // Length is queried again on every step, costing one native size call per MoveNext.
          int size = collectionRef.Length;
          // Example with 3 recorded segments: indices 0, 1 and 2 succeed, then 2+1 < 3 fails; if
          // the live count became 4 earlier, the size test fails instead.
          bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
          if (moveOkay) {
            currentIndex++;
            currentObject = collectionRef[currentIndex];
          } else {
            // A false return leaves currentIndex in place and clears currentObject, so Current
            // then throws through its null check.
            currentObject = null;
          }
          return moveOkay;
        }

        public void Reset() {
          // The position is cleared before the count check, so even when Reset throws, the
          // enumerator is already back at the start.
          currentIndex = -1;
          currentObject = null;
          if (collectionRef.Length != currentSize) {
            throw new global::System.InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Clears only the cursor; the range and its native object are left to their own wrapper.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            currentObject = null;
        }
    }
  /// <summary>
  /// Creates an empty native range that this wrapper owns.
  /// </summary>
  public BeamSegmentRange() : this(agxModelSWIGPINVOKE.new_BeamSegmentRange__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamSegmentRange(BeamSegmentIterator begin, BeamSegmentIterator end) : this(agxModelSWIGPINVOKE.new_BeamSegmentRange__SWIG_1(BeamSegmentIterator.getCPtr(begin), BeamSegmentIterator.getCPtr(end)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range that starts at begin and spans numSegments segments, as opposed to the begin/end pair
  /// above.
  /// </summary>
  public BeamSegmentRange(BeamSegmentIterator begin, ulong numSegments) : this(agxModelSWIGPINVOKE.new_BeamSegmentRange__SWIG_2(BeamSegmentIterator.getCPtr(begin), numSegments), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public BeamSegmentRange Assign(BeamSegmentRange other) {
    // The returned wrapper does not own its native object, so disposing it leaves the assigned
    // range alive.
    BeamSegmentRange ret = new BeamSegmentRange(agxModelSWIGPINVOKE.BeamSegmentRange_Assign(swigCPtr, BeamSegmentRange.getCPtr(other)), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BeamSegmentIterator begin() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRange_begin(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    // Iterators come from a pool and are marked as owning their native object, unlike the segment
    // results below; a zero pointer yields null.
    BeamSegmentIterator ret = (cPtr == IntPtr.Zero) ? null : BeamSegmentIterator.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public BeamSegmentIterator end() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRange_end(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegmentIterator ret = (cPtr == IntPtr.Zero) ? null : BeamSegmentIterator.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, true);
    return ret;
  }

  public BeamSegment front() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRange_front(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    // Segments are handed back as pooled non-owning wrappers, so disposing one does not destroy
    // the segment.
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public BeamSegment back() {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRange_back(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

  public ulong size() {
    ulong ret = agxModelSWIGPINVOKE.BeamSegmentRange_size(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxModelSWIGPINVOKE.BeamSegmentRange_empty(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Bounds handling is left to the native call; a zero pointer from it becomes null here.
  /// </summary>
  public BeamSegment at(uint index) {
    IntPtr cPtr = agxModelSWIGPINVOKE.BeamSegmentRange_at(swigCPtr, index);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    BeamSegment ret = (cPtr == IntPtr.Zero) ? null : BeamSegment.GetObjectPool().GetItem();
    ret?.ReconfigurePooledObject(cPtr, false);
    return ret;
  }

}
}
