/*
 * Wraps a native vector of agx.ParticlePairContactPtr values as a .NET list-like collection. Each
 * instance holds a HandleRef to the native vector and a flag saying whether this wrapper must
 * release that memory. Every operation forwards to an agxCollideSWIGPINVOKE entry point and then
 * rethrows any exception the native side left pending. Dispose or the finalizer releases owned
 * memory at most once and zeroes the handle. Enumeration uses a struct enumerator that reads
 * elements by index and stops as soon as the element count differs from the count seen when it was
 * created.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class ParticlePairContactVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<agx.ParticlePairContactPtr>
{
  /// <summary>
  /// Native address of the vector; it becomes zero after Dispose, so any later call passes a null
  /// handle to the native side.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for releasing the native vector; it is cleared
  /// before the release so the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created object returned by ICollection.SyncRoot; nothing in this class locks on it.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose
  /// releases it. The parameterless, copy and capacity constructors all pass true.
  /// </summary>
  public ParticlePairContactVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ParticlePairContactVector obj) {
    // A null wrapper maps to a zero handle, so callers such as the copy constructor and AddRange
    // pass a null pointer instead of failing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle; the ownership flag keeps its current value.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address to match Equals, so two wrappers around the same native vector
    // hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    ParticlePairContactVector rhsT = rhs as ParticlePairContactVector;
    // Equality is identity of the native vector: separately created wrappers of one pointer are
    // equal, and contents are never compared.
    if (rhsT != null)
      return swigCPtr.Handle == rhsT.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator ==(ParticlePairContactVector o1, ParticlePairContactVector o2) {
    // The cast to object keeps this check from recursing into the operator; two nulls compare
    // equal, and null against non-null compares unequal.
    if (((object)o1) == null)
      return ((object)o2) == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ParticlePairContactVector o1, ParticlePairContactVector o2) {
    return !(o1 == o2);
  }

  ~ParticlePairContactVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do, so it is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal across threads, so the ownership flag is tested and cleared by
    // one caller at a time.
    lock(this) {
      // Referenced classes are released through unreference rather than deleted; clearing the flag
      // first makes a second Dispose a no-op.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised by the native release is swallowed, so disposal does not
            // propagate it.
            unreference();
          } catch (System.AccessViolationException) {
            // Intentionally ignored
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // The non-referenced path deletes the native vector directly.
          agxCollideSWIGPINVOKE.delete_ParticlePairContactVector(swigCPtr);
        }
      }
      // The handle is zeroed whether or not anything was released, so this wrapper no longer
      // refers to the native vector.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  //---------------------------------------------------------------------------
  // Constructor to create a ParticlePairContactVector from an ICollection
  //---------------------------------------------------------------------------
  public ParticlePairContactVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    // foreach casts each element to agx.ParticlePairContactPtr; any other element type throws
    // InvalidCastException, and elements added before it stay in the vector.
    foreach (agx.ParticlePairContactPtr element in c) {
      this.Add(element);
    }
  }

  //---------------------------------------------------------------------------
  // Invoke CopyTo using an ICollection argument
  //---------------------------------------------------------------------------
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast requires a ParticlePairContactPtr[]; any other array type throws
    // InvalidCastException. All Count elements are then copied, with the typed overload's bounds
    // checks.
    this.CopyTo((agx.ParticlePairContactPtr[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange installs the new object only while the field is still null, so threads
        // racing on first access all receive the same object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new System.Object(), null);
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

  public agx.ParticlePairContactPtr this[int index] {
    get {
      // getitem wraps the element with ownership false, so disposing the returned object does not
      // free native memory.
      return getitem(index);
    }
    set {
      // The value's native pointer is stored through getCPtr, which turns a null value into a zero
      // handle.
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // The int is compared with a uint, so both widen to long: every negative value and any value
      // below Count throws. With Count 5, Capacity = 3 throws and Capacity = 10 reserves room for
      // 10.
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

  //----------------------------------------------------------------------------
  // Type-safe version of IEnumerable.CopyTo
  //----------------------------------------------------------------------------
  public void CopyTo(agx.ParticlePairContactPtr[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(agx.ParticlePairContactPtr[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, agx.ParticlePairContactPtr[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 2 and count 3, 2+3 = 5 > 4 throws; arrayIndex 1 into an array
    // of Length 3 with count 3 also throws, since 4 > 3.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  //----------------------------------------------------------------------------
  // Type-safe version of IEnumerable.GetEnumerator
  //----------------------------------------------------------------------------
  System.Collections.Generic.IEnumerator<agx.ParticlePairContactPtr> System.Collections.Generic.IEnumerable<agx.ParticlePairContactPtr>.GetEnumerator() {
    return new ParticlePairContactVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ParticlePairContactVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach run without boxing; the two interface versions hand
  /// back the same struct boxed.
  /// </summary>
  public ParticlePairContactVectorEnumerator GetEnumerator() {
    return new ParticlePairContactVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ParticlePairContactVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<agx.ParticlePairContactPtr> {
    /// <summary>
    /// Holding the wrapper keeps it reachable for as long as the enumerator is in use.
    /// </summary>
    private ParticlePairContactVector collectionRef;
    private int currentIndex;
    private agx.ParticlePairContactPtr currentObject;
    private bool valid;
    /// <summary>
    /// Count snapshot taken at construction; MoveNext refuses to advance once the live Count
    /// differs, which is how additions and removals are detected.
    /// </summary>
    private int currentSize;

    public ParticlePairContactVectorEnumerator(ParticlePairContactVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    public agx.ParticlePairContactPtr Current {
      get {
        // Checks run in order: not started, past the end, then the valid flag, which a failed
        // MoveNext, Reset or Dispose clears.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (false == valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (agx.ParticlePairContactPtr)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with Count 3, successive calls move to 0, 1 and 2, and the fourth returns false
      // because 3 < 3 fails; if an Add raised Count to 4 mid-walk, size != currentSize makes the
      // next call false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element comes through the indexer, so Current hands out a non-owning wrapper that is
        // cached until the next move.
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
      // The position is rewound before the size check, and the snapshot is not refreshed, so after
      // a size change MoveNext keeps returning false.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Disposal only rewinds this enumerator; the collection itself is not touched.
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper, then turns any pending native error into
  /// a thrown .NET exception, the same check every native call below makes.
  /// </summary>
  public ParticlePairContactVector() : this(agxCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other's native vector into a new one owned by this wrapper.
  /// </summary>
  public ParticlePairContactVector(ParticlePairContactVector other) : this(agxCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_1(ParticlePairContactVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactVector(int capacity) : this(agxCollideSWIGPINVOKE.new_ParticlePairContactVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(agx.ParticlePairContactPtr x) {
    // Passes x's native pointer; a null x becomes a zero handle through getCPtr.
    agxCollideSWIGPINVOKE.ParticlePairContactVector_Add(swigCPtr, agx.ParticlePairContactPtr.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.ParticlePairContactVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.ParticlePairContactVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private agx.ParticlePairContactPtr getitemcopy(int index) {
    // Ownership true here is what separates getitemcopy from getitem, which CopyTo and the indexer
    // rely on respectively.
    agx.ParticlePairContactPtr ret = new agx.ParticlePairContactPtr(agxCollideSWIGPINVOKE.ParticlePairContactVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private agx.ParticlePairContactPtr getitem(int index) {
    agx.ParticlePairContactPtr ret = new agx.ParticlePairContactPtr(agxCollideSWIGPINVOKE.ParticlePairContactVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, agx.ParticlePairContactPtr val) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_setitem(swigCPtr, index, agx.ParticlePairContactPtr.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ParticlePairContactVector values) {
    // values goes through getCPtr, so a null argument is passed on as a zero handle.
    agxCollideSWIGPINVOKE.ParticlePairContactVector_AddRange(swigCPtr, ParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticlePairContactVector GetRange(int index, int count) {
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ParticlePairContactVector_GetRange(swigCPtr, index, count);
    // The result is wrapped as owning, so disposing it frees the native range. Repeat
    // below does the same.
    ParticlePairContactVector ret = (cPtr == System.IntPtr.Zero) ? null : new ParticlePairContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, agx.ParticlePairContactPtr x) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_Insert(swigCPtr, index, agx.ParticlePairContactPtr.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticlePairContactVector values) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_InsertRange(swigCPtr, index, ParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ParticlePairContactVector Repeat(agx.ParticlePairContactPtr value, int count) {
    // A zero native result yields null instead of a wrapper.
    System.IntPtr cPtr = agxCollideSWIGPINVOKE.ParticlePairContactVector_Repeat(agx.ParticlePairContactPtr.getCPtr(value), count);
    ParticlePairContactVector ret = (cPtr == System.IntPtr.Zero) ? null : new ParticlePairContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParticlePairContactVector values) {
    agxCollideSWIGPINVOKE.ParticlePairContactVector_SetRange(swigCPtr, index, ParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
