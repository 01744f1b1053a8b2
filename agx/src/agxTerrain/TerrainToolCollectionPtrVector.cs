/*
 * A managed list of TerrainToolCollection references whose storage lives in native memory, reached
 * through a handle passed to agxTerrainSWIGPINVOKE entry points. Every list operation forwards the
 * handle to a native call and then checks SWIGPendingException.Pending, rethrowing any exception
 * the native side recorded, so errors surface only after the call returns. Elements read back are
 * wrapped in new TerrainToolCollection objects that do not own their native object, while vectors
 * returned by GetRange and Repeat own theirs. Dispose releases the native vector only when this
 * wrapper owns it. The nested enumerator records Count at creation and stops once the size
 * changes.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

public class TerrainToolCollectionPtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<TerrainToolCollection>
 {
  /// <summary>
  /// Native address of the vector, held in a HandleRef so this wrapper stays reachable while a
  /// native call is using it; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose releases it, so pass
  /// false for a vector owned elsewhere.
  /// </summary>
  public TerrainToolCollectionPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(TerrainToolCollectionPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the handle without releasing the previous pointer and without changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, where two wrappers of the same native vector are
  /// equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainToolCollectionPtrVector other = rhs as TerrainToolCollectionPtrVector;
    if (other != null)
      return swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The casts to object keep the null checks from calling this operator again.
  /// </summary>
  public static bool operator==(TerrainToolCollectionPtrVector o1, TerrainToolCollectionPtrVector o2) { if ((object)o1 == null) { return ((object)o2 == null); } else { return o1.Equals(o2); } }

  public static bool operator!=(TerrainToolCollectionPtrVector o1, TerrainToolCollectionPtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer takes the same release path as Dispose, because Dispose(bool) never reads its
  /// disposing flag.
  /// </summary>
  ~TerrainToolCollectionPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps two Dispose calls on the same object from both seeing ownership and releasing
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass reports true, the native object is released through unreference,
      // and an AccessViolationException from that call is caught so the handle still gets cleared.
      // Otherwise the native vector is deleted outright.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
          }
        }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainToolCollectionPtrVector(swigCPtr);
      }
      // Runs on every path, owned or not, so later calls on this wrapper pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


  /// <summary>
  /// Builds an empty owned native vector through the parameterless constructor, then appends each
  /// element with Add. An element that is not a TerrainToolCollection throws InvalidCastException
  /// from the foreach cast.
  /// </summary>
  public TerrainToolCollectionPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (TerrainToolCollection element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The cast throws InvalidCastException for any array that is not a TerrainToolCollection[].
  /// </summary>
  void global::System.Collections.ICollection.CopyTo(Array array, int index) {
    this.CopyTo((TerrainToolCollection[])array, index);
  }

  private System.Object _syncRoot;
  object global::System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the lock object only if the field is still null, so concurrent
        // first callers all get the same instance.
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

  public TerrainToolCollection this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reads and sets the native reserved size. The setter rejects values below Count: with Count 5,
  /// setting 3 throws, and so does any negative value, since the int is compared against the uint
  /// size as a long.
  /// </summary>
  public int Capacity {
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
  /// Native uint size cast to int.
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

  public void CopyTo(TerrainToolCollection[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TerrainToolCollection[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before anything is written, so a rejected call leaves the array
  /// untouched. Example: with Count 4, index 2 and count 3 give 5 &gt; 4, which throws.
  /// </summary>
  public void CopyTo(int index, TerrainToolCollection[] array, int arrayIndex, int count)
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
    // SetValue stores each element as a fresh non-owning wrapper from getitemcopy; a null native
    // pointer becomes a null entry.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<TerrainToolCollection> System.Collections.Generic.IEnumerable<TerrainToolCollection>.GetEnumerator() {
    return new TerrainToolCollectionPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new TerrainToolCollectionPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so foreach over this class binds to it directly rather
  /// than through the interfaces.
  /// </summary>
  public TerrainToolCollectionPtrVectorEnumerator GetEnumerator() {
    return new TerrainToolCollectionPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class TerrainToolCollectionPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<TerrainToolCollection>
  {
    /// <summary>
    /// Vector being walked; the enumerator reads it through Count and the indexer and never changes
    /// it.
    /// </summary>
    private TerrainToolCollectionPtrVector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext, then the index of the element in currentObject.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext, or null when none is valid.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count when enumeration began, compared against the live Count to detect a size change.
    /// </summary>
    private int currentSize;

    public TerrainToolCollectionPtrVectorEnumerator(TerrainToolCollectionPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TerrainToolCollection Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // With a snapshot of 3 elements this throws once currentIndex passes 2.
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // MoveNext clears currentObject when it fails, so reading Current after a failed move
        // throws here.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (TerrainToolCollection)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live size and that size still equals the
    /// snapshot. If the size changed, MoveNext returns false instead of throwing.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches the element through the indexer, which wraps it with getitem.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
    /// <summary>
    /// The position is cleared before the size check, so the enumerator is reset even when this
    /// throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the vector itself is not released.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Clear(swigCPtr);
    // The native call records failures instead of throwing; this line rethrows them in managed
    // code. The same check follows every native call below.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the native pointer of x; a null x appends a null pointer.
  /// </summary>
  public void Add(TerrainToolCollection x) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Add(swigCPtr, TerrainToolCollection.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public TerrainToolCollectionPtrVector() : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector from other; other is reduced to its native pointer by getCPtr.
  /// </summary>
  public TerrainToolCollectionPtrVector(TerrainToolCollectionPtrVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_1(TerrainToolCollectionPtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector, passing capacity to the native constructor.
  /// </summary>
  public TerrainToolCollectionPtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainToolCollectionPtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. The returned wrapper does not own its native object, so disposing it leaves
  /// the element alive in the vector.
  /// </summary>
  private TerrainToolCollection getitemcopy(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_getitemcopy(swigCPtr, index);
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter and the enumerator. It returns null for a null native pointer and
  /// otherwise a non-owning wrapper.
  /// </summary>
  private TerrainToolCollection getitem(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_getitem(swigCPtr, index);
    TerrainToolCollection ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollection(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer setter; only the native pointer of val is stored.
  /// </summary>
  private void setitem(int index, TerrainToolCollection val) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_setitem(swigCPtr, index, TerrainToolCollection.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of values natively; values is passed as its native pointer.
  /// </summary>
  public void AddRange(TerrainToolCollectionPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_AddRange(swigCPtr, TerrainToolCollectionPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainToolCollectionPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_GetRange(swigCPtr, index, count);
    // The native side returns a new vector, so the wrapper takes ownership and the caller should
    // dispose it.
    TerrainToolCollectionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TerrainToolCollection x) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Insert(swigCPtr, index, TerrainToolCollection.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainToolCollectionPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_InsertRange(swigCPtr, index, TerrainToolCollectionPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector holding count copies of the native pointer of value.
  /// </summary>
  public static TerrainToolCollectionPtrVector Repeat(TerrainToolCollection value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Repeat(TerrainToolCollection.getCPtr(value), count);
    TerrainToolCollectionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainToolCollectionPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainToolCollectionPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_SetRange(swigCPtr, index, TerrainToolCollectionPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer of value reaches the native side, so the match is made there on that
  /// pointer rather than through managed Equals.
  /// </summary>
  public bool Contains(TerrainToolCollection value) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Contains(swigCPtr, TerrainToolCollection.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(TerrainToolCollection value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_IndexOf(swigCPtr, TerrainToolCollection.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(TerrainToolCollection value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_LastIndexOf(swigCPtr, TerrainToolCollection.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result of removing value, passed as its native pointer.
  /// </summary>
  public bool Remove(TerrainToolCollection value) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainToolCollectionPtrVector_Remove(swigCPtr, TerrainToolCollection.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
