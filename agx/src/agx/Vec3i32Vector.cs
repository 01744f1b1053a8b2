/*
 * Wraps a native vector of Vec3i32 values in a .NET list interface. The object holds only a handle
 * to native memory, and every read, write and size query crosses into agxSWIGPINVOKE, after which
 * any pending native exception is rethrown. The swigCMemOwn flag decides whether Dispose or the
 * finalizer releases that memory. Identity follows the native pointer, so two wrappers over one
 * address compare equal. The nested enumerator snapshots Count when it is created and stops once
 * the count differs, and the bulk Set and Get copy whole arrays whose length must match the native
 * length.
 */
namespace agx {
public class Vec3i32Vector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Vec3i32> {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable for the duration of each
  /// native call, and Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native memory; it is cleared before the release so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose later
  /// releases it.
  /// </summary>
  public Vec3i32Vector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(Vec3i32Vector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the pointer without changing swigCMemOwn and without releasing the previous pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, which also compares addresses.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Vec3i32Vector other = rhs as Vec3i32Vector;
    if (other == null)
      return base.Equals(rhs);
    // Two distinct wrappers over the same native address are equal.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(Vec3i32Vector o1, Vec3i32Vector o2) {
    // ReferenceEquals is used so the null check does not recurse into this operator.
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator!=(Vec3i32Vector o1, Vec3i32Vector o2) {
    return !(o1 == o2);
  }

  ~Vec3i32Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from running Dispose(false) again on an already released handle.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing swigCMemOwn as
    // true and releasing the pointer twice.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Referenced classes are released by unreference instead of delete; an
            // AccessViolationException from it is swallowed, and the handle is still zeroed below.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec3i32Vector(swigCPtr);
        }
      }
      // The handle is zeroed whether or not this wrapper owned the memory, so later calls pass a
      // null pointer to native code.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() has already allocated an empty native vector before the null check runs. Each element
  /// is cast to Vec3i32 by the foreach, so a foreign element throws InvalidCastException after the
  /// earlier ones were added.
  /// </summary>
  public Vec3i32Vector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (Vec3i32 element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
      // The cast throws InvalidCastException unless the array really is a Vec3i32[].
      CopyTo((Vec3i32[])array, index);
    }

  object System.Collections.ICollection.SyncRoot
  {
    get
    {
      if (this._syncRoot == null)
      {
        // CompareExchange stores only the first object when threads race, so every caller gets the
        // same lock object.
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
      }
      return this._syncRoot;
    }
  }

  public bool IsFixedSize
  {
    get
    {
      return false;
    }
  }

  public bool IsReadOnly
  {
    get
    {
      return false;
    }
  }

  public Vec3i32 this[int index]
  {
    get
    {
      // The indexer reads through getitem, while CopyTo reads through getitemcopy.
      return getitem(index);
    }
    set
    {
      setitem(index, value);
    }
  }

  System.Collections.Generic.IEnumerator<Vec3i32> System.Collections.Generic.IEnumerable<Vec3i32>.GetEnumerator()
  {
    return new Vec3i32VectorEnumerator(this);
  }
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new Vec3i32VectorEnumerator(this);
  }

  public Vec3i32VectorEnumerator GetEnumerator()
  {
    return new Vec3i32VectorEnumerator(this);
  }

  public sealed class Vec3i32VectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Vec3i32>
  {
    private Vec3i32Vector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Vec3i32VectorEnumerator(Vec3i32Vector collection)
    {
      collectionRef = collection;
      // -1 means positioned before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      // Modification is detected only by comparing counts, so replacing an element through the
      // indexer, which keeps the count, goes unnoticed.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Vec3i32 Current
    {
      get
      {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Vec3i32)currentObject;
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
      // Example: with a snapshot of 3, an Add that raises the size to 4 makes this false even if
      // elements remain.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      else
      {
        // A null currentObject makes Current throw after a failed move.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      // The position is rewound before the check, so the enumerator is reset even when the
      // exception is thrown.
      if (collectionRef.Count != currentSize)
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void CopyTo(Vec3i32[] array)
  {
    // Copies all Count elements into array starting at array index 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Vec3i32[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, Vec3i32[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 1 and count 3 pass because 1+3 is 4, but index 2 with count 3
    // throws; the array must also have room from arrayIndex onward.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public void Clear() {
      agxSWIGPINVOKE.Vec3i32Vector_Clear(swigCPtr);
      // The native side records exceptions instead of throwing across the boundary; each wrapper
      // checks Pending right after the call and rethrows the stored exception.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec3i32 x) {
      agxSWIGPINVOKE.Vec3i32Vector_Add(swigCPtr, x);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec3i32Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec3i32Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
      agxSWIGPINVOKE.Vec3i32Vector_reserve(swigCPtr, n);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i32Vector() : this(agxSWIGPINVOKE.new_Vec3i32Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i32Vector(Vec3i32Vector other) : this(agxSWIGPINVOKE.new_Vec3i32Vector__SWIG_1(Vec3i32Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i32Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec3i32Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Capacity {
    get {
      // The native size is unsigned and is cast to int.
      return (int)capacity();
    }
    set {
      // Capacity can grow but not fall below the current size. Example: with Count 5, setting 3
      // throws and setting 10 reserves room for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int for the .NET interfaces.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      // Access is not synchronized; callers that share the vector across threads need to lock on
      // SyncRoot.
      return false;
    }
  }

  private Vec3i32 getitemcopy(int index) {
    Vec3i32 ret = agxSWIGPINVOKE.Vec3i32Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vec3i32 getitem(int index) {
    Vec3i32 ret = agxSWIGPINVOKE.Vec3i32Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec3i32 val) {
      agxSWIGPINVOKE.Vec3i32Vector_setitem(swigCPtr, index, val);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Vec3i32Vector values) {
      // A null values argument is passed as a zero handle through getCPtr.
      agxSWIGPINVOKE.Vec3i32Vector_AddRange(swigCPtr, Vec3i32Vector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i32Vector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Vec3i32Vector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the new wrapper owns the returned vector and frees it
    // on Dispose.
    Vec3i32Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vec3i32Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vec3i32 x) {
      agxSWIGPINVOKE.Vec3i32Vector_Insert(swigCPtr, index, x);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vec3i32Vector values) {
      agxSWIGPINVOKE.Vec3i32Vector_InsertRange(swigCPtr, index, Vec3i32Vector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
      agxSWIGPINVOKE.Vec3i32Vector_RemoveAt(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
      agxSWIGPINVOKE.Vec3i32Vector_RemoveRange(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Vec3i32Vector Repeat(Vec3i32 value, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.Vec3i32Vector_Repeat(value, count);
    // Static factory: no instance handle is passed, and the result is owned like GetRange's.
    Vec3i32Vector ret = (cPtr == global::System.IntPtr.Zero) ? null : new Vec3i32Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
      agxSWIGPINVOKE.Vec3i32Vector_Reverse__SWIG_0(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
      agxSWIGPINVOKE.Vec3i32Vector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Vec3i32Vector values) {
      // values is passed as a handle, so no managed copy of its elements is made here.
      agxSWIGPINVOKE.Vec3i32Vector_SetRange(swigCPtr, index, Vec3i32Vector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vec3i32 value) {
    bool ret = agxSWIGPINVOKE.Vec3i32Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Vec3i32 value) {
    int ret = agxSWIGPINVOKE.Vec3i32Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Vec3i32 value) {
    int ret = agxSWIGPINVOKE.Vec3i32Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Vec3i32 value) {
    // The bool comes from the native call and is returned unchanged.
    bool ret = agxSWIGPINVOKE.Vec3i32Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool SetVector(Vec3i32[] vector_input_ptr, int count) {
    // Both the array and its length go to native code, which decides whether the lengths fit.
    bool ret = agxSWIGPINVOKE.Vec3i32Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(Vec3i32[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec3i32Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(Vec3i32[] data) {
    // A null array throws NullReferenceException here. A false result of SetVector is reported as
    // a length mismatch, as in Get.
    if(SetVector(data, data.Length) == false)
      throw new System.ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
  }

  public void Get(Vec3i32[] data) {
    // data must already hold exactly Count elements, since the native call writes into it; a false
    // result becomes an ArgumentException that quotes both lengths.
    if(GetVector(data, data.Length) == false)
      throw new System.ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
  }


}
}
