/*
 * Exposes a native vector of UniqueIdStruct as a .NET collection, holding only a handle to the
 * native object and sending every read, write and resize through agxSWIGPINVOKE. After each native
 * call the wrapper checks SWIGPendingException and rethrows any error raised on the native side as
 * a managed exception. Indexing and enumeration hand out wrappers that point into native storage,
 * while CopyTo hands out owning copies. The value-type enumerator records the element count when
 * it is created and stops once that count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class UniqueIdVector : CSBase, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<UniqueIdStruct> {

  /// <summary>
  /// Handle to the native vector; Dispose sets it to IntPtr.Zero afterwards so later calls pass a
  /// null handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public UniqueIdVector(IntPtr cPtr, bool cMemoryOwn) : base(false){
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer rather than a
  /// managed NullReferenceException being thrown.
  /// </summary>
  public static HandleRef getCPtr(UniqueIdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so that it agrees with Equals, where two wrappers of one native
  /// vector count as equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native addresses, not managed references; a non-vector argument falls back to the
  /// base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    UniqueIdVector o = rhs as UniqueIdVector;
    if (o == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator == (UniqueIdVector o1, UniqueIdVector o2) {
    // Checks for null first so that null == null is true and the Equals call below never runs on a
    // null left operand.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (UniqueIdVector o1, UniqueIdVector o2) {
    return !(o1 == o2);
  }

  ~UniqueIdVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
  
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so a finalizer and an explicit Dispose cannot both release the handle. A
  /// referenced class is unreferenced, ignoring access violations; any other owned vector is
  /// deleted outright. A wrapper that does not own its vector only has its handle zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          try{unreference();}
          catch(AccessViolationException){}
        }
      }
      else {
        if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_UniqueIdVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to allocate an empty native vector first. foreach
  /// casts each element to UniqueIdStruct, so an element of any other type throws
  /// InvalidCastException partway through the copy.
  /// </summary>
  public UniqueIdVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (UniqueIdStruct element in c) {
      this.Add(element);
    }
  }
  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException when the array is not a UniqueIdStruct[].
    this.CopyTo((UniqueIdStruct[])array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the lock object only if the field is still null, so callers
        // racing on first access all receive the same instance.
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
  // type-safe object getter
  public UniqueIdStruct this[int index] {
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
    // Shrinking below the current size is rejected. The int value is compared with the uint size
    // as long, so a negative value also falls below the size and throws before the uint cast.
    set {
      if (value < this.size())
      throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  private object _syncRoot;
  public void CopyTo(UniqueIdStruct[] array)
  {

    this.CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(UniqueIdStruct[] array, int arrayIndex)
  {
    this.CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a bad call leaves the array untouched.
  /// For example, with Count 5, index 3 and count 3, index+count is 6, which exceeds 5 and throws.
  /// Elements come from getitemcopy, so each array slot owns its own copy.
  /// </summary>
  public void CopyTo(int index, UniqueIdStruct[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
  	if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
  	if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  	if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
  	if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
  	if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<UniqueIdStruct> System.Collections.Generic.IEnumerable<UniqueIdStruct>.GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  public UniqueIdVectorEnumerator GetEnumerator() {
    return new UniqueIdVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct UniqueIdVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<UniqueIdStruct>
  {
    /// <summary>
    /// Fields that MoveNext and Current share: the vector, the position (-1 before the first move),
    /// the cached element, whether that element is usable, and the element count taken at
    /// construction.
    /// </summary>
    private UniqueIdVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    private int currentSize;

    public UniqueIdVectorEnumerator(UniqueIdVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UniqueIdStruct Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // When currentSize is 0 and currentIndex is -1, the first check above fires before this
        // one does.
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // valid becomes false whenever MoveNext fails, so after enumeration ends normally this
        // check also throws.
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
       
        return (UniqueIdStruct)currentObject;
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
      // Moves only while a next element exists and the count still matches the snapshot; a size
      // change, even with an element at the next index, ends the enumeration.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so the cached element is a non-owning view into the native
        // vector.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds the position before checking for modification, so the enumerator is reset even when
    /// the check throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }


  private uint size() {
    uint ret = agxSWIGPINVOKE.UniqueIdVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.UniqueIdVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.UniqueIdVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxSWIGPINVOKE.UniqueIdVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(UniqueIdStruct x) {
    agxSWIGPINVOKE.UniqueIdVector_Add(swigCPtr, UniqueIdStruct.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The allocating constructors pass ownership true, so disposing the wrapper frees the native
  /// vector they create.
  /// </summary>
  public UniqueIdVector() : this(agxSWIGPINVOKE.new_UniqueIdVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native contents of other; a null other becomes a zero handle through getCPtr.
  /// </summary>
  public UniqueIdVector(UniqueIdVector other) : this(agxSWIGPINVOKE.new_UniqueIdVector__SWIG_1(UniqueIdVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniqueIdVector(int capacity) : this(agxSWIGPINVOKE.new_UniqueIdVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private UniqueIdStruct getitemcopy(int index) {
    // Ownership true: each returned struct frees its own native copy independently of the vector.
    UniqueIdStruct ret = new UniqueIdStruct(agxSWIGPINVOKE.UniqueIdVector_getitemcopy(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private UniqueIdStruct getitem(int index) {
    // Ownership false: the returned struct must not outlive the element it points at.
    UniqueIdStruct ret = new UniqueIdStruct(agxSWIGPINVOKE.UniqueIdVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, UniqueIdStruct val) {
    agxSWIGPINVOKE.UniqueIdVector_setitem(swigCPtr, index, UniqueIdStruct.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the ICollection constructor, this passes the whole native vector in one call instead of
  /// adding elements one at a time.
  /// </summary>
  public void AddRange(UniqueIdVector values) {
    agxSWIGPINVOKE.UniqueIdVector_AddRange(swigCPtr, UniqueIdVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UniqueIdVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UniqueIdVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership true, so disposing it frees the new native range it
    // points to.
    UniqueIdVector ret = (cPtr == IntPtr.Zero) ? null : new UniqueIdVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, UniqueIdStruct x) {
    agxSWIGPINVOKE.UniqueIdVector_Insert(swigCPtr, index, UniqueIdStruct.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UniqueIdVector values) {
    agxSWIGPINVOKE.UniqueIdVector_InsertRange(swigCPtr, index, UniqueIdVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.UniqueIdVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.UniqueIdVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UniqueIdVector Repeat(UniqueIdStruct value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UniqueIdVector_Repeat(UniqueIdStruct.getCPtr(value), count);
    // Same ownership as GetRange: the returned wrapper frees the native vector.
    UniqueIdVector ret = (cPtr == IntPtr.Zero) ? null : new UniqueIdVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.UniqueIdVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.UniqueIdVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UniqueIdVector values) {
    agxSWIGPINVOKE.UniqueIdVector_SetRange(swigCPtr, index, UniqueIdVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
