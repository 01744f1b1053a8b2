/*
 * Wraps a native range of track nodes behind a managed handle so .NET code can count, index and
 * enumerate it. Each wrapper holds a HandleRef plus an ownership flag, and Dispose or the
 * finalizer releases native memory only when that flag is set, then zeroes the handle. Length and
 * the indexer forward to size() and at(), and the nested enumerator walks indices from 0 to
 * Length-1 through the indexer, stopping once Length differs from the value it saw at creation.
 * After every native call, a pending-exception slot is checked and any error left there is
 * rethrown as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxVehicle {

public class TrackNodeRange : agx.CSBase, IDisposable, IEnumerable, IEnumerable<TrackNode> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native range; wrappers made with false, as Assign
  /// does, never delete it.
  /// </summary>
  public TrackNodeRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can receive "no range" without a null
  /// dereference.
  /// </summary>
  public static HandleRef getCPtr(TrackNodeRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing and Equals use the native address, so two distinct managed wrappers of one native
  /// range are equal and hash alike.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  public override bool Equals(Object rhs) {
    var o = rhs as TrackNodeRange;
    if (o != null)
      return swigCPtr.Handle.Equals(o.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }
  /// <summary>
  /// Two nulls compare equal; otherwise Equals decides, which compares native addresses.
  /// </summary>
  public static bool operator==(TrackNodeRange o1, TrackNodeRange o2) { return o1 is null ? o2 is null : o1.Equals(o2); }
  public static bool operator!=(TrackNodeRange o1, TrackNodeRange o2) { return !(o1 == o2); }

  ~TrackNodeRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes the check-and-clear of swigCMemOwn atomic, so the native release runs at most
  /// once. Reference-counted objects drop a reference instead of being deleted, and an access
  /// violation there is swallowed. The handle is zeroed on every path, so later calls pass a null
  /// pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxVehicleSWIGPINVOKE.delete_TrackNodeRange(swigCPtr);          
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public int Length { get { return (int)size(); } }

  /// <summary>
  /// The index is cast to uint, so -1 reaches at() as 4294967295.
  /// </summary>
  public TrackNode this[int index] { get { return at((uint)index); } }

  /// <summary>
  /// foreach binds to this typed overload; the two interface versions below return the same
  /// enumerator.
  /// </summary>
  public LinkedSegmentRangeEnumerator GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }
  IEnumerator IEnumerable.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }
  IEnumerator<TrackNode> IEnumerable<TrackNode>.GetEnumerator() {
    return new LinkedSegmentRangeEnumerator(this);
  }

  public sealed class LinkedSegmentRangeEnumerator : IEnumerator, IEnumerator<TrackNode>, IDisposable {
    TrackNodeRange collectionRef;

    /// <summary>
    /// The Length snapshot taken here is what MoveNext and Reset compare against to detect a
    /// changed range.
    /// </summary>
    public LinkedSegmentRangeEnumerator(TrackNodeRange collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Length;
    }

    /// <summary>
    /// Throws before the first MoveNext, past the end, or when currentObject is null, which
    /// MoveNext sets on a failed move and at() returns for a zero native pointer.
    /// </summary>
    public TrackNode Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");

        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");

        if ((agx.Referenced)currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");

        return currentObject;
      }
    }

    object IEnumerator.Current { get { return Current; } }

    public bool MoveNext() {
      int size = collectionRef.Length;
      // Example: with a snapshot of 3 and an unchanged range, indices go 0, 1, 2 and then 3 < 3
      // fails; if the range grows to 4 mid-walk, the next move fails at once.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking, so the enumerator is left at the start even when it then throws;
    /// the snapshot is not refreshed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Length != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

    int currentIndex;
    TrackNode currentObject;
    int currentSize;
  }

  public TrackNodeRange() : this(agxVehicleSWIGPINVOKE.new_TrackNodeRange__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeRange(TrackNodeIterator begin, TrackNodeIterator end) : this(agxVehicleSWIGPINVOKE.new_TrackNodeRange__SWIG_1(TrackNodeIterator.getCPtr(begin), TrackNodeIterator.getCPtr(end)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackNodeRange(TrackNodeIterator begin, ulong numSegments) : this(agxVehicleSWIGPINVOKE.new_TrackNodeRange__SWIG_2(TrackNodeIterator.getCPtr(begin), numSegments), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper does not own its pointer, so disposing it never frees native memory; it
  /// stays valid only as long as that native range does.
  /// </summary>
  public TrackNodeRange Assign(TrackNodeRange other) {
    TrackNodeRange ret = new TrackNodeRange(agxVehicleSWIGPINVOKE.TrackNodeRange_Assign(swigCPtr, TrackNodeRange.getCPtr(other)), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator wrappers from begin() and end() own their native iterators and free them on Dispose.
  /// </summary>
  public TrackNodeIterator begin() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeRange_begin(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNodeIterator end() {
    TrackNodeIterator ret = new TrackNodeIterator(agxVehicleSWIGPINVOKE.TrackNodeRange_end(swigCPtr), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// front, back and at map a zero pointer to null and return non-owning node wrappers, so
  /// disposing a node leaves it inside the range.
  /// </summary>
  public TrackNode front() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeRange_front(swigCPtr);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNode back() {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeRange_back(swigCPtr);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong size() {
    ulong ret = agxVehicleSWIGPINVOKE.TrackNodeRange_size(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool empty() {
    bool ret = agxVehicleSWIGPINVOKE.TrackNodeRange_empty(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TrackNode at(uint index) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeRange_at(swigCPtr, index);
    TrackNode ret = (cPtr == IntPtr.Zero) ? null : new TrackNode(cPtr, false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
