/*
 * Wraps native objects in managed classes. Each class holds a HandleRef to a native pointer and,
 * except the SWIGTYPE_p classes, a flag that says whether Dispose or the finalizer must release
 * it. SplineTangentVector exposes a native vector of Spline.Tangent through a List-like API plus
 * ICollection and IEnumerable. Each of its operations forwards to an agxUtilSWIGPINVOKE entry
 * point and then rethrows any exception the native side left pending. Statistic takes observations
 * through update and reports through get; StatisticHandle wraps a Statistic as a referenced
 * object, and StatisticHandleRef is a smart reference to such a handle that compares by the handle
 * it points to. Newly created native objects get owning wrappers, while wrappers for items or
 * results handed back from existing storage are mostly non-owning.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace agxUtil {

/// <summary>
/// Count, indexing and every edit go through native calls, and no element is cached on the managed
/// side, so the managed object is only a view of the native vector.
/// </summary>
public class SplineTangentVector : agx.CSBase, IDisposable, ICollection, System.Collections.Generic.IEnumerable<Spline.Tangent> {
  /// <summary>
  /// Native vector pointer passed to every call through getCPtr; Dispose replaces it with a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a later Dispose or the finalizer finds nothing left to do.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Stays null until ICollection.SyncRoot is first read.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing pointer without copying; cMemoryOwn decides whether Dispose releases it. The
  /// parameterless, copy and capacity constructors all route here with true.
  /// </summary>
  public SplineTangentVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native code as a zero pointer instead of throwing
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SplineTangentVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without changing swigCMemOwn and without releasing the previous
  /// pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers around one native vector land in
  /// the same hash bucket.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Identity is the native pointer: two distinct managed wrappers created over the same address
  /// compare equal, and any non-SplineTangentVector argument goes to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is SplineTangentVector other)
      return this.swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// Tests the left side first so null == null is true and a null left operand never reaches
  /// Equals.
  /// </summary>
  public static bool operator==(SplineTangentVector o1, SplineTangentVector o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(SplineTangentVector o1, SplineTangentVector o2) => !(o1 == o2);

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SplineTangentVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking this keeps a concurrent Dispose and finalizer from releasing the pointer twice.
  /// isReferencedClass chooses between dropping a reference with unreference and deleting the
  /// vector outright; either path needs ownership and a nonzero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // SWIG CSharpException will swallow the AccessViolationException on user defined dispose method,
            // so catch it here but ignore, as it shouldn't really happen.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_SplineTangentVector(swigCPtr);
        }
      }
      // Zeroing the handle in both branches means later calls pass a zero pointer rather than the
      // released address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector through this() and appends in enumeration order. A null
  /// collection throws ArgumentNullException, and an element that is not a Spline.Tangent makes the
  /// foreach cast throw InvalidCastException.
  /// </summary>
  public SplineTangentVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Spline.Tangent element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// No locks are taken around the native calls, so the collection reports itself unsynchronized.
  /// </summary>
  public bool IsSynchronized {
    get { return false; }
  }

  /// <summary>
  /// Casts the untyped array, so an array of any other element type throws InvalidCastException
  /// before anything is copied.
  /// </summary>
  void ICollection.CopyTo(Array array, int index)
    => CopyTo((Spline.Tangent[])array, index);

  object ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so threads racing
        // on the first read all receive the same lock object.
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
  /// The getter wraps the pointer from getitem with cMemoryOwn false, so disposing the returned
  /// Tangent releases nothing; CopyTo instead uses getitemcopy and yields owning wrappers. The
  /// setter passes the value's native pointer to setitem.
  /// </summary>
  public Spline.Tangent this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// capacity and size arrive as uint and are cast to int here and in Count.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Shrinking below the element count is refused: with Count 5, Capacity = 3 throws
      // ArgumentOutOfRangeException, while Capacity = 10 calls reserve(10).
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

  /// <summary>
  /// Copies every element to the start of array; both short overloads delegate to the four-argument
  /// version.
  /// </summary>
  public void CopyTo(Spline.Tangent[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Spline.Tangent[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before anything is written, so a failed check leaves the array
  /// untouched. Example: Count 6, index 2, count 3 reads items 2 to 4; with array length 4 and
  /// arrayIndex 2, 2+3 &gt; 4 throws ArgumentException.
  /// </summary>
  public void CopyTo(int index, Spline.Tangent[] array, int arrayIndex, int count)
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
    // Each element is fetched through getitemcopy, so every array entry is an owning wrapper,
    // unlike indexer results.
    for (int i = 0; i < count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Both interface versions box the struct enumerator; only the public overload below avoids that.
  /// </summary>
  System.Collections.Generic.IEnumerator<Spline.Tangent> System.Collections.Generic.IEnumerable<Spline.Tangent>.GetEnumerator() {
    return new SplineTangentVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return new SplineTangentVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public struct-returning method, so a typed loop allocates no enumerator
  /// on the heap.
  /// </summary>
  public SplineTangentVectorEnumerator GetEnumerator() {
    return new SplineTangentVectorEnumerator(this);
  }

  /// <summary>
  /// Records Count when created and treats any later change in Count as modification; edits that
  /// keep Count the same, such as the indexer setter, pass unnoticed.
  /// </summary>
  public struct SplineTangentVectorEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<Spline.Tangent>
   {
    private SplineTangentVector collectionRef;
    /// <summary>
    /// -1 means MoveNext has not yet succeeded; it only grows while MoveNext returns true.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the non-owning item from the indexer that Current returns.
    /// </summary>
    private Spline.Tangent currentObject;
    /// <summary>
    /// False before the first MoveNext, after any MoveNext that returned false, and after Reset or
    /// Dispose.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Snapshot of Count used by MoveNext, Current and Reset to detect changes.
    /// </summary>
    private int currentSize;

    public SplineTangentVectorEnumerator(SplineTangentVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Three checks cover the distinct states: not yet started, index past the snapshot, and the
    /// last MoveNext having failed.
    /// </summary>
    public Spline.Tangent Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Reads Count on every call; advancing needs the next index below the live size and that size
    /// still equal to the snapshot. With snapshot 3, calls return true for indices 0, 1 and 2 and
    /// the fourth returns false with currentIndex left at 2; after an Add, size 4 differs from 3,
    /// so MoveNext returns false at once.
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
    /// Position is reset before the size check, so even when it throws the enumerator is back
    /// before the start. The snapshot is not refreshed, so after a size change every later MoveNext
    /// keeps returning false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Touches no native state; it only returns the enumerator to its not-started position.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      valid = false;
    }
  }

  public void Clear()
  {
    agxUtilSWIGPINVOKE.SplineTangentVector_Clear(swigCPtr);
    // The native side records an exception as pending instead of unwinding across the interop
    // boundary, so each call checks right afterwards and rethrows it in managed code; the same
    // check follows every native call below.
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Spline.Tangent x) {
    agxUtilSWIGPINVOKE.SplineTangentVector_Add(swigCPtr, Spline.Tangent.getCPtr(x));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and are reached through Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = agxUtilSWIGPINVOKE.SplineTangentVector_size(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxUtilSWIGPINVOKE.SplineTangentVector_capacity(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxUtilSWIGPINVOKE.SplineTangentVector_reserve(swigCPtr, n);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public SplineTangentVector() : this(agxUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_0(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new vector from other, and this wrapper owns it.
  /// </summary>
  public SplineTangentVector(SplineTangentVector other) : this(agxUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_1(SplineTangentVector.getCPtr(other)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Preallocates natively; capacity is passed through without a managed range check.
  /// </summary>
  public SplineTangentVector(int capacity) : this(agxUtilSWIGPINVOKE.new_SplineTangentVector__SWIG_2(capacity), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps with cMemoryOwn true, so disposing the result releases its native object; used only by
  /// CopyTo.
  /// </summary>
  private Spline.Tangent getitemcopy(int index) {
    Spline.Tangent ret = new Spline.Tangent(agxUtilSWIGPINVOKE.SplineTangentVector_getitemcopy(swigCPtr, index), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps with cMemoryOwn false, so the result never releases anything; used by the indexer and
  /// hence by the enumerator.
  /// </summary>
  private Spline.Tangent getitem(int index) {
    Spline.Tangent ret = new Spline.Tangent(agxUtilSWIGPINVOKE.SplineTangentVector_getitem(swigCPtr, index), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Spline.Tangent val) {
    agxUtilSWIGPINVOKE.SplineTangentVector_setitem(swigCPtr, index, Spline.Tangent.getCPtr(val));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of values in one native call rather than one Add per element.
  /// </summary>
  public void AddRange(SplineTangentVector values) {
    agxUtilSWIGPINVOKE.SplineTangentVector_AddRange(swigCPtr, SplineTangentVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer.
  /// </summary>
  public SplineTangentVector GetRange(int index, int count) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.SplineTangentVector_GetRange(swigCPtr, index, count);
    // The returned vector is wrapped with cMemoryOwn true, so its Dispose frees the native
    // range.
    SplineTangentVector ret = (cPtr == IntPtr.Zero) ? null : new SplineTangentVector(cPtr, true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and range arguments here and in the editing methods below go straight to native code;
  /// any error it raises surfaces through the pending-exception check.
  /// </summary>
  public void Insert(int index, Spline.Tangent x) {
    agxUtilSWIGPINVOKE.SplineTangentVector_Insert(swigCPtr, index, Spline.Tangent.getCPtr(x));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SplineTangentVector values) {
    agxUtilSWIGPINVOKE.SplineTangentVector_InsertRange(swigCPtr, index, SplineTangentVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxUtilSWIGPINVOKE.SplineTangentVector_RemoveAt(swigCPtr, index);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxUtilSWIGPINVOKE.SplineTangentVector_RemoveRange(swigCPtr, index, count);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a fresh vector holding count entries of value, wrapped with ownership.
  /// </summary>
  public static SplineTangentVector Repeat(Spline.Tangent value, int count) {
    IntPtr cPtr = agxUtilSWIGPINVOKE.SplineTangentVector_Repeat(Spline.Tangent.getCPtr(value), count);
    // Like GetRange, the result is wrapped with cMemoryOwn true and its Dispose frees it.
    SplineTangentVector ret = (cPtr == IntPtr.Zero) ? null : new SplineTangentVector(cPtr, true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the whole vector in place; the overload below reverses only count elements starting
  /// at index.
  /// </summary>
  public void Reverse() {
    agxUtilSWIGPINVOKE.SplineTangentVector_Reverse__SWIG_0(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxUtilSWIGPINVOKE.SplineTangentVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites existing elements starting at index with those of values, rather than inserting
  /// them.
  /// </summary>
  public void SetRange(int index, SplineTangentVector values) {
    agxUtilSWIGPINVOKE.SplineTangentVector_SetRange(swigCPtr, index, SplineTangentVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


}


/// <summary>
/// Uses the same ownership, equality and disposal scheme as SplineTangentVector; an owning,
/// non-referenced wrapper releases through delete_Statistic.
/// </summary>
public class Statistic : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Statistic(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Statistic obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is Statistic other)
      return this.swigCPtr.Handle == other.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator==(Statistic o1, Statistic o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(Statistic o1, Statistic o2) => !(o1 == o2);

  ~Statistic() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // SWIG CSharpException will swallow the AccessViolationException on user defined dispose method,
            // so catch it here but ignore, as it shouldn't really happen.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_Statistic(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Passes one observation to the native object and returns the double it reports; virtual, so a
  /// subclass can override the managed call.
  /// </summary>
  public virtual double update(double observation) {
    double ret = agxUtilSWIGPINVOKE.Statistic_update(swigCPtr, observation);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the current native value without adding an observation.
  /// </summary>
  public virtual double get() {
    double ret = agxUtilSWIGPINVOKE.Statistic_get(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

/// <summary>
/// Derives from agx.Referenced: the base constructor receives the pointer upcast to the base native
/// type, while swigCPtr keeps the StatisticHandle-typed pointer to the same object.
/// </summary>
public class StatisticHandle : agx.Referenced {
  private HandleRef swigCPtr;

  public StatisticHandle(IntPtr cPtr, bool cMemoryOwn) : base(agxUtilSWIGPINVOKE.StatisticHandle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StatisticHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived pointer and the base class's upcast pointer so the two views stay in
  /// step.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxUtilSWIGPINVOKE.StatisticHandle_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// swigCMemOwn is not declared in this class, so it comes from agx.Referenced. In the
  /// non-referenced branch the throw exits before swigCPtr is zeroed and before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // SWIG CSharpException will swallow the AccessViolationException on user defined dispose method,
            // so catch it here but ignore, as it shouldn't really happen.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native handle around statistic and wraps it with ownership.
  /// </summary>
  public StatisticHandle(Statistic statistic) : this(agxUtilSWIGPINVOKE.new_StatisticHandle(Statistic.getCPtr(statistic)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Smart reference to a StatisticHandle: get, __deref__ and release expose the target, and Equals
/// and GetHashCode compare targets.
/// </summary>
public class StatisticHandleRef : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StatisticHandleRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StatisticHandleRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the address of the referenced handle, not of this wrapper, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return StatisticHandle.getCPtr(get()).Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct refs to the same handle are equal; two empty refs are equal too, since get
  /// returns null and getCPtr(null) gives a zero handle for both.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is StatisticHandleRef other)
      return StatisticHandle.getCPtr(get()).Handle == StatisticHandle.getCPtr(other.get()).Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator==(StatisticHandleRef o1, StatisticHandleRef o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(StatisticHandleRef o1, StatisticHandleRef o2) => !(o1 == o2);

  ~StatisticHandleRef() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // SWIG CSharpException will swallow the AccessViolationException on user defined dispose method,
            // so catch it here but ignore, as it shouldn't really happen.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_StatisticHandleRef(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The constructors build an empty reference, one pointing at ptr, and a copy of rp; all three
  /// wrappers own their native reference object.
  /// </summary>
  public StatisticHandleRef() : this(agxUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_0(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatisticHandleRef(StatisticHandle ptr) : this(agxUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_1(StatisticHandle.getCPtr(ptr)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StatisticHandleRef(StatisticHandleRef rp) : this(agxUtilSWIGPINVOKE.new_StatisticHandleRef__SWIG_2(StatisticHandleRef.getCPtr(rp)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both Assign overloads wrap the native return value with cMemoryOwn false, so disposing the
  /// result never releases it.
  /// </summary>
  public StatisticHandleRef Assign(StatisticHandleRef rp) {
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.StatisticHandleRef_Assign__SWIG_0(swigCPtr, StatisticHandleRef.getCPtr(rp)), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StatisticHandleRef Assign(StatisticHandle ptr) {
    StatisticHandleRef ret = new StatisticHandleRef(agxUtilSWIGPINVOKE.StatisticHandleRef_Assign__SWIG_1(swigCPtr, StatisticHandle.getCPtr(ptr)), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ordering is computed entirely on the native side.
  /// </summary>
  public bool LessThan(StatisticHandleRef rp) {
    bool ret = agxUtilSWIGPINVOKE.StatisticHandleRef_LessThan(swigCPtr, StatisticHandleRef.getCPtr(rp));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever pointer comes back without a null check, unlike __deref__, get and release,
  /// which return null for a zero pointer.
  /// </summary>
  public StatisticHandle __ref__() {
    StatisticHandle ret = new StatisticHandle(agxUtilSWIGPINVOKE.StatisticHandleRef___ref__(swigCPtr), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StatisticHandle __deref__() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.StatisticHandleRef___deref__(swigCPtr);
    StatisticHandle ret = (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, so Equals and GetHashCode compare addresses
  /// rather than wrapper instances.
  /// </summary>
  public StatisticHandle get() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.StatisticHandleRef_get(swigCPtr);
    StatisticHandle ret = (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = agxUtilSWIGPINVOKE.StatisticHandleRef_Not(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not and isValid return the native answers unchanged.
  /// </summary>
  public bool isValid() {
    bool ret = agxUtilSWIGPINVOKE.StatisticHandleRef_isValid(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned StatisticHandle is non-owning, so disposing it releases nothing.
  /// </summary>
  public StatisticHandle release() {
    IntPtr cPtr = agxUtilSWIGPINVOKE.StatisticHandleRef_release(swigCPtr);
    StatisticHandle ret = (cPtr == IntPtr.Zero) ? null : new StatisticHandle(cPtr, false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void forceClear() {
    agxUtilSWIGPINVOKE.StatisticHandleRef_forceClear(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void swap(StatisticHandleRef rp) {
    agxUtilSWIGPINVOKE.StatisticHandleRef_swap(swigCPtr, StatisticHandleRef.getCPtr(rp));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// reference, unreference and getReferenceCount skip the pending-exception check made after every
  /// other call, so an error recorded by them is not rethrown here.
  /// </summary>
  public void reference(IntPtr ptr) {
    agxUtilSWIGPINVOKE.StatisticHandleRef_reference__SWIG_0(swigCPtr, ptr);
  }

  public void reference() {
    agxUtilSWIGPINVOKE.StatisticHandleRef_reference__SWIG_1(swigCPtr);
  }

  public void unreference(IntPtr ptr) {
    agxUtilSWIGPINVOKE.StatisticHandleRef_unreference__SWIG_0(swigCPtr, ptr);
  }

  public void unreference() {
    agxUtilSWIGPINVOKE.StatisticHandleRef_unreference__SWIG_1(swigCPtr);
  }

  public int getReferenceCount() {
    return agxUtilSWIGPINVOKE.StatisticHandleRef_getReferenceCount(swigCPtr);
  }

}

/// <summary>
/// Opaque pointer holder that carries an address between native calls; it has no Dispose and no
/// ownership flag, and futureUse is ignored.
/// </summary>
public class SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The default constructor holds a zero pointer, which getCPtr passes on unchanged.
  /// </summary>
  public SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__LocalVectorT_agx__Vec3TT_double_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}


/// <summary>
/// Same opaque pointer holder for a different native type.
/// </summary>
public class SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashVectorT_size_t_agx__Vec3TT_double_t_agx__HashFnT_size_t_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}


/// <summary>
/// Same opaque pointer holder; it never releases what it points to.
/// </summary>
public class SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__observer_ptrT_agxCollide__Geometry_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}


/// <summary>
/// Same opaque pointer holder; only getCPtr reads its pointer.
/// </summary>
public class SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__observer_ptrT_agxCollide__Trimesh_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
