/*
 * Wraps a native vector of Vec2 values as a .NET IList, sending each storage operation through
 * agxSWIGPINVOKE with the pointer held in swigCPtr. Each forwarding method makes one native call.
 * If the native side left an exception pending, the method then retrieves and throws it, so native
 * errors surface as .NET exceptions. Hashing and equality follow the native pointer, not the
 * wrapper object. Disposal releases the native vector only while swigCMemOwn is set, then zeroes
 * the handle. The nested enumerator reads through the indexer and detects size changes by
 * comparing with a count taken when it was created.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class Vec2Vector : CSBase, IDisposable, IList<Vec2>, ICollection {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper reachable for the length of
  /// each native call that receives it; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector. It is cleared before the release, so a
  /// repeated Dispose or a later finalizer run does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created lock object, handed out only by ICollection.SyncRoot.
  /// </summary>
  object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer. GetRange, Repeat and the public constructors pass true, so
  /// the wrapper releases what they create.
  /// </summary>
  public Vec2Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(Vec2Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer without releasing the old one or changing swigCMemOwn, so the caller must
  /// settle ownership of both pointers.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hashes the native address, which keeps it consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers around the same native vector are equal. Contents are not compared, so
  /// two vectors with identical values at different addresses are unequal.
  /// </summary>
  public override bool Equals(object rhs) {
    Vec2Vector orhs = rhs as Vec2Vector;
    if (orhs != null) {
      return (swigCPtr.Handle == orhs.swigCPtr.Handle);
    } else {
      return base.Equals(rhs);
    }
  }


  /// <summary>
  /// Null is tested first so Equals is never called on null: two nulls are equal, and one null is
  /// unequal to any wrapper.
  /// </summary>
  public static bool operator==(Vec2Vector o1, Vec2Vector o2)
  {
    if (Object.ReferenceEquals(o1, null))
      return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(Vec2Vector o1, Vec2Vector o2)
  {
    return !(o1 == o2);
  }


  /// <summary>
  /// Dispose(bool) never reads its flag, so finalization releases the native vector exactly as an
  /// explicit Dispose would.
  /// </summary>
  ~Vec2Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking the wrapper serializes user Dispose calls with the finalizer thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this)
    {
    // isReferencedClass picks the release path. Either path runs at most once, because swigCMemOwn
    // is cleared before releasing.
    if (isReferencedClass())
    {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try
        {
          // An access violation here is swallowed, so disposal still reaches the handle reset
          // below.
          unreference();
        }
        catch(System.AccessViolationException)
        {
          //Swallow Access Violation
        }
      }
    }
    else
    {
      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Vec2Vector(swigCPtr);
      }
    };
    // Runs even when nothing was released, so a non-owning wrapper also stops pointing at the
    // vector.
    swigCPtr = new HandleRef(null, IntPtr.Zero);

    }
  }

  /// <summary>
  /// Starts from a new empty native vector and appends elements in enumeration order. An element
  /// that is not a Vec2 fails the foreach cast with InvalidCastException.
  /// </summary>
  public Vec2Vector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Vec2 element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException for any Array that is not a Vec2[].
    CopyTo((Vec2[])array, index);
  }

  object System.Collections.ICollection.SyncRoot
 {
 get {
 if (_syncRoot == null) {
 // CompareExchange stores the new object only if the field is still null, so threads racing on
 // first access all get the same lock object.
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

  /// <summary>
  /// No index check is made here; the index goes straight to the native getitem or setitem call.
  /// </summary>
  public Vec2 this[int index]  {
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
      // The int is compared with the uint size as long, so a negative value always throws. With
      // Count 5, setting 3 throws and setting 8 reserves room for 8.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies the whole vector into the array, starting at array index 0.
  /// </summary>
  public void CopyTo(Vec2[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Vec2[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any element is written, so a failing call leaves the array
  /// untouched. With Count 4, index 2 and count 3, 2+3 = 5 exceeds 4 and the call throws
  /// ArgumentException.
  /// </summary>
  public void CopyTo(int index, Vec2[] array, int arrayIndex, int count)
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

  IEnumerator<Vec2> IEnumerable<Vec2>.GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  /// <summary>
  /// The public strongly typed overload lets foreach use the nested enumerator directly. Both
  /// explicit interface versions return the same enumerator type.
  /// </summary>
  public Vec2VectorEnumerator GetEnumerator() {
    return new Vec2VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class Vec2VectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Vec2> {
    private Vec2Vector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed element fetched by the last successful MoveNext. Null means there is no valid current
    /// element.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at creation. Any later difference in size is treated as a modification.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Starts before the first element, so Current throws until MoveNext succeeds.
    /// </summary>
    public Vec2VectorEnumerator(Vec2Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Vec2 Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Vec2)currentObject;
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
      // Fails both past the end and when Count differs from the captured size. For example, with
      // an enumerator created at size 3, an Add raises the size to 4 and the next MoveNext returns
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each element is read once per step and cached, so Current makes no native call.
        currentObject = collectionRef[currentIndex];
      }
      else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// State is cleared before the size check. If the check throws, currentSize is not refreshed,
    /// so MoveNext keeps returning false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.Vec2Vector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec2 x) {
    agxSWIGPINVOKE.Vec2Vector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by Count and by the Capacity setter's lower bound.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec2Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec2Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.Vec2Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper. The pending check runs after the wrapper
  /// is built.
  /// </summary>
  public Vec2Vector() : this(agxSWIGPINVOKE.new_Vec2Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new native vector; getCPtr turns a null other into a zero pointer.
  /// </summary>
  public Vec2Vector(Vec2Vector other) : this(agxSWIGPINVOKE.new_Vec2Vector__SWIG_1(Vec2Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec2Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used only by CopyTo; the indexer and enumerator go through getitem.
  /// </summary>
  private Vec2 getitemcopy(int index) {
    Vec2 ret = agxSWIGPINVOKE.Vec2Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vec2 getitem(int index) {
    Vec2 ret = agxSWIGPINVOKE.Vec2Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec2 val) {
    agxSWIGPINVOKE.Vec2Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed through getCPtr, so null becomes a zero pointer; InsertRange and SetRange do
  /// the same.
  /// </summary>
  public void AddRange(Vec2Vector values) {
    agxSWIGPINVOKE.Vec2Vector_AddRange(swigCPtr, Vec2Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2Vector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2Vector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null. Otherwise the new wrapper owns the returned vector.
    Vec2Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Vec2 x) {
    agxSWIGPINVOKE.Vec2Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Vec2Vector values) {
    agxSWIGPINVOKE.Vec2Vector_InsertRange(swigCPtr, index, Vec2Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.Vec2Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.Vec2Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a fresh vector rather than changing an existing one, with the same null and
  /// ownership handling as GetRange.
  /// </summary>
  public static Vec2Vector Repeat(Vec2 value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2Vector_Repeat(value, count);
    Vec2Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.Vec2Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.Vec2Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Vec2Vector values) {
    agxSWIGPINVOKE.Vec2Vector_SetRange(swigCPtr, index, Vec2Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Vec2 value) {
    bool ret = agxSWIGPINVOKE.Vec2Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Vec2 value) {
    int ret = agxSWIGPINVOKE.Vec2Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Vec2 value) {
    int ret = agxSWIGPINVOKE.Vec2Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged; Contains, IndexOf and LastIndexOf do the same.
  /// </summary>
  public bool Remove(Vec2 value) {
    bool ret = agxSWIGPINVOKE.Vec2Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the whole managed array and its length to native code in one call; Set and Get are the
  /// public entry points.
  /// </summary>
  private bool SetVector(Vec2[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec2Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(Vec2[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.Vec2Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /*
   * Copy overlapping data from Python/C# array to this vector.  
   * @param data Data array
   * @see Get
  */
  public  void Set(Vec2[] data)
  {
    // SetVector's result is discarded, so Set reports no length mismatch. A null array throws
    // NullReferenceException at data.Length before any native call.
    SetVector(data, data.Length);
  }


  /*
   * Copy overlapping data from this vector to Python/C# array
   * @param data Data array, must be of the exact length as this vector.
   * @exception ArgumentException if data array length does not match vector length
   * @see Set
  */
  public  void Get(Vec2[] data)
  {
    // When GetVector returns false, the message cites data.Length and a freshly read Count. For
    // example, an array of 3 against a vector of 5 gives 3 and 5.
    bool ok = GetVector(data, data.Length);
    if (!ok) {
      throw new System.ArgumentException(string.Format(
        "Provided array length {0} does not match native array length {1}",
        data.Length, Count));
    };
  }
}

}
