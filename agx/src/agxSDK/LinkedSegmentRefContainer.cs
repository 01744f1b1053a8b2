/*
 * Wraps a native vector of LinkedSegmentRef as a .NET collection, forwarding every operation
 * through agxSDKSWIGPINVOKE with the stored native handle and then rethrowing any pending native
 * exception. swigCPtr holds the handle and swigCMemOwn records whether this wrapper must release
 * it. Dispose, whether called directly or from the finalizer, releases the handle at most once and
 * then zeroes it. Enumeration uses a struct enumerator that snapshots Count and stops once the
 * size changes. Equality and hashing compare native handles, so two wrappers around the same
 * native vector are equal.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;              // needed for collections
using System.Collections.Generic;

namespace agxSDK {

public class LinkedSegmentRefContainer : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<LinkedSegmentRef>
 {
  /// <summary>
  /// Native handle; HandleRef keeps this wrapper from being collected while a P/Invoke call that
  /// uses it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector; Dispose clears it before releasing, so a
  /// second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing pointer; GetRange and Repeat pass true so the new wrapper owns the vector
  /// they return.
  /// </summary>
  public LinkedSegmentRefContainer(IntPtr cPtr, bool cMemoryOwn) : base(false)
 {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LinkedSegmentRefContainer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
      // Replaces the handle without freeing the old one or changing swigCMemOwn.
      swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing by handle matches Equals, so wrappers of the same native vector hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    LinkedSegmentRefContainer p = rhs as LinkedSegmentRefContainer;
    // Objects that are not containers fall back to base equality.
    if (p == null) return base.Equals(rhs);
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(LinkedSegmentRefContainer o1, LinkedSegmentRefContainer o2) {
    // Two nulls are equal; a null and a non-null are not, and Equals is never called on null.
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(LinkedSegmentRefContainer o1, LinkedSegmentRefContainer o2) {
    return !(o1 == o2);
  }

  ~LinkedSegmentRefContainer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Resources are already released, so the finalizer need not run.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Locking serializes an explicit Dispose against the finalizer thread, so the ownership flag
    // is checked and cleared atomically.
    lock(this) {
      // Reference-counted native objects are released through unreference, and an access violation
      // raised there is swallowed; others are deleted directly.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_LinkedSegmentRefContainer(swigCPtr);
        }
      }
      // The handle is zeroed even when it was not owned, so later calls pass a null pointer rather
      // than a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
/// <summary>
/// this() first creates an empty owned native vector; each element is then cast to LinkedSegmentRef
/// by foreach and appended in order.
/// </summary>
public LinkedSegmentRefContainer(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (LinkedSegmentRef element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException when the array is not a LinkedSegmentRef[].
    this.CopyTo((LinkedSegmentRef[])array, index);
  }
  Object ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange makes racing first callers agree on a single lock object.
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new Object(), null);
      }
      return this._syncRoot;
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter returns a non-owning wrapper around the native element, not a copy; the setter
  /// writes through setitem.
  /// </summary>
  public LinkedSegmentRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Capacity may not drop below Count: with 5 elements, setting 3 throws and setting 10
      // reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(LinkedSegmentRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LinkedSegmentRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, LinkedSegmentRef[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    // With Count 4, index 2 and count 3, index+count is 5 > 4, so the copy is rejected before any
    // element is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<LinkedSegmentRef> IEnumerable<LinkedSegmentRef>.GetEnumerator() {
    return new LinkedSegmentRefContainerEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LinkedSegmentRefContainerEnumerator(this);
  }

  public LinkedSegmentRefContainerEnumerator GetEnumerator() {
    // Returning the struct type lets foreach run without boxing the enumerator.
    return new LinkedSegmentRefContainerEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct LinkedSegmentRefContainerEnumerator : IEnumerator, IEnumerator<LinkedSegmentRef>
  {
    private LinkedSegmentRefContainer collectionRef;
    private int currentIndex;
    private LinkedSegmentRef currentObject;
    private bool valid;
    /// <summary>
    /// Count as it was at construction, used to detect a change in size.
    /// </summary>
    private int currentSize;

    public LinkedSegmentRefContainerEnumerator(LinkedSegmentRefContainer collection) {
      collectionRef = collection;
      // -1 means MoveNext has not yet been called.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LinkedSegmentRef Current {
      get {
        // The checks run in order: not started, then past the end, then invalidated by a change in
        // size.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With a snapshot of 3, indices 0, 1 and 2 are visited and the fourth call returns false; if
      // an Add makes the size 4, MoveNext returns false and clears valid, so Current then throws
      // "Collection modified".
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetched through the indexer, so the current element is a non-owning view into the native
        // vector.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      valid = false;
      // The position is reset before the size check, so the enumerator is rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only the position is reset; the container itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Clear(swigCPtr);
    // Every native call is followed by this check, which turns an error recorded on the native
    // side into a managed exception thrown here.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LinkedSegmentRef x) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Add(swigCPtr, LinkedSegmentRef.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_size(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_capacity(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_reserve(swigCPtr, n);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public LinkedSegmentRefContainer() : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRefContainer__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new, owned native vector from other's contents; the two do not share storage.
  /// </summary>
  public LinkedSegmentRefContainer(LinkedSegmentRefContainer other) : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRefContainer__SWIG_1(LinkedSegmentRefContainer.getCPtr(other)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the initial capacity straight to the native constructor.
  /// </summary>
  public LinkedSegmentRefContainer(int capacity) : this(agxSDKSWIGPINVOKE.new_LinkedSegmentRefContainer__SWIG_2(capacity), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private LinkedSegmentRef getitemcopy(int index) {
    // true: the returned element owns its native copy and frees it on dispose.
    LinkedSegmentRef ret = new LinkedSegmentRef(agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_getitemcopy(swigCPtr, index), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LinkedSegmentRef getitem(int index) {
    // false: the element stays owned by the container, so it must not be used after the container
    // is cleared or disposed.
    LinkedSegmentRef ret = new LinkedSegmentRef(agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_getitem(swigCPtr, index), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LinkedSegmentRef val) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_setitem(swigCPtr, index, LinkedSegmentRef.getCPtr(val));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LinkedSegmentRefContainer values) {
    // A null values container is passed as a zero handle.
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_AddRange(swigCPtr, LinkedSegmentRefContainer.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LinkedSegmentRefContainer GetRange(int index, int count) {
    // Returns a new container rather than a view of this one.
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_GetRange(swigCPtr, index, count);
    // The wrapper owns (true) the returned vector, so disposing or finalizing it deletes the
    // native memory; a null pointer yields null rather than an empty container.
    LinkedSegmentRefContainer ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegmentRefContainer(cPtr, true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LinkedSegmentRef x) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Insert(swigCPtr, index, LinkedSegmentRef.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LinkedSegmentRefContainer values) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_InsertRange(swigCPtr, index, LinkedSegmentRefContainer.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_RemoveAt(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_RemoveRange(swigCPtr, index, count);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LinkedSegmentRefContainer Repeat(LinkedSegmentRef value, int count) {
    // Builds a new container holding count copies of value.
    IntPtr cPtr = agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Repeat(LinkedSegmentRef.getCPtr(value), count);
    // Same ownership rule as GetRange: the result owns its native vector, and a null
    // native result becomes null.
    LinkedSegmentRefContainer ret = (cPtr == IntPtr.Zero) ? null : new LinkedSegmentRefContainer(cPtr, true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Reverse__SWIG_0(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses only the count elements starting at index.
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LinkedSegmentRefContainer values) {
    // Overwrites existing elements starting at index with the contents of values, without
    // inserting.
    agxSDKSWIGPINVOKE.LinkedSegmentRefContainer_SetRange(swigCPtr, index, LinkedSegmentRefContainer.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
