/*
 * Exposes a native list of ConnectorRef elements as a .NET collection with range operations and
 * capacity control. Every member forwards the stored native pointer to a cylaRiaSWIGPINVOKE
 * function and then rethrows any exception the native side left pending. Indexer reads and
 * enumeration return wrappers that refer to stored elements, while CopyTo returns owned copies.
 * GetRange and Repeat create new native lists that the returned wrapper owns. Equality, hashing
 * and disposal all depend on the native pointer and the ownership flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace cylaRia {

public class ConnectorRefVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<ConnectorRef> {
  /// <summary>
  /// Native list address, wrapped in a HandleRef so this object is not collected during a native
  /// call that uses it; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper must release the native list; cleared before releasing so a repeated
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first request and never used for locking by
  /// the collection itself.
  /// </summary>
  private object _syncRoot;

  public ConnectorRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native calls receive as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ConnectorRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality means the same native list, not equal contents: two lists holding identical elements
  /// are unequal unless they share an address.
  /// </summary>
  public override bool Equals(object rhs) {
    ConnectorRefVector rhsCast = rhs as ConnectorRefVector;
    return rhsCast == null ? base.Equals(rhs) : swigCPtr.Handle == rhsCast.swigCPtr.Handle;
  }

  public static bool operator==(ConnectorRefVector o1, ConnectorRefVector o2) {
    if (Object.ReferenceEquals(o1, null))
      return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ConnectorRefVector o1,ConnectorRefVector o2) {
    return !(o1 == o2);
  }

  ~ConnectorRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this so the finalizer and Dispose cannot both release the list.
  /// Referenced classes are unreferenced, with an access violation swallowed, and others are
  /// deleted. The ownership flag is cleared first in both branches. A non-owning wrapper only
  /// forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }catch (AccessViolationException){}
        }
      }
      else{
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConnectorRefVector(swigCPtr);
        }
      }
      // After this, the wrapper holds a zero pointer, and its hash and equality match every other
      // disposed wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native list through this(), then appends each element. An element of another
  /// type throws InvalidCastException from the foreach cast, keeping the elements already added.
  /// </summary>
  public ConnectorRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ConnectorRef element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // Only a ConnectorRef[] is accepted; any other array type fails the cast.
    CopyTo((ConnectorRef[])array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // Installs the new object only if the field is still null, so concurrent first calls
        // return one shared instance.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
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
  /// Reads give a non-owning wrapper over the stored element, so changes through it act on the
  /// list's element. Writes hand the value's native pointer to setitem.
  /// </summary>
  public ConnectorRef this[int index]  {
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
      // Rejects a capacity below the current size; otherwise reserve asks the native list to make
      // room for at least that many elements. For example, with Count 5, setting 3 throws, and
      // setting 10 reserves 10.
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


  public void CopyTo(ConnectorRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ConnectorRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation finishes before the first copy, so a failed call leaves the array unchanged. For
  /// example, with Count 3, index 1 and count 2 give 3, which is allowed, while arrayIndex 4 with
  /// count 2 on a 5-slot array gives 6 &gt; 5 and throws. Each slot receives an owned copy.
  /// </summary>
  public void CopyTo(int index, ConnectorRef[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<ConnectorRef> IEnumerable<ConnectorRef>.GetEnumerator() {
    return new ConnectorRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ConnectorRefVectorEnumerator(this);
  }

  /// <summary>
  /// This typed overload is what foreach uses, so a plain foreach loop does not box the struct
  /// enumerator.
  /// </summary>
  public ConnectorRefVectorEnumerator GetEnumerator() {
    return new ConnectorRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ConnectorRefVectorEnumerator : IEnumerator, IEnumerator<ConnectorRef>
  {
    /// <summary>
    /// Because the enumerator is a struct, copying it copies this position, and advancing a copy
    /// leaves the original where it was.
    /// </summary>
    private ConnectorRefVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Keeps the last element fetched even after a failed MoveNext; valid, not a null check,
    /// decides whether Current may return it.
    /// </summary>
    private ConnectorRef currentObject;
    private bool valid;
    /// <summary>
    /// Count at creation; any later difference ends the enumeration.
    /// </summary>
    private int currentSize;

    public ConnectorRefVectorEnumerator(ConnectorRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConnectorRef Current {
      // Throws before the first MoveNext, then past the end, then whenever the last MoveNext
      // failed.
      get {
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
      // A move succeeds only if the next index fits and the live Count equals the snapshot. For
      // example, with a snapshot of 2 and an Add making Count 3, the next call returns false.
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
    /// Position and validity are cleared before the size check, so the enumerator is rewound even
    /// when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds the enumerator; it does not dispose the collection or the current element.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }








  /// <summary>
  /// Each native call here is followed by a pending-exception check, so an error raised natively
  /// arrives as a managed exception.
  /// </summary>
  public ConnectorRefVector() : this(cylaRiaSWIGPINVOKE.new_ConnectorRefVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRefVector(ConnectorRefVector other) : this(cylaRiaSWIGPINVOKE.new_ConnectorRefVector__SWIG_1(ConnectorRefVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity straight to the native constructor; it is not validated here.
  /// </summary>
  public ConnectorRefVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_ConnectorRefVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConnectorRef getitemcopy(int index) {
    // Owning wrapper, so disposing it frees only this copy.
    ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRefVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ConnectorRef getitem(int index) {
    // Non-owning wrapper, so disposing it leaves the stored element in place.
    ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRefVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ConnectorRef val) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_setitem(swigCPtr, index, ConnectorRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ConnectorRef x) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_Add(swigCPtr, ConnectorRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.ConnectorRefVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.ConnectorRefVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ConnectorRefVector values) {
    // Appends the contents of values; a null values passes a zero pointer.
    cylaRiaSWIGPINVOKE.ConnectorRefVector_AddRange(swigCPtr, ConnectorRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRefVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRefVector_GetRange(swigCPtr, index, count);
    // The result owns its native list, so disposing it frees that list.
    ConnectorRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ConnectorRef x) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_Insert(swigCPtr, index, ConnectorRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ConnectorRefVector values) {
    // Inserts the contents of values starting at index; the bounds are checked only natively.
    cylaRiaSWIGPINVOKE.ConnectorRefVector_InsertRange(swigCPtr, index, ConnectorRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Removes count elements starting at index; index and count are checked only natively.
    cylaRiaSWIGPINVOKE.ConnectorRefVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ConnectorRefVector Repeat(ConnectorRef value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRefVector_Repeat(ConnectorRef.getCPtr(value), count);
    // A null native result becomes null. The returned wrapper frees the native list on
    // dispose.
    ConnectorRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.ConnectorRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ConnectorRefVector values) {
    // Overwrites elements starting at index with the contents of values; the bounds are checked
    // only natively.
    cylaRiaSWIGPINVOKE.ConnectorRefVector_SetRange(swigCPtr, index, ConnectorRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
