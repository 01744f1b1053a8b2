/*
 * Exposes a native vector of SegmentAttachmentRef as a mutable .NET collection with indexing,
 * ranges, enumeration and copying. The storage stays native: each element and range operation
 * passes swigCPtr to agxCableSWIGPINVOKE and then rethrows any error recorded in
 * SWIGPendingException. Reads go through getitem, which wraps element pointers with ownership off,
 * while CopyTo uses getitemcopy, whose wrappers own their pointer. The nested enumerator records
 * Count when it is created and stops once the native size differs from that count.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCable {

/// <summary>
/// Equality and hashing use the vector's own native address. SegmentAttachmentRef, by contrast,
/// compares the attachment it points to.
/// </summary>
public class SegmentAttachmentRefVector : agx.CSBase, global::System.IDisposable, ICollection, IEnumerable, IEnumerable<SegmentAttachmentRef> {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily for ICollection.SyncRoot; the vector itself never locks on it.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native vector; cMemoryOwn set to true makes Dispose free it.
  /// </summary>
  public SegmentAttachmentRefVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null vector argument reaches native code as a null pointer.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SegmentAttachmentRefVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// After Dispose the handle is zero, so two disposed vectors hash alike and compare equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SegmentAttachmentRefVector rhsSWIG = rhs as SegmentAttachmentRefVector;
    if (rhsSWIG != null)
      return this.swigCPtr.Handle == rhsSWIG.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// A null left operand equals only null; otherwise Equals decides.
  /// </summary>
  public static bool operator ==(SegmentAttachmentRefVector o1, SegmentAttachmentRefVector o2) { if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null); return o1.Equals(o2); }
  public static bool operator !=(SegmentAttachmentRefVector o1, SegmentAttachmentRefVector o2) { return !(o1 == o2); }

  ~SegmentAttachmentRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Uses the same release logic as SegmentAttachmentRef. Under a lock, unreference() or
  /// delete_SegmentAttachmentRefVector runs once, and only while the vector is owned and its handle
  /// is non-zero. Ownership is cleared first, and the handle is then zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_SegmentAttachmentRefVector(swigCPtr);
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an empty owning native vector, then appends items in enumeration order. Because foreach
  /// casts each item, an item of another type throws InvalidCastException partway through, and the
  /// earlier items stay added.
  /// </summary>
  public SegmentAttachmentRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SegmentAttachmentRef element in c) {
      this.Add(element);
    }
  }

    /// <summary>
    /// Casting to SegmentAttachmentRef[] means an array of any other element type throws
    /// InvalidCastException before anything is copied.
    /// </summary>
    void global::System.Collections.ICollection.CopyTo(Array array, int index) {
    this.CopyTo((SegmentAttachmentRef[])array, index);
  }

  /// <summary>
  /// CompareExchange installs the new object only if the field is still null, so concurrent first
  /// reads all get the same instance.
  /// </summary>
  object global::System.Collections.ICollection.SyncRoot
    { get
      { if (_syncRoot == null)
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null); 
        return _syncRoot; } }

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

  public SegmentAttachmentRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects values below the current size. The int-versus-uint comparison is done in
  /// long, so negative values are rejected as well. With Count 3, Capacity = 2 throws, and Capacity
  /// = 10 calls reserve(10).
  /// </summary>
  public int Capacity  {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Casts the native uint size to int.
  /// </summary>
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


  public void CopyTo(SegmentAttachmentRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SegmentAttachmentRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything, then copies one element at a time through
  /// getitemcopy. The array therefore receives owning wrappers, each of which frees its native ref
  /// when disposed.
  /// </summary>
  public void CopyTo(int index, SegmentAttachmentRef[] array, int arrayIndex, int count)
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
    // With Count 3, index 1 and count 3 gives 4 > 3 and throws, while index 1 and count 2 copies
    // elements 1 and 2.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

    /// <summary>
    /// Both interface forms return the same struct enumerator, boxed.
    /// </summary>
    IEnumerator<SegmentAttachmentRef> IEnumerable<SegmentAttachmentRef>.GetEnumerator() {
    return new SegmentAttachmentRefVectorEnumerator(this);
  }

    IEnumerator IEnumerable.GetEnumerator() {
    return new SegmentAttachmentRefVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over a SegmentAttachmentRefVector variable use it
  /// without boxing.
  /// </summary>
  public SegmentAttachmentRefVectorEnumerator GetEnumerator() {
    return new SegmentAttachmentRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct SegmentAttachmentRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<SegmentAttachmentRef>
  {
    private SegmentAttachmentRefVector collectionRef;
    /// <summary>
    /// Holds -1 before the first MoveNext; after that, it is the index of the last element read.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element read by the last successful MoveNext, which Current returns without
    /// reading again.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// True only after a MoveNext that succeeded; a failed MoveNext, Reset or Dispose clears it.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count recorded at construction; Reset does not update it, and any later difference from the
    /// native Count ends enumeration.
    /// </summary>
    private int currentSize;

    public SegmentAttachmentRefVectorEnumerator(SegmentAttachmentRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public SegmentAttachmentRef Current {
      // Throws before the first MoveNext and after any MoveNext that returned false. Otherwise it
      // returns the cached element rather than a fresh native read.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (SegmentAttachmentRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and Count still matches the recorded count.
    /// With Count 2, the calls return true (index 0), true (index 1), then false. If an element is
    /// added after the first call, the size becomes 3, which no longer matches 2, so the next call
    /// returns false.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// The state is reset before the size check, so even when this throws, the enumerator is back
    /// at the start. Because the recorded count is not updated, a changed collection keeps failing
    /// MoveNext.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Touches no native state; it only returns the enumerator to its unstarted state.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public SegmentAttachmentRefVector() : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRefVector__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SegmentAttachmentRefVector(SegmentAttachmentRefVector other) : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRefVector__SWIG_1(SegmentAttachmentRefVector.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to native code with no managed range check.
  /// </summary>
  public SegmentAttachmentRefVector(int capacity) : this(agxCableSWIGPINVOKE.new_SegmentAttachmentRefVector__SWIG_2(capacity), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// The wrapper owns its pointer, so each copy frees its native ref when disposed; only CopyTo
  /// calls this.
  /// </summary>
  private SegmentAttachmentRef getitemcopy(int index) {
    SegmentAttachmentRef ret = new SegmentAttachmentRef(agxCableSWIGPINVOKE.SegmentAttachmentRefVector_getitemcopy(swigCPtr, index), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper has ownership off, so disposing an element read through the indexer or the
  /// enumerator releases nothing.
  /// </summary>
  private SegmentAttachmentRef getitem(int index) {
    SegmentAttachmentRef ret = new SegmentAttachmentRef(agxCableSWIGPINVOKE.SegmentAttachmentRefVector_getitem(swigCPtr, index), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null value is sent as a zero pointer via getCPtr.
  /// </summary>
  private void setitem(int index, SegmentAttachmentRef val) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_setitem(swigCPtr, index, SegmentAttachmentRef.getCPtr(val));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Clear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null x reaches native code as a zero pointer; the caller keeps its own wrapper for x and
  /// remains responsible for disposing it.
  /// </summary>
  public void Add(SegmentAttachmentRef x) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Add(swigCPtr, SegmentAttachmentRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These private uint accessors back Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = agxCableSWIGPINVOKE.SegmentAttachmentRefVector_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCableSWIGPINVOKE.SegmentAttachmentRefVector_capacity(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_reserve(swigCPtr, n);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends all of values in a single native call rather than one element at a time.
  /// </summary>
  public void AddRange(SegmentAttachmentRefVector values) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_AddRange(swigCPtr, SegmentAttachmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer. If a pending exception is then rethrown, the owning wrapper
  /// already built is left for its finalizer to release.
  /// </summary>
  public SegmentAttachmentRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRefVector_GetRange(swigCPtr, index, count);
    // The returned vector is owned by its wrapper, so disposing it frees the native
    // range.
    SegmentAttachmentRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SegmentAttachmentRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed code does not check the index; any error the native call records is rethrown by the
  /// pending-exception check.
  /// </summary>
  public void Insert(int index, SegmentAttachmentRef x) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Insert(swigCPtr, index, SegmentAttachmentRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SegmentAttachmentRefVector values) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_InsertRange(swigCPtr, index, SegmentAttachmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_RemoveAt(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_RemoveRange(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A static factory; count is passed to native code without a managed check.
  /// </summary>
  public static SegmentAttachmentRefVector Repeat(SegmentAttachmentRef value, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Repeat(SegmentAttachmentRef.getCPtr(value), count);
    // As with GetRange, the new vector is owned by its wrapper and disposing it frees
    // it.
    SegmentAttachmentRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SegmentAttachmentRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native Count is unchanged, so open enumerators keep running, but later MoveNext calls read the
  /// elements in their new order.
  /// </summary>
  public void Reverse() {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by its native pointer, so a null vector becomes a zero pointer.
  /// </summary>
  public void SetRange(int index, SegmentAttachmentRefVector values) {
    agxCableSWIGPINVOKE.SegmentAttachmentRefVector_SetRange(swigCPtr, index, SegmentAttachmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
