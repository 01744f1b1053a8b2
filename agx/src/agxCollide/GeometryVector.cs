/*
 * Presents a native vector of Geometry handles as a .NET list. Each wrapper keeps the native
 * pointer in swigCPtr and a flag, swigCMemOwn, that says whether this wrapper owns the memory.
 * Dispose or the finalizer releases that memory at most once, by unreference or by delete. Each
 * list operation forwards to a native call and then rethrows any exception the native side left
 * pending. Elements read out come back as pooled Geometry wrappers that do not own their native
 * objects, and the nested enumerator walks the list by index, stopping once the count changes.
 */
namespace agxCollide {

public class GeometryVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Geometry>, System.Collections.Generic.ICollection<Geometry> {
  /// <summary>
  /// The native vector's address; a HandleRef keeps this wrapper reachable for the length of each
  /// native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must still release the native vector; it is cleared before the release so a
  /// second Dispose or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first read of ICollection.SyncRoot and then never replaced.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn alone decides whether Dispose will later free
  /// it.
  /// </summary>
  public GeometryVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(GeometryVector obj) {
    // A null wrapper maps to a zero handle, so native calls that take a vector get a null pointer
    // rather than a NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    // Swaps the native pointer but leaves swigCMemOwn as it was.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, so it agrees with Equals: wrappers around the same pointer share
    // a hash code.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address, so two distinct wrappers of one native vector are equal; a
  /// non-GeometryVector argument falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryVector tmp = rhs as GeometryVector;
    if (tmp == (GeometryVector)null)
      return base.Equals(rhs);
    return (swigCPtr.Handle == tmp.swigCPtr.Handle);
  }

  public static bool operator==(GeometryVector o1, GeometryVector o2) {
    // ReferenceEquals is used instead of == so the null test does not recurse into this operator.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(GeometryVector o1, GeometryVector o2) {
    return !(o1 == o2);
  }

  ~GeometryVector()
  {
    // Passes false, but Dispose(bool) ignores the flag, so the finalizer follows the same release
    // path as Dispose().
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released, so the finalizer would have nothing left to do.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same pointer at the
    // same time.
    lock(this) {
      // Reference-counted native objects drop a reference through unreference(); the others are
      // deleted outright.
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
        {
          // Ownership is cleared before the call, so even if unreference throws, no later Dispose
          // tries again.
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
            // Handle exceptional codepath gracefully. Typically when destructor has been called
            // after normal finalization runs (e.g. when object.Dispose() is called explicitly during CSBase.Dispose()
            // inside Runtime.Dispose(callDispose=true))
            // See CSBase.cs for more info.
          }
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero))
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryVector(swigCPtr);
        }
      }
      // The handle is zeroed on every path, so after Dispose later calls get a null pointer and
      // the ownership tests above fail.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends one element at a time; foreach casts each
  /// element to Geometry, so a non-Geometry element throws InvalidCastException partway through.
  /// </summary>
  public GeometryVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (Geometry element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException when the array's element type is not Geometry.
    CopyTo((Geometry[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // If two threads race here, CompareExchange stores only the first new object, so both
        // threads return the same lock.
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

  public Geometry this[int index] {
    get {
      // Each read builds a fresh pooled wrapper that does not own the native Geometry.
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
        // Shrinking below the element count is refused: with Count 5, setting 3 throws, and
        // setting 10 calls reserve(10).
        if (value < size())
            throw new System.ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)(value));
    }
  }

  public int Count {
    get {
      // The native unsigned size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      // The list does no locking itself; callers that share it must lock SyncRoot.
      return false;
    }
  }

  public void CopyTo(Geometry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Geometry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements from position index of this list into array starting at arrayIndex,
  /// after checking every argument.
  /// </summary>
  public void CopyTo(int index, Geometry[] array, int arrayIndex, int count)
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
    // Both ends are bounded: with Count 4, index 2 and count 3 gives 5 > 4 and throws before
    // anything is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<Geometry> System.Collections.Generic.IEnumerable<Geometry>.GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }

  /// <summary>
  /// Because this public overload returns the struct type, foreach uses it directly and no boxed
  /// enumerator is allocated.
  /// </summary>
  public GeometryVectorEnumerator GetEnumerator() {
    return new GeometryVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct GeometryVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Geometry>
  {
    /// <summary>
    /// The list being walked; every step reads Count and the indexer again.
    /// </summary>
    private GeometryVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// The element read by the last successful MoveNext; Current returns this cached value.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// True only right after a MoveNext that advanced.
    /// </summary>
    private bool valid;
    private int currentSize;

    public GeometryVectorEnumerator(GeometryVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // The count seen at creation; any later change in size ends the enumeration.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Geometry Current {
      get {
        // The checks run in order: not yet started, past the end, then no valid element.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (Geometry)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Advances only while a next index exists and the size is unchanged: with size 3 and
      // currentIndex 2, 3 < 3 fails and false is returned.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so each step makes a new pooled wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        // A failed move leaves currentIndex where it was but makes Current throw.
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // The state is reset before the size check, so the enumerator is back at the start even when
      // Reset throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    public void Dispose() {
        // Only resets the position; the list itself is untouched.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryVector_Clear(swigCPtr);
    // Native errors are recorded as pending rather than thrown across the boundary; every wrapper
    // checks right after its call and rethrows the stored exception here.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Geometry x) {
    agxCollideSWIGPINVOKE.GeometryVector_Add(swigCPtr, Geometry.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GeometryVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an empty native vector that this wrapper owns.
  /// </summary>
  public GeometryVector() : this(agxCollideSWIGPINVOKE.new_GeometryVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed as a zero handle through getCPtr.
  /// </summary>
  public GeometryVector(GeometryVector other) : this(agxCollideSWIGPINVOKE.new_GeometryVector__SWIG_1(GeometryVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed to the native constructor as it is.
  /// </summary>
  public GeometryVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Geometry getitemcopy(int index) {
    // Fetches the element by the native copy accessor that CopyTo relies on.
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    // A zero pointer becomes null; otherwise a wrapper from Geometry's object pool is pointed at
    // the native object without taking ownership.
    if ( cPtr != System.IntPtr.Zero)
    {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr,false);
    }
    return ret;
  }

  private Geometry getitem(int index) {
    // Wraps its result the same way as getitemcopy, but through the native accessor that backs the
    // indexer.
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    Geometry ret = null;
    if ( cPtr != System.IntPtr.Zero)
    {
      ret = Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr,false);
    }
    return ret;
  }

  private void setitem(int index, Geometry val) {
    agxCollideSWIGPINVOKE.GeometryVector_setitem(swigCPtr, index, Geometry.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GeometryVector values) {
    // A null values argument reaches the native side as a zero handle.
    agxCollideSWIGPINVOKE.GeometryVector_AddRange(swigCPtr, GeometryVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryVector GetRange(int index, int count) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryVector_GetRange(swigCPtr, index, count);
    // The result is created owning, so disposing it frees the native range.
    GeometryVector ret = (cPtr == System.IntPtr.Zero) ? null : new GeometryVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Geometry x) {
    agxCollideSWIGPINVOKE.GeometryVector_Insert(swigCPtr, index, Geometry.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryVector values) {
    agxCollideSWIGPINVOKE.GeometryVector_InsertRange(swigCPtr, index, GeometryVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GeometryVector Repeat(Geometry value, int count) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryVector_Repeat(Geometry.getCPtr(value), count);
    // Like GetRange, the returned vector owns its native memory.
    GeometryVector ret = (cPtr == System.IntPtr.Zero) ? null : new GeometryVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryVector values) {
    agxCollideSWIGPINVOKE.GeometryVector_SetRange(swigCPtr, index, GeometryVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Geometry value) {
    // The value is looked up by its native pointer.
    bool ret = agxCollideSWIGPINVOKE.GeometryVector_Contains(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Geometry value) {
    int ret = agxCollideSWIGPINVOKE.GeometryVector_IndexOf(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Geometry value) {
    int ret = agxCollideSWIGPINVOKE.GeometryVector_LastIndexOf(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Geometry value) {
    // Returns the native result directly, so the caller learns whether anything was removed.
    bool ret = agxCollideSWIGPINVOKE.GeometryVector_Remove(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
