/*
 * Wraps a native vector of TerrainToolCollectionRef elements behind a managed list-like
 * collection. Nearly every operation passes the handle in swigCPtr to a native function through
 * agxTerrainSWIGPINVOKE, then rethrows any exception the native side left pending, so errors
 * surface right after the call. The swigCMemOwn flag decides whether Dispose or the finalizer
 * releases the native vector; the public constructors, GetRange and Repeat all create owning
 * wrappers. Indexer reads return element wrappers that do not own their element, while CopyTo
 * fills arrays with owned copies. A nested struct enumerator walks the vector by index and stops
 * once the element count changes.
 */
namespace agxTerrain {
using System;
using System.Runtime.InteropServices;

public class TerrainToolCollectionRefVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<TerrainToolCollectionRef> {
  /// <summary>
  /// Native vector handle used by every call; Dispose resets it to a zero handle, so later calls
  /// pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot; it stays null until that property is first read.
  /// </summary>
  private object _syncRoot;

  
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose or the finalizer releases
  /// it, so pass false for memory owned elsewhere.
  /// </summary>
  public TerrainToolCollectionRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  
  public static HandleRef getCPtr(TerrainToolCollectionRefVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers around the same pointer land in
  /// the same hash bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainToolCollectionRefVector obj = rhs as TerrainToolCollectionRefVector;
    if (obj == null)
      return base.Equals(rhs);
    // Identity is the native address: distinct managed wrappers of one pointer are equal, and so
    // are any two disposed wrappers, since both hold a zero handle.
    return swigCPtr.Handle == obj.swigCPtr.Handle;
  }

  public static bool operator ==(TerrainToolCollectionRefVector o1, TerrainToolCollectionRefVector o2) {
    // The casts to object test for null without calling this operator again, which would recurse.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
    }

  public static bool operator !=(TerrainToolCollectionRefVector o1, TerrainToolCollectionRefVector o2) {
    return !(o1 == o2);
    }

  ~TerrainToolCollectionRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on the instance, frees nothing unless this wrapper owns a non-zero handle;
  /// referenced classes drop a reference through unreference, swallowing AccessViolationException,
  /// and others call the native delete.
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
          agxTerrainSWIGPINVOKE.delete_TerrainToolCollectionRefVector(swigCPtr);
        }
      }
      // Runs on every path, even when nothing was owned, so the wrapper never keeps a pointer
      // after disposal.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor for an empty owned vector, then adds elements one at a
  /// time; any element that is not a TerrainToolCollectionRef makes the foreach cast throw
  /// InvalidCastException.
  /// </summary>
  public TerrainToolCollectionRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (TerrainToolCollectionRef element in c) {
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(System.Array array, int index)
  {
    // The array must really be a TerrainToolCollectionRef[]; any other array type makes this cast
    // throw InvalidCastException before copying starts.
    this.CopyTo((TerrainToolCollectionRef[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot
  {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so threads racing
        // here all return the same lock object.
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

  public TerrainToolCollectionRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // The native capacity is unsigned and is narrowed to int here.
      return (int)capacity();
    }
    set {
      // Shrinking below the element count is refused; for example, with Count 5, setting 3 throws
      // and setting 10 reserves room for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(TerrainToolCollectionRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TerrainToolCollectionRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, TerrainToolCollectionRef[] array, int arrayIndex, int count)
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
    // Both ranges must fit; for example, with Count 4, index 2 and count 3, the sum 5 exceeds 4,
    // so the call throws before anything is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<TerrainToolCollectionRef> global::System.Collections.Generic.IEnumerable<TerrainToolCollectionRef>.GetEnumerator() {
    return new TerrainToolCollectionRefVectorEnumerator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TerrainToolCollectionRefVectorEnumerator(this);
  }

  public TerrainToolCollectionRefVectorEnumerator GetEnumerator() {
    return new TerrainToolCollectionRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct TerrainToolCollectionRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TerrainToolCollectionRef>
  {
    private TerrainToolCollectionRefVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    /// <summary>
    /// Count captured when the enumerator is built; MoveNext compares against it to detect added or
    /// removed elements.
    /// </summary>
    private int currentSize;

    public TerrainToolCollectionRefVectorEnumerator(TerrainToolCollectionRefVector collection) {
      collectionRef = collection;
      // Minus one marks the position before the first element, which Current reports as not
      // started.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TerrainToolCollectionRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (TerrainToolCollectionRef)currentObject;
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
      // Advances only while a next element exists and the count still equals the snapshot; for
      // example, an enumerator built over 3 elements returns false after an Add makes the count 4,
      // and valid turns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
       valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // Rewinds before checking the count, so the position is reset even when the
      // collection-modified exception follows.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only rewinds the position; the enumerator holds no native resources of its own.
        currentIndex = -1;
        valid = false;
    }
  }

  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_size(swigCPtr);
    // Native calls cannot throw across the boundary, so they mark a pending exception that is
    // rethrown here; the same check follows the other native calls.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainToolCollectionRefVector() : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRefVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other passes a zero handle to the native
  /// constructor.
  /// </summary>
  public TerrainToolCollectionRefVector(TerrainToolCollectionRefVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRefVector__SWIG_1(TerrainToolCollectionRefVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument goes to the native constructor as the initial capacity; the new vector is owned
  /// by this wrapper.
  /// </summary>
  public TerrainToolCollectionRefVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionRefVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private TerrainToolCollectionRef getitemcopy(int index) {
    // Wraps with ownership, so disposing the returned element frees its copy and leaves the vector
    // untouched.
    TerrainToolCollectionRef ret = new TerrainToolCollectionRef(agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_getitemcopy(swigCPtr, index), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TerrainToolCollectionRef getitem(int index) {
    // Wraps without ownership, so disposing the returned element does not release it.
    TerrainToolCollectionRef ret = new TerrainToolCollectionRef(agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_getitem(swigCPtr, index), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TerrainToolCollectionRef val) {
    // Passes the handle of val; a null val becomes a zero handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_setitem(swigCPtr, index, TerrainToolCollectionRef.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TerrainToolCollectionRefVector values) {
    // Appends the elements of values in native code; a null values passes a zero handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_AddRange(swigCPtr, TerrainToolCollectionRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainToolCollectionRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing or finalizing it frees the
    // native vector that GetRange returned.
    TerrainToolCollectionRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionRefVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TerrainToolCollectionRef x) {
    // Appends the handle of x to the native vector; a null x is passed as a zero handle.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Add(swigCPtr, TerrainToolCollectionRef.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int index, TerrainToolCollectionRef x) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Insert(swigCPtr, index, TerrainToolCollectionRef.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainToolCollectionRefVector values) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_InsertRange(swigCPtr, index, TerrainToolCollectionRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index checking is left to the native side; a bad index surfaces as the pending exception
  /// rethrown just below.
  /// </summary>
  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TerrainToolCollectionRefVector Repeat(TerrainToolCollectionRef value, int count) {
    // A static factory: the native side builds a vector holding count entries of value.
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Repeat(TerrainToolCollectionRef.getCPtr(value), count);
    // As with GetRange, the returned vector is owned by the wrapper; a zero pointer yields
    // null rather than an empty vector.
    TerrainToolCollectionRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionRefVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainToolCollectionRefVector values) {
    // Overwrites elements starting at index with those of values; range checks happen natively and
    // surface through the pending exception check.
    agxTerrainSWIGPINVOKE.TerrainToolCollectionRefVector_SetRange(swigCPtr, index, TerrainToolCollectionRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
