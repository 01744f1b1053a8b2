/*
 * Exposes a native vector of PhysicalDimension pointers as a .NET IList<PhysicalDimension> and
 * ICollection. Storage stays on the native side: Count, Capacity, indexing, insertion, removal,
 * search and ranges all forward swigCPtr through cylaRiaSWIGPINVOKE, and any exception the native
 * call left pending is rethrown after it. Element wrappers handed out by the indexer and CopyTo do
 * not own their native objects, while vectors from GetRange and Repeat own theirs. A nested struct
 * enumerator walks the vector by index and stops once the count changes. Equals, GetHashCode and
 * the operators all compare by native handle.
 */
namespace cylaRia {

using System;
using System.Collections;
using System.Runtime.InteropServices;
using agx;

public class PhysicalDimensionPtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<PhysicalDimension>
 {
  /// <summary>
  /// Value-type enumerator: foreach over the public GetEnumerator uses it without boxing, and
  /// copies of it advance independently.
  /// </summary>
  public struct PhysicalDimensionPtrVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<PhysicalDimension>
  {
    /// <summary>
    /// Snapshots Count into currentSize; MoveNext compares later counts against it to detect
    /// additions or removals.
    /// </summary>
    public PhysicalDimensionPtrVectorEnumerator(PhysicalDimensionPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }
  
    // Type-safe iterator Current
    public PhysicalDimension Current { 
      // Checks run in order: before the first MoveNext, past the end, then after a failed move.
      // The cached element is returned only after a successful MoveNext.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (PhysicalDimension)currentObject;
      } 
    }
  
    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }
  
    /// <summary>
    /// Advances only while the next index is in range and Count still equals the snapshot. For a
    /// vector of three, the first three calls land on indices 0, 1 and 2, and the fourth returns
    /// false. Each step fetches the element once through the indexer and caches it in
    /// currentObject.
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
    /// The position is reset before the size check, so even when this throws, the enumerator is
    /// already back before the first element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  
    private PhysicalDimensionPtrVector collectionRef;
    private int currentIndex;
    private PhysicalDimension currentObject;
    private bool valid;
    private int currentSize;
  }

  /// <summary>
  /// Hides the base handle; a zero handle after Dispose marks the wrapper as released.
  /// </summary>
  internal new HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose frees or unreferences the native vector. The constructors that create a
  /// native vector set it true, and so do GetRange and Repeat.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot.
  /// </summary>
  private Object _syncRoot;

  /// <summary>
  /// Passes false to the base and keeps ownership in this class's own field.
  /// </summary>
  public PhysicalDimensionPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public new static HandleRef getCPtr(PhysicalDimensionPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) 
  {
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native handle, even if they are distinct .NET
  /// objects, and GetHashCode hashes that handle so equal wrappers hash alike. Arguments of any
  /// other type fall back to base.Equals.
  /// </summary>
  public override bool Equals( object rhs )
  {
    PhysicalDimensionPtrVector swigCSRhs = rhs as PhysicalDimensionPtrVector;
    if ( swigCSRhs != null )
      return swigCPtr.Handle == swigCSRhs.swigCPtr.Handle;
    return base.Equals( rhs );
  }

  /// <summary>
  /// A null left operand is handled here because calling Equals on it would throw; null equals only
  /// null.
  /// </summary>
  public static bool operator==( PhysicalDimensionPtrVector o1, PhysicalDimensionPtrVector o2 )
  {
    if ( ( (object) o1) == null )
      return ( (object)o2 == null );
    return o1.Equals( o2 );
  }

  public static bool operator!=( PhysicalDimensionPtrVector o1, PhysicalDimensionPtrVector o2 )
  {
    return !( o1 == o2 );
  }
  

  /// <summary>
  /// The finalizer passes false, but the same release path runs either way, since Dispose(bool)
  /// does not read the flag.
  /// </summary>
  ~PhysicalDimensionPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, ownership is cleared before release, so repeated calls do nothing. A referenced
  /// vector is unreferenced rather than deleted. If unreferencing raises an access violation, the
  /// handle is zeroed and the method returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException) 
          {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_PhysicalDimensionPtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The foreach casts each element of c to PhysicalDimension. An element of another type throws
  /// InvalidCastException partway through, and the elements before it have already been added.
  /// </summary>
  public PhysicalDimensionPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (PhysicalDimension element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The array must be a PhysicalDimension[]; any other array type fails the cast with
  /// InvalidCastException.
  /// </summary>
  void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((PhysicalDimension[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null)
      {
        // CompareExchange stores the new object only if the field is still null, so racing threads
        // all get back the same instance.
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

  /// <summary>
  /// Reads go through getitem and writes through setitem. Each read builds a new wrapper object, so
  /// two reads of one index give distinct .NET objects.
  /// </summary>
  public PhysicalDimension this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int) capacity();
    }
    // Capacity cannot drop below Count. With 5 elements, setting 3 throws
    // ArgumentOutOfRangeException, while setting 10 calls reserve(10). A negative value also
    // throws, because the int and uint comparison is done in long.
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint) value);
    }
  }

  public int Count {
    get {
      return (int) size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(PhysicalDimension[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(PhysicalDimension[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before anything is copied, so a throw leaves the array untouched.
  /// For example, with Count 4, index 2 and count 3 ask for 2+3=5 elements and throw
  /// ArgumentException. Elements are read through getitemcopy, not through the indexer.
  /// </summary>
  public void CopyTo(int index, PhysicalDimension[] array, int arrayIndex, int count)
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

  /// <summary>
  /// Both interface GetEnumerator methods box a fresh struct enumerator; the public overload
  /// returns it unboxed.
  /// </summary>
  System.Collections.Generic.IEnumerator<PhysicalDimension> System.Collections.Generic.IEnumerable<PhysicalDimension>.GetEnumerator() {
    return new PhysicalDimensionPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new PhysicalDimensionPtrVectorEnumerator(this);
  }

  public PhysicalDimensionPtrVectorEnumerator GetEnumerator() {
    return new PhysicalDimensionPtrVectorEnumerator(this);
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(PhysicalDimension x) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Add(swigCPtr, PhysicalDimension.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionPtrVector() : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionPtrVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionPtrVector(PhysicalDimensionPtrVector other) : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionPtrVector__SWIG_1(PhysicalDimensionPtrVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionPtrVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_PhysicalDimensionPtrVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both getitemcopy and getitem wrap the native result with cMemoryOwn false, so the returned
  /// element does not own its native object; a null native pointer gives null.
  /// </summary>
  private PhysicalDimension getitemcopy(int index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_getitemcopy(swigCPtr, index);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private PhysicalDimension getitem(int index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_getitem(swigCPtr, index);
    PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PhysicalDimension val) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_setitem(swigCPtr, index, PhysicalDimension.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other vector's native pointer, so the elements
  /// come from its native storage rather than from its .NET wrappers.
  /// </summary>
  public void AddRange(PhysicalDimensionPtrVector values) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_AddRange(swigCPtr, PhysicalDimensionPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PhysicalDimensionPtrVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_GetRange(swigCPtr, index, count);
    // The range is returned as a new vector this wrapper owns; a null native pointer gives
    // null.
    PhysicalDimensionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionPtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, PhysicalDimension x) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Insert(swigCPtr, index, PhysicalDimension.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, PhysicalDimensionPtrVector values) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_InsertRange(swigCPtr, index, PhysicalDimensionPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static PhysicalDimensionPtrVector Repeat(PhysicalDimension value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Repeat(PhysicalDimension.getCPtr(value), count);
    // Repeat also returns an owning wrapper, or null when the native call yields no vector.
    PhysicalDimensionPtrVector ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionPtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, PhysicalDimensionPtrVector values) {
    cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_SetRange(swigCPtr, index, PhysicalDimensionPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The search is done on the native side, with the element's native pointer as the key.
  /// </summary>
  public bool Contains(PhysicalDimension value) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Contains(swigCPtr, PhysicalDimension.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(PhysicalDimension value) {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_IndexOf(swigCPtr, PhysicalDimension.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(PhysicalDimension value) {
    int ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_LastIndexOf(swigCPtr, PhysicalDimension.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(PhysicalDimension value) {
    bool ret = cylaRiaSWIGPINVOKE.PhysicalDimensionPtrVector_Remove(swigCPtr, PhysicalDimension.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
