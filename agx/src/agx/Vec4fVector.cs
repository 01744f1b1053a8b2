/*
 * Wraps a native vector of Vec4f values behind the standard .NET list interfaces, so managed code
 * can index, enumerate, copy and edit it while the elements stay in native memory. Each operation
 * passes the held handle to an agxSWIGPINVOKE entry point, then checks whether native code left an
 * exception pending and rethrows it. Ownership of the native vector is tracked by a flag that
 * Dispose or the finalizer clears before releasing it, after which the handle is zeroed. A nested
 * enumerator records the element count when it is created and stops once the count differs, and
 * Set and Get move whole arrays in one call.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {
/// <summary>
/// Equality, hashing and the == operator all go by the native handle, so distinct wrappers of one
/// native vector compare equal.
/// </summary>
public class Vec4fVector : CSBase, IDisposable, ICollection, IEnumerable, IList<Vec4f>, global::System.Collections.Generic.ICollection<Vec4f>, global::System.Collections.Generic.IEnumerable<Vec4f> {
  /// <summary>
  /// Handle to the native vector; set to a zero handle once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; cleared before release so disposal
  /// cannot release it a second time.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object created on first use by ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public Vec4fVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(Vec4fVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native pointer but keeps the current ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Based on the native pointer, consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Arguments that are not Vec4fVector fall back to the base comparison.
    if (rhs is Vec4fVector nonNullRhs)
      return this.swigCPtr.Handle == nonNullRhs.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(Vec4fVector o1, Vec4fVector o2)
  {
    // Handles a null left operand here; a non-null left operand defers to Equals.
    if (System.Object.ReferenceEquals(o1, null))
      return System.Object.ReferenceEquals(o2, null);

    return o1.Equals(o2);
  }

  public static bool operator !=(Vec4fVector o1, Vec4fVector o2)
  {
    return !(o1 == o2);
  }

  ~Vec4fVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from releasing the native vector twice; both paths do
  /// the same work because disposing is unused.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference, others deleted
      // outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
            // Object was already released
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec4fVector(swigCPtr);
        }
      }
      // Done in every branch, so a disposed wrapper never keeps the old pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

/// <summary>
/// Starts from an empty native vector and appends each element in order; each element is cast to
/// Vec4f, so another type throws InvalidCastException after earlier elements were added.
/// </summary>
public Vec4fVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Vec4f element in c) {
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(Array array, int index)
  {
    // Casting to Vec4f[] makes an array of any other element type throw InvalidCastException
    // before copying.
    this.CopyTo((Vec4f[])array, index);
  }

  object System.Collections.ICollection.SyncRoot
  {
    get
    {
      // CompareExchange keeps only the first object published, so concurrent callers share one
      // lock object.
      if (this._syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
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

  /// <summary>
  /// Indexes go to native code unchanged; this property does no managed bounds check.
  /// </summary>
  public Vec4f this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The getter converts the native unsigned capacity to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Comparing int with the unsigned size promotes both to long, so a negative value also
      // throws; with 6 elements, 5 throws and 8 is passed to reserve.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Read from native code on each access, so it follows the current native size.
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

  /// <summary>
  /// Copies every element to the start of array, which needs at least Count slots.
  /// </summary>
  public void CopyTo(Vec4f[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /// <summary>
  /// Copies every element starting at arrayIndex; with Count 4 and arrayIndex 1 the array needs
  /// length 5 or more.
  /// </summary>
  public void CopyTo(Vec4f[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates all arguments before reading any element, then copies count elements from native
  /// position index to array position arrayIndex.
  /// </summary>
  public void CopyTo(int index, Vec4f[] array, int arrayIndex, int count)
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
    // With Count 4, index 1 and count 3 copies elements 1 to 3; index 2 with count 3 reaches past
    // element 3 and throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // One native getitemcopy call per copied element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  global::System.Collections.Generic.IEnumerator<Vec4f> global::System.Collections.Generic.IEnumerable<Vec4f>.GetEnumerator() {
    return new Vec4fVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Vec4fVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type so foreach over a Vec4fVector variable binds to it
  /// directly.
  /// </summary>
  public Vec4fVectorEnumerator GetEnumerator() {
    return new Vec4fVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Vec4fVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Vec4f>
  {
    /// <summary>
    /// The vector being enumerated; not disposed by the enumerator.
    /// </summary>
    private Vec4fVector collectionRef;
    /// <summary>
    /// -1 until the first successful MoveNext.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element from the last successful MoveNext, held as object; null when none is current.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Element count recorded at construction; a differing live count ends enumeration.
    /// </summary>
    private int currentSize;

    public Vec4fVectorEnumerator(Vec4fVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Vec4f Current
    {
      get
      {
        // The not-started case is checked first, before any other state is examined.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Vec4f)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Stops at the end or once the live count differs from the snapshot; with a snapshot of 2,
      // removing one element gives 1 != 2 and the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        // Reads through the indexer, one native call per step.
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        // Clearing the element makes Current throw after a failed move.
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is reset before the count check, so it is reset even when the check throws; the
    /// snapshot stays, so each Reset after a size change throws.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; nothing native is released.
    /// </summary>
    public void Dispose()
    {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Native errors are stored as pending and rethrown by this check right after each native call.
  /// </summary>
  public void Clear() {
    agxSWIGPINVOKE.Vec4fVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec4f x) {
    agxSWIGPINVOKE.Vec4fVector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve deal in unsigned values that Count and Capacity convert or check.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec4fVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec4fVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.Vec4fVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public Vec4fVector() : this(agxSWIGPINVOKE.new_Vec4fVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new owned native vector; a null other is sent as a zero handle.
  /// </summary>
  public Vec4fVector(Vec4fVector other) : this(agxSWIGPINVOKE.new_Vec4fVector__SWIG_1(Vec4fVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity argument goes to native code without a managed check.
  /// </summary>
  public Vec4fVector(int capacity) : this(agxSWIGPINVOKE.new_Vec4fVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; the indexer uses getitem.
  /// </summary>
  private Vec4f getitemcopy(int index) {
    Vec4f ret = agxSWIGPINVOKE.Vec4fVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vec4f getitem(int index) {
    Vec4f ret = agxSWIGPINVOKE.Vec4fVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec4f val) {
    agxSWIGPINVOKE.Vec4fVector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native handle of values; a null values is sent as a zero handle.
  /// </summary>
  public void AddRange(Vec4fVector values) {
    agxSWIGPINVOKE.Vec4fVector_AddRange(swigCPtr, Vec4fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null for a zero native pointer; otherwise the returned wrapper owns the new vector.
  /// </summary>
  public Vec4fVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec4fVector_GetRange(swigCPtr, index, count);
    Vec4fVector ret = (cPtr == IntPtr.Zero) ? null : new Vec4fVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vec4f x) {
    agxSWIGPINVOKE.Vec4fVector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vec4fVector values) {
    agxSWIGPINVOKE.Vec4fVector_InsertRange(swigCPtr, index, Vec4fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.Vec4fVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.Vec4fVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory returning null for a zero native pointer and otherwise an owning wrapper.
  /// </summary>
  public static Vec4fVector Repeat(Vec4f value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec4fVector_Repeat(value, count);
    Vec4fVector ret = (cPtr == IntPtr.Zero) ? null : new Vec4fVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.Vec4fVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.Vec4fVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Vec4fVector values) {
    agxSWIGPINVOKE.Vec4fVector_SetRange(swigCPtr, index, Vec4fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vec4f value) {
    bool ret = agxSWIGPINVOKE.Vec4fVector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned unchanged.
  /// </summary>
  public int IndexOf(Vec4f value) {
    int ret = agxSWIGPINVOKE.Vec4fVector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Vec4f value) {
    int ret = agxSWIGPINVOKE.Vec4fVector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Vec4f value) {
    bool ret = agxSWIGPINVOKE.Vec4fVector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call transfers count elements from the array; false means the native side rejected
  /// it.
  /// </summary>
  private bool SetVector(Vec4f[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec4fVector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads count elements into the array in one call, returning false on rejection.
  /// </summary>
  private bool GetVector(Vec4f[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec4fVector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(Vec4f[] data) {
    // Throws NullReferenceException for a null array. A rejected set throws ArgumentException, as
    // in Get.
    if (!SetVector(data, data.Length))
      throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, Count));
  }

  /// <summary>
  /// A null array throws NullReferenceException at data.Length; a false result becomes an
  /// ArgumentException reporting both lengths.
  /// </summary>
  public void Get(Vec4f[] data) {
    if (!GetVector(data, data.Length))
      throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, Count));
  }

}

}
