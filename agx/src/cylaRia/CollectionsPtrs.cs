/*
 * Two list classes, UnitConstPtrSetVector and UnitPtrSetVector, present a native vector of Unit
 * pointers to .NET as IList<Unit>. Every member forwards to a matching cylaRiaSWIGPINVOKE entry
 * point on the wrapped handle. After each native call a pending native error is checked and
 * rethrown, so native failures surface as managed exceptions in the calling method. A wrapper may
 * own its native vector, and disposal or finalization releases it at most once, either through
 * unreference() or through the matching delete call. Enumeration and CopyTo read elements back by
 * index, and the nested enumerators stop when the native size changes mid-walk.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Wraps one native vector handle. Equality, hashing and all list operations work on that native
/// address, not on managed state, so two wrapper objects around the same vector act as one.
/// </summary>
public class UnitConstPtrSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Unit>
, System.Collections.Generic.ICollection<Unit>
, System.Collections.Generic.IEnumerable<Unit>
{
  /// <summary>
  /// Native vector address. HandleRef keeps this wrapper reachable for the length of each P/Invoke
  /// call that receives it, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native vector. Dispose sets it false
  /// before releasing, so a second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object returned by ICollection.SyncRoot. It stays null until first asked for.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the caller keeps responsibility for
  /// the native vector, and Dispose only forgets the handle.
  /// </summary>
  public UnitConstPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UnitConstPtrSetVector obj)
  {
    // A null wrapper maps to a zero handle, so native calls that take a vector can be passed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points this wrapper at a different native object without releasing the old one or changing
  /// swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so it agrees with Equals: wrappers equal by address get equal hash
    // codes.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Arguments that are not this vector type, including null, fall back to the base comparison.
    // Vectors compare by native address only, never by contents.
    if (!(rhs is UnitConstPtrSetVector)) {
      return base.Equals(rhs);
    } else {
      var lhs = rhs as UnitConstPtrSetVector;
      return this.swigCPtr.Handle == lhs.swigCPtr.Handle;
    }
  }

  public static bool operator ==(UnitConstPtrSetVector o1, UnitConstPtrSetVector o2) {
    // Tests o1 with 'is null' so this operator is not called recursively. null == null is true,
    // and a non-null o1 defers to Equals.
    return (o1 is null) ? (o2 is null) : o1.Equals(o2);
  }

  public static bool operator !=(UnitConstPtrSetVector o1, UnitConstPtrSetVector o2) {
    return !(o1 == o2);
  }

  ~UnitConstPtrSetVector() {
    // Finalizer path: runs the same release logic, since the disposing flag is never consulted.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the vector has been released explicitly, the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on this wrapper so that Dispose from user code and from the finalizer cannot both
    // release the same native vector.
    lock(this) {
      // When isReferencedClass() reports true, the native object is released by dropping a
      // reference through unreference() rather than being deleted. An AccessViolationException
      // from that call is swallowed so the handle is still cleared.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {unreference(); } catch (global::System.AccessViolationException) {}
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        return;
      }
      // Deletes only when this wrapper owns the vector and has not already released it. A zero
      // handle means nothing is left to free.
      if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_UnitConstPtrSetVector(swigCPtr);
      }
      // Cleared whether or not anything was deleted, so later calls pass a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor, so an empty owned native vector exists before
  /// elements are appended one by one through Add. foreach casts each element to Unit and throws
  /// InvalidCastException for any other type, leaving the earlier elements already added.
  /// </summary>
  public UnitConstPtrSetVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Unit element in c) {
      this.Add(element);
    }
  }

  object ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange installs the new object only while the field is still null, so racing
        // threads all return the one object that won.
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
      }
      return this._syncRoot;
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException unless array is a Unit[]. After that, the generic
    // overload does all the bounds checks.
    this.CopyTo((Unit[])array, index);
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
  /// Each read builds a new non-owning Unit wrapper through getitem, and a zero native pointer
  /// comes back as null. Writes go through setitem.
  /// </summary>
  public Unit this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int for the .NET Count contract.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      // Access is not synchronized. Callers that share the vector across threads can lock on
      // SyncRoot.
      return false;
    }
  }

  public void CopyTo(Unit[] array)
  {
    // Copies the whole vector starting at array slot 0, and throws if the array is shorter than
    // Count.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Unit[] array, int arrayIndex)
  {
    // Copies every element into array starting at arrayIndex.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, Unit[] array, int arrayIndex, int count)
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
    // The range is checked before any copying, so a failing call leaves array unchanged. For
    // example, with Count 5, index 3 and count 3, 3+3 = 6 exceeds 5 and the call throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements are read through getitemcopy, not the indexer's getitem, and stored one at a time
    // with SetValue.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Unit> IEnumerable<Unit>.GetEnumerator() {
    // All three GetEnumerator forms return the same enumerator class. The public one lets foreach
    // use the concrete type directly.
    return new UnitConstPtrSetVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new UnitConstPtrSetVectorEnumerator(this);
  }

  public UnitConstPtrSetVectorEnumerator GetEnumerator() {
    return new UnitConstPtrSetVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class UnitConstPtrSetVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Unit>
 {
    /// <summary>
    /// The enumerator keeps four fields: the vector wrapper, a position starting at -1, the last
    /// element read, and the element count seen at creation. MoveNext compares the current count
    /// against that snapshot.
    /// </summary>
    private UnitConstPtrSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UnitConstPtrSetVectorEnumerator(UnitConstPtrSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The size snapshot is taken once. Adding and then removing an element between steps keeps
      // the size equal and goes undetected.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Unit Current {
      get {
        // Before the first MoveNext the index is -1, so reading Current throws.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // currentObject is null after MoveNext returned false, after Reset or Dispose, and also
        // when the element read from the vector came back null.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Unit)currentObject;
      }
    }
    
    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        // Forwards to the typed Current, so both views throw in the same states.
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while a next index exists and the count still matches the snapshot. With 3
      // elements, three calls reach indexes 0, 1 and 2, and the fourth returns false. If an Add
      // raised the count to 4 mid-walk, the next call also returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each step makes one native call for the size and one for
        // the element.
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing the element makes a later Current throw instead of returning a stale value.
        currentObject = null;
      }
      return moveOkay;
     }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the check, so even when this throws, the enumerator is back
      // before the first element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      // Only resets the position; the enumerator holds no native resources of its own.
      currentIndex = -1;
      currentObject = null;
    }
  }

 /// <summary>
 /// Creates an empty native vector that this wrapper owns.
 /// </summary>
 public UnitConstPtrSetVector() : this(cylaRiaSWIGPINVOKE.new_UnitConstPtrSetVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_size(swigCPtr);
    // The native side records an error during the call, and it is rethrown here as a managed
    // exception before the result is used.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Unit x) {
    // Appends the element by passing the native handle obtained from Unit.getCPtr.
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Add(swigCPtr, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Passes other's handle to the native constructor and owns the vector it returns.
 /// </summary>
 public UnitConstPtrSetVector(UnitConstPtrSetVector other) : this(cylaRiaSWIGPINVOKE.new_UnitConstPtrSetVector__SWIG_1(UnitConstPtrSetVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 /// <summary>
 /// Any error the native constructor records for this capacity surfaces through the pending check
 /// below.
 /// </summary>
 public UnitConstPtrSetVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_UnitConstPtrSetVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Unit getitemcopy(int index) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_getitemcopy(swigCPtr, index);
    // A zero pointer maps to null. Otherwise the wrapper is created with ownership false, so
    // disposing the returned Unit does not free the element inside the vector.
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Unit getitem(int index) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_getitem(swigCPtr, index);
    // Same mapping as getitemcopy. This is the path used by the indexer and the enumerator.
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Unit val) {
    // Replaces the element at index with the native handle of val.
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_setitem(swigCPtr, index, Unit.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, Unit x) {
    // arg0 is the position at which x is inserted.
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Insert(swigCPtr, arg0, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses count elements starting at index. Any range error comes back through the pending
    // check.
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UnitConstPtrSetVector values) {
    // Overwrites elements starting at index with the contents of values. A null values is passed
    // as a zero handle through getCPtr.
    cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_SetRange(swigCPtr, index, UnitConstPtrSetVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Unit value) {
    // Searches by the native handle of value, and the result comes straight from the native call.
    bool ret = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Contains(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_IndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_LastIndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Unit value) {
    // Returns the native result, which reports whether an element was removed.
    bool ret = cylaRiaSWIGPINVOKE.UnitConstPtrSetVector_Remove(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

/// <summary>
/// Same wrapper shape as UnitConstPtrSetVector but bound to the UnitPtrSetVector entry points.
/// Equality, disposal and enumeration follow the same rules.
/// </summary>
public class UnitPtrSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Unit>
, System.Collections.Generic.ICollection<Unit>
, System.Collections.Generic.IEnumerable<Unit>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag. It is cleared before release, so repeat disposal does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  public UnitPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UnitPtrSetVector obj)
  {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (!(rhs is UnitPtrSetVector)) {
      return base.Equals(rhs);
    } else {
      var lhs = rhs as UnitPtrSetVector;
      // Equal only when both wrappers hold the same native address.
      return this.swigCPtr.Handle == lhs.swigCPtr.Handle;
    }
  }

  public static bool operator ==(UnitPtrSetVector o1, UnitPtrSetVector o2) {
    // 'is null' avoids re-entering this operator.
    return (o1 is null) ? (o2 is null) : o1.Equals(o2);
  }

  public static bool operator !=(UnitPtrSetVector o1, UnitPtrSetVector o2) {
    return !(o1 == o2);
  }

  ~UnitPtrSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Same locked release as the other class: unreference() for referenced classes, otherwise
    // delete_UnitPtrSetVector, and then the handle is zeroed.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // AccessViolationException is swallowed so the handle is still cleared.
          try {unreference(); } catch (global::System.AccessViolationException) {}
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        return;
      }
      if(swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_UnitPtrSetVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an empty owned vector first, then Adds each element. A non-Unit element throws
  /// InvalidCastException partway through.
  /// </summary>
  public UnitPtrSetVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Unit element in c) {
      this.Add(element);
    }
  }

  object ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // Only the first successful CompareExchange stores its object.
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
      }
      return this._syncRoot;
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // Requires a Unit[]; any other array throws InvalidCastException.
    this.CopyTo((Unit[])array, index);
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

  public Unit this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(Unit[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Unit[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, Unit[] array, int arrayIndex, int count)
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
    // For example, arrayIndex 2 and count 4 with an array of length 5 gives 6 > 5, and the call
    // throws before anything is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with getitemcopy.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Unit> IEnumerable<Unit>.GetEnumerator() {
    return new UnitPtrSetVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new UnitPtrSetVectorEnumerator(this);
  }

  public UnitPtrSetVectorEnumerator GetEnumerator() {
    return new UnitPtrSetVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class UnitPtrSetVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Unit>
 {
    /// <summary>
    /// Enumerator state mirrors the other class: the vector, a position from -1, the last element
    /// read and a size snapshot.
    /// </summary>
    private UnitPtrSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UnitPtrSetVectorEnumerator(UnitPtrSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Unit Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Unit)currentObject;
      }
    }
    
    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Fails once the end is reached or the native size differs from the snapshot, for example
      // after a RemoveAt drops 4 elements to 3.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        // Cleared so that Current throws rather than returning the old element.
        currentObject = null;
      }
      return moveOkay;
     }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Throws only after the position has already been rewound to -1.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

 /// <summary>
 /// Creates an empty vector that this wrapper owns.
 /// </summary>
 public UnitPtrSetVector() : this(cylaRiaSWIGPINVOKE.new_UnitPtrSetVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.UnitPtrSetVector_size(swigCPtr);
    // Native errors recorded during the call are rethrown here.
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Unit x) {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_Add(swigCPtr, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 public UnitPtrSetVector(UnitPtrSetVector other) : this(cylaRiaSWIGPINVOKE.new_UnitPtrSetVector__SWIG_1(UnitPtrSetVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 public UnitPtrSetVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_UnitPtrSetVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Unit getitemcopy(int index) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitPtrSetVector_getitemcopy(swigCPtr, index);
    // Returns a non-owning wrapper, or null for a zero pointer.
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Unit getitem(int index) {
    global::System.IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitPtrSetVector_getitem(swigCPtr, index);
    // The indexer and the enumerator read through here.
    Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new Unit(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Unit val) {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_setitem(swigCPtr, index, Unit.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, Unit x) {
    // Inserts x at position arg0.
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_Insert(swigCPtr, arg0, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UnitPtrSetVector values) {
    // A null values is passed as a zero handle.
    cylaRiaSWIGPINVOKE.UnitPtrSetVector_SetRange(swigCPtr, index, UnitPtrSetVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Unit value) {
    // Searches by the native handle of value.
    bool ret = cylaRiaSWIGPINVOKE.UnitPtrSetVector_Contains(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitPtrSetVector_IndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitPtrSetVector_LastIndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Unit value) {
    // The native result is returned as is.
    bool ret = cylaRiaSWIGPINVOKE.UnitPtrSetVector_Remove(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
