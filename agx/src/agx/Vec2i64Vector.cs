/*
 * Wraps a native vector of Vec2i values behind a handle and exposes it as a .NET list, forwarding
 * each operation to an agxSWIGPINVOKE function on that handle. After every native call a pending
 * native exception is checked and rethrown in .NET. Ownership is held in swigCMemOwn: Dispose, or
 * the finalizer, releases the native object once, then zeroes the handle. Enumeration takes a
 * snapshot of Count and stops yielding once the native size differs from it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class Vec2i64Vector : CSBase, IDisposable, ICollection, IEnumerable, IList<Vec2i>, ICollection<Vec2i>, IEnumerable<Vec2i> 
 {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable while a native call uses
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer finds nothing to free.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying; GetRange and Repeat pass true so the new
  /// wrapper frees the result.
  /// </summary>
  public Vec2i64Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2i64Vector obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer, for
    // example for AddRange(null).
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing and equality use the native address, so two wrappers around the same pointer are
    // equal and hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Vec2i64Vector other = rhs as Vec2i64Vector;
    if (other != null)
      return swigCPtr.Handle == other.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator ==(Vec2i64Vector o1, Vec2i64Vector o2) {
    // The cast to object compares references and avoids calling this operator again.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(Vec2i64Vector o1, Vec2i64Vector o2) {
    return !(o1 == o2);
  }

  ~Vec2i64Vector() {
    // The finalizer takes the same release path as Dispose, with disposing false.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two Dispose calls from releasing the same native object at once.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException raised while unreferencing is caught and ignored.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Vec2i64Vector(swigCPtr);
      }
      // The handle is zeroed on every path, so calls after disposal pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() first creates an empty native vector; each element is then appended with Add, and a
  /// non-Vec2i element throws InvalidCastException inside the foreach.
  /// </summary>
  public Vec2i64Vector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Vec2i i in c) {
      Add(i);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // Only a Vec2i[] can be passed; any other array type throws InvalidCastException at the cast.
    CopyTo((Vec2i[])array, index);
  }

  object _syncRoot;

  object ICollection.SyncRoot {
    get
    {
      if (_syncRoot == null)
      {
        // CompareExchange stores the new object only if the field is still null, so concurrent
        // first readers all get the same lock object.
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

  public Vec2i this[int index]  {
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
      // Shrinking below the element count is rejected: with Count 5, setting Capacity to 3 throws,
      // while 8 reserves room for 8.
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

  public void CopyTo(Vec2i[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Vec2i[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements from position index into array starting at arrayIndex, after validating
  /// every argument.
  /// </summary>
  public void CopyTo(int index, Vec2i[] array, int arrayIndex, int count)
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
    // Example: Count 5, index 2, count 4 gives 6 > 5 and throws; index 1, count 4 gives 5 and
    // passes.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with a separate native call through getitemcopy.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Vec2i> IEnumerable<Vec2i>.GetEnumerator() {
    return new Vec2i64VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Vec2i64VectorEnumerator(this);
  }

  public Vec2i64VectorEnumerator GetEnumerator() {
    return new Vec2i64VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Vec2i64VectorEnumerator : IEnumerator, IEnumerator<Vec2i>
  {
    /// <summary>
    /// Enumerators read from the vector through the indexer and Count on each step; they hold no
    /// element copy beyond the current one.
    /// </summary>
    private Vec2i64Vector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public Vec2i64VectorEnumerator(Vec2i64Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // The size is captured once here; MoveNext compares against it to detect adds or removes.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Vec2i Current {
      get {
        // Before the first MoveNext the index is -1, so reading Current throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject is null after a failed MoveNext, so a size change mid-enumeration surfaces
        // here.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (Vec2i)currentObject;
      }
    }

    // IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: snapshot size 3, then an Add makes size 4; MoveNext returns false even though
      // index 1 is still valid.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // Type-safe IEnumerator.Reset
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The index is reset before the check, and the snapshot is not refreshed, so after this
      // throws every later MoveNext returns false.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
  public void Clear() {
    agxSWIGPINVOKE.Vec2i64Vector_Clear(swigCPtr);
    // Native errors are stored as a pending exception; this check rethrows it in .NET after the
    // call.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec2i x) {
    agxSWIGPINVOKE.Vec2i64Vector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count, Capacity and the Capacity check read this as uint and cast it to int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec2i64Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec2i64Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.Vec2i64Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2i64Vector() : this(agxSWIGPINVOKE.new_Vec2i64Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the elements of other into a new native vector; a null other passes a zero handle.
  /// </summary>
  public Vec2i64Vector(Vec2i64Vector other) : this(agxSWIGPINVOKE.new_Vec2i64Vector__SWIG_1(Vec2i64Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2i64Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec2i64Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, one call per element.
  /// </summary>
  private Vec2i getitemcopy(int index) {
    Vec2i ret = agxSWIGPINVOKE.Vec2i64Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer getter, which MoveNext reads through.
  /// </summary>
  private Vec2i getitem(int index) {
    Vec2i ret = agxSWIGPINVOKE.Vec2i64Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec2i val) {
    agxSWIGPINVOKE.Vec2i64Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Vec2i64Vector values) {
    agxSWIGPINVOKE.Vec2i64Vector_AddRange(swigCPtr, Vec2i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2i64Vector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2i64Vector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the new wrapper owns the returned native vector.
    Vec2i64Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2i64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vec2i x) {
    agxSWIGPINVOKE.Vec2i64Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vec2i64Vector values) {
    agxSWIGPINVOKE.Vec2i64Vector_InsertRange(swigCPtr, index, Vec2i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.Vec2i64Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.Vec2i64Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Vec2i64Vector Repeat(Vec2i value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2i64Vector_Repeat(value, count);
    // As with GetRange, the result is owned by the returned wrapper or is null.
    Vec2i64Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2i64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.Vec2i64Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.Vec2i64Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Vec2i64Vector values) {
    agxSWIGPINVOKE.Vec2i64Vector_SetRange(swigCPtr, index, Vec2i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vec2i value) {
    bool ret = agxSWIGPINVOKE.Vec2i64Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Vec2i value) {
    int ret = agxSWIGPINVOKE.Vec2i64Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Vec2i value) {
    int ret = agxSWIGPINVOKE.Vec2i64Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Vec2i value) {
    bool ret = agxSWIGPINVOKE.Vec2i64Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the array and its length to native code in one call; the false result is what Set turns
  /// into an exception.
  /// </summary>
  private bool SetVector(Vec2i[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec2i64Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(Vec2i[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec2i64Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Copies an array to the vector.
  /// Number of elements in the provided array has to match the number of elements in the vector.
  /// </summary>
  /// <param name="data">Source array.</param>
  public void Set(Vec2i[] data)
  {
    // A false return from the native copy is treated as a length mismatch, as in Get.
    if (!this.SetVector(data, data.Length))
    {
      throw new System.ArgumentException("Provided array length " + data.Length + " does not match native array length " + this.Count);
    }
  }

  /// <summary>
  /// Copies the vector to a destination array.
  /// Number of elements in the provided array has to match the number of elements in the vector.
  /// </summary>
  /// <param name="data">Destination array.</param>
  public void Get(Vec2i[] data)
  {
    // A false return from the native copy is reported as a length mismatch; the message reads
    // Count again after the call.
    if (!this.GetVector(data, data.Length))
    {
      throw new System.ArgumentException("Provided array length " + data.Length + " does not match native array length " + this.Count);
    }
  }

}

}
