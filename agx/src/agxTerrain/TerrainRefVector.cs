/*
 * Wraps a native vector of TerrainRef elements as a growable .NET list: each operation forwards to
 * a native function through agxTerrainSWIGPINVOKE, then checks SWIGPendingException and rethrows
 * any error the native side raised. The swigCMemOwn flag decides whether Dispose releases the
 * native vector, and it is cleared before release so a second Dispose does nothing. The indexer
 * returns wrappers that do not own their native element, while CopyTo fills arrays with owning
 * copies. Enumerators record Count when created and stop, marking themselves invalid, once the
 * size differs from that snapshot.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<TerrainRef>
 {
  /// <summary>
  /// Native vector pointer; HandleRef keeps this wrapper reachable for the length of each native
  /// call, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector; Dispose clears it
  /// before releasing so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created lock object handed out by ICollection.SyncRoot; it is not used by any method
  /// here.
  /// </summary>
  private Object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn true, Dispose later releases it, with false
  /// the native side keeps ownership.
  /// </summary>
  public TerrainRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false){
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainRefVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode(){
    // Hashes the native address, matching Equals, so two wrappers over the same native vector hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs){
    TerrainRefVector other = rhs as TerrainRefVector;
    // Equality is identity of the native pointer, not element-wise comparison; a
    // non-TerrainRefVector argument falls back to base.Equals.
    return ( other == null ) ? base.Equals(rhs) : swigCPtr.Handle == other.swigCPtr.Handle;
  }



  public static bool operator ==(TerrainRefVector o1, TerrainRefVector o2){
    // The 'is null' test avoids calling this operator recursively; two nulls compare equal, and a
    // null compared with a non-null is unequal.
    return o1 is null ? o2 is null : o1.Equals(o2);
  }

  public static bool operator !=(TerrainRefVector o1, TerrainRefVector o2) {
    return !(o1 == o2);
  }

  ~TerrainRefVector() {
    // Runs on the finalizer thread with disposing false; the same release logic applies as in an
    // explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposal. Referenced classes are released through unreference,
  /// with an AccessViolationException swallowed; otherwise the native vector is deleted. Either way
  /// the handle is zeroed, so later calls pass a null pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            this.unreference();
          }
          catch (AccessViolationException) {
          }
        }
      }
      else
      {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TerrainRefVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an owning native vector, then appends each element; a null collection throws
  /// ArgumentNullException, and any element that is not a TerrainRef makes the foreach cast throw
  /// InvalidCastException.
  /// </summary>
  public TerrainRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TerrainRef element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException unless the array is a TerrainRef[]; copying then starts
    // at vector index 0.
    this.CopyTo((TerrainRef[]) array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the new object only if the field is still null, so threads
        // racing here all end up returning the same instance.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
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

  public TerrainRef this[int index]  {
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
      // Any value below the current size throws, including every negative value, because the int
      // is compared with the uint size after both widen to long. For example, with Count 5,
      // setting Capacity to 3 throws.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count  {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(TerrainRef[] array)
  {
    // Copies all elements to the start of the array; the array must have room for Count elements.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TerrainRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, TerrainRef[] array, int arrayIndex, int count)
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
    // Example: with Count 5, index 3 and count 3 give 6 > 5, so it throws before anything is
    // written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // getitemcopy returns owning copies, so the array's elements stay valid independently of later
    // changes to this vector.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<TerrainRef> System.Collections.Generic.IEnumerable<TerrainRef>.GetEnumerator() {
    return new TerrainRefVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TerrainRefVectorEnumerator(this);
  }

  public TerrainRefVectorEnumerator GetEnumerator() {
    return new TerrainRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct TerrainRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TerrainRef>, IDisposable
  {
    /// <summary>
    /// Vector being walked, read through its indexer on every MoveNext.
    /// </summary>
    private TerrainRefVector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext and after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    private TerrainRef currentObject;
    /// <summary>
    /// False until a successful MoveNext and after any failed one; Current throws while it is
    /// false.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count when the enumerator was created; any later size difference ends the walk.
    /// </summary>
    private int currentSize;

    public TerrainRefVectorEnumerator(TerrainRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TerrainRef Current {
      get {
        // Checks run in order: not started, then past the end, then invalidated by a failed move
        // or a size change.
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
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with 3 elements, currentIndex 2 gives 3 < 3, so the walk ends; if an element was
      // added or removed, size differs from currentSize and the walk ends early.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Uses the indexer, so Current is a non-owning wrapper onto the native element.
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
      // The index is reset before the size check, so even when this throws the enumerator is back
      // at its start.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only rewinds the enumerator; the vector itself is left untouched.
        currentIndex = -1;
        valid = false;
    }
  }


  public void Clear() {
    // After every native call, an error raised on the native side is rethrown here as a managed
    // exception.
    agxTerrainSWIGPINVOKE.TerrainRefVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TerrainRef x) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_Add(swigCPtr, TerrainRef.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // Native size is unsigned; Count and Capacity cast it to int.
    uint ret = agxTerrainSWIGPINVOKE.TerrainRefVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainRefVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an empty native vector that this wrapper owns.
  /// </summary>
  public TerrainRefVector() : this(agxTerrainSWIGPINVOKE.new_TerrainRefVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the other vector into a new owning native vector; a null argument passes a zero handle
  /// to native code.
  /// </summary>
  public TerrainRefVector(TerrainRefVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainRefVector__SWIG_1(TerrainRefVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainRefVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainRefVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private TerrainRef getitemcopy(int index) {
    // Passing true makes the returned TerrainRef own its copy, so disposing it does not touch the
    // vector's element.
    TerrainRef ret = new TerrainRef(agxTerrainSWIGPINVOKE.TerrainRefVector_getitemcopy(swigCPtr, index), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TerrainRef getitem(int index) {
    // Passing false leaves the native element owned by the vector, so disposing the returned
    // wrapper does not release it.
    TerrainRef ret = new TerrainRef(agxTerrainSWIGPINVOKE.TerrainRefVector_getitem(swigCPtr, index), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TerrainRef val) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_setitem(swigCPtr, index, TerrainRef.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TerrainRefVector values) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_AddRange(swigCPtr, TerrainRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRefVector_GetRange(swigCPtr, index, count);
    // The wrapper is created with ownership true, so disposing it frees the native range.
    TerrainRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainRefVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TerrainRef x) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_Insert(swigCPtr, index, TerrainRef.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainRefVector values) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_InsertRange(swigCPtr, index, TerrainRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainRefVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TerrainRefVector Repeat(TerrainRef value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainRefVector_Repeat(TerrainRef.getCPtr(value), count);
    // A zero native result yields null; otherwise the new vector owns its native memory.
    TerrainRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainRefVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TerrainRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses only the count elements starting at index; the other overload reverses the whole
    // vector.
    agxTerrainSWIGPINVOKE.TerrainRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainRefVector values) {
    // Overwrites elements starting at index with those of values; range checking is left to the
    // native side.
    agxTerrainSWIGPINVOKE.TerrainRefVector_SetRange(swigCPtr, index, TerrainRefVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
