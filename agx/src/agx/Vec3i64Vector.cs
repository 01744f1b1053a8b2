/*
 * Wraps a native vector of Vec3i values as a .NET list by holding a handle to it and forwarding
 * every element operation through agxSWIGPINVOKE. After each native call it checks for a pending
 * exception raised on the native side and rethrows it. Equality and hashing compare the native
 * address, so two wrappers of the same vector are equal. Ownership is tracked in swigCMemOwn, and
 * Dispose or the finalizer releases an owned vector at most once and then zeroes the handle. The
 * nested enumerator reads items by index and stops as soon as the element count differs from the
 * count it captured.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class Vec3i64Vector : CSBase, IDisposable, IList<Vec3i>, System.Collections.ICollection {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that takes the handle is running;
  /// the handle is reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; it is cleared before the release, so a
  /// repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily for ICollection.SyncRoot; nothing in this class locks on it.
  /// </summary>
  object _syncRoot;

  /// <summary>
  /// Wraps an existing pointer as is; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public Vec3i64Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native calls as a null
  /// pointer instead of failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Vec3i64Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper without touching swigCMemOwn or releasing the previous pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }


  /// <summary>
  /// Any other type falls back to base.Equals; two wrappers are equal when they hold the same
  /// address, whatever their contents.
  /// </summary>
  public override bool Equals(object rhs) {
    Vec3i64Vector tmp = rhs as Vec3i64Vector;
    if (tmp == null)
      return base.Equals(rhs);
    return this.swigCPtr.Handle == tmp.swigCPtr.Handle;
  }


  /// <summary>
  /// The casts to object avoid recursing into this operator; null equals only null.
  /// </summary>
  public static bool operator==(Vec3i64Vector o1, Vec3i64Vector o2) {
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(Vec3i64Vector o1, Vec3i64Vector o2) {
    return !(o1 == o2);
  } 


  ~Vec3i64Vector() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release spares a second pass that would find nothing left
  /// to free.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this object, an owned non-zero handle is released once, through unreference
  /// for referenced classes, where an AccessViolationException is swallowed, or through
  /// delete_Vec3i64Vector otherwise. The handle is zeroed in every case, and the disposing flag is
  /// not consulted.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Vec3i64Vector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

/// <summary>
/// Starts from an empty native vector and adds elements in order, duplicates included; each element
/// is cast to Vec3i, so an element of another type throws InvalidCastException.
/// </summary>
public Vec3i64Vector(System.Collections.ICollection c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (Vec3i element in c) {
    this.Add(element);
  }
}


  void System.Collections.ICollection.CopyTo(Array array, int index) 
  {
    // The cast throws InvalidCastException for an array whose element type is not Vec3i, before
    // anything is copied.
    CopyTo((Vec3i[])array, index);
  }

  object System.Collections.ICollection.SyncRoot 
  {
    get 
    {
      if (_syncRoot == null) 
      {
	// CompareExchange stores the new object only if none is set yet, so racing threads all return
	// the same instance.
	System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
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

  /// <summary>
  /// No managed bounds check happens here; whatever the native call reports comes back through the
  /// pending-exception check in getitem and setitem.
  /// </summary>
  public Vec3i this[int index] 
  {
    get 
    {
      return getitem(index);
    }
    set 
    {
      setitem(index, value);
    }
  }


  /// <summary>
  /// The getter casts the native unsigned capacity to int.
  /// </summary>
  public int Capacity 
  {
    get 
    {
      return (int)capacity();
    }
    set 
    {
      // Comparing int with uint widens both to long, so a negative value also throws; with 3
      // elements, 2 throws while 10 reserves room for 10.
      if (value < size())
	throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count 
  {
    get 
    {
      return (int)size();
    }
  }

  public bool IsSynchronized 
  {
    get 
    {
      return false;
    }
  }

  public void CopyTo(Vec3i[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Vec3i[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument, then copies one element per getitemcopy call; with Count 5, index 3
  /// and count 3, 3+3 = 6 &gt; 5 throws, while count 0 with index 5 copies nothing and passes.
  /// </summary>
  public void CopyTo(int index, Vec3i[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<Vec3i> System.Collections.Generic.IEnumerable<Vec3i>.GetEnumerator()
  {
    return new Vec3i64VectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
  {
    return new Vec3i64VectorEnumerator(this);
  }

  /// <summary>
  /// Each GetEnumerator form makes a fresh enumerator; this public one returns the concrete type,
  /// so foreach binds to it directly.
  /// </summary>
  public Vec3i64VectorEnumerator GetEnumerator() 
  {
    return new Vec3i64VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Vec3i64VectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Vec3i> 
  {
    private Vec3i64Vector collectionRef;
    /// <summary>
    /// -1 until the first successful MoveNext.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Item read by the last successful MoveNext; null after a failed move, Reset or Dispose.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; any later difference stops enumeration.
    /// </summary>
    private int currentSize;

    public Vec3i64VectorEnumerator(Vec3i64Vector collection) 
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Vec3i Current 
    {
      get 
      {
	// A failed MoveNext leaves currentIndex on the last item but clears currentObject, so reading
	// Current afterwards reaches the third check.
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (Vec3i)currentObject;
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
      // With a snapshot of 3 and index 1 the move goes to 2; if an item was added meanwhile (count
      // 4) the move fails although items remain.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) 
      {
	currentIndex++;
	// Reads through the indexer, that is getitem, not getitemcopy.
	currentObject = collectionRef[currentIndex];
      }
      else 
      {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the count, so a throw still leaves the enumerator before the first
    /// item; the snapshot is not refreshed, so it keeps throwing until the count returns.
    /// </summary>
    public void Reset() 
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears the position; the collection reference stays and no native resource is freed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
	currentObject = null;
    }
  }


  public void Clear() {
    // Each native call in this class is followed by this check: a pending native exception is
    // retrieved and thrown here.
    agxSWIGPINVOKE.Vec3i64Vector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec3i x) {
    agxSWIGPINVOKE.Vec3i64Vector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec3i64Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec3i64Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.Vec3i64Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending check runs after the wrapping constructor, so ownership of the new empty vector is
  /// already recorded if it throws.
  /// </summary>
  public Vec3i64Vector() : this(agxSWIGPINVOKE.new_Vec3i64Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other passes a zero handle through getCPtr.
  /// </summary>
  public Vec3i64Vector(Vec3i64Vector other) : this(agxSWIGPINVOKE.new_Vec3i64Vector__SWIG_1(Vec3i64Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i64Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec3i64Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getitemcopy serves CopyTo; getitem serves the indexer and the enumerator.
  /// </summary>
  private Vec3i getitemcopy(int index) {
    Vec3i ret = agxSWIGPINVOKE.Vec3i64Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vec3i getitem(int index) {
    Vec3i ret = agxSWIGPINVOKE.Vec3i64Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec3i val) {
    agxSWIGPINVOKE.Vec3i64Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Vec3i64Vector values) 
  {
    // values goes by handle, so a null becomes a zero pointer.
    agxSWIGPINVOKE.Vec3i64Vector_AddRange(swigCPtr, Vec3i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3i64Vector GetRange(int index, int count) 
  {
    IntPtr cPtr = agxSWIGPINVOKE.Vec3i64Vector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the returned wrapper owns the new vector and frees it
    // on Dispose or finalization.
    Vec3i64Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec3i64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vec3i x) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vec3i64Vector values) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_InsertRange(swigCPtr, index, Vec3i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static Vec3i64Vector Repeat(Vec3i value, int count) 
  {
    IntPtr cPtr = agxSWIGPINVOKE.Vec3i64Vector_Repeat(value, count);
    // Same null-or-owned wrapping as GetRange.
    Vec3i64Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec3i64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() 
  {
    agxSWIGPINVOKE.Vec3i64Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Vec3i64Vector values) 
  {
    agxSWIGPINVOKE.Vec3i64Vector_SetRange(swigCPtr, index, Vec3i64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vec3i value) 
  {
    bool ret = agxSWIGPINVOKE.Vec3i64Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Vec3i value) 
  {
    int ret = agxSWIGPINVOKE.Vec3i64Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Vec3i value) 
  {
    int ret = agxSWIGPINVOKE.Vec3i64Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Vec3i value) 
  {
    bool ret = agxSWIGPINVOKE.Vec3i64Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SetVector and GetVector pass the whole array with its count in one call; false means the
  /// native side refused it.
  /// </summary>
  private bool SetVector(Vec3i[] vector_input_ptr , int count ) {
    bool ret = agxSWIGPINVOKE.Vec3i64Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(Vec3i[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec3i64Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null data throws NullReferenceException at data.Length before any native call.
  /// </summary>
  public void Set(Vec3i[] data) {
    // A rejected set is reported as a length mismatch, as in Get.
    if (SetVector(data, data.Length) == false) {
      throw new System.ArgumentException( String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count) );
    }
  }

  /// <summary>
  /// Fills a caller-allocated array; a false result becomes the same ArgumentException as in Set.
  /// </summary>
  public void Get(Vec3i[] data) {
    if (GetVector(data, data.Length) == false) {
      throw new System.ArgumentException( String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count) );
    }
  }

}

}
