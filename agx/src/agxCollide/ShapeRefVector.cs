/*
 * Wraps a native vector of ShapeRef handles as a .NET list-like collection. Each wrapper holds a
 * HandleRef to the native vector plus a flag saying whether it must free that memory, and disposal
 * or finalization releases it only when that flag is set. Each collection operation forwards to
 * agxCollideSWIGPINVOKE and then checks for a pending native error, rethrowing it as a managed
 * exception. Reads return pooled ShapeRef wrappers: the indexer and enumerator get non-owning
 * ones, while CopyTo gets owning copies. Enumeration uses a struct enumerator that records the
 * count at start and stops once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

public class ShapeRefVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<ShapeRef> {
  /// <summary>
  /// Native address of the vector; HandleRef keeps this wrapper reachable for the duration of each
  /// native call, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native vector; it is cleared before
  /// release so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot; stays null until that property is first read.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false for a vector whose memory is released
  /// elsewhere.
  /// </summary>
  public ShapeRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(ShapeRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address but leaves swigCMemOwn unchanged, so the caller must keep ownership
  /// consistent with the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so two wrappers around the same vector hash alike, matching Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native vector: two distinct wrappers holding the same pointer
  /// compare equal, and any non-ShapeRefVector falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ShapeRefVector sl = rhs as ShapeRefVector;
    if (sl == null) {
      return base.Equals(rhs);
    } 
    return this.swigCPtr.Handle == sl.swigCPtr.Handle;
  }

  /// <summary>
  /// The null check on the left operand is needed because calling Equals on a null o1 would throw.
  /// </summary>
  public static bool operator==(ShapeRefVector o1, ShapeRefVector o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ShapeRefVector o1, ShapeRefVector o2) {
    return !(o1 == o2);
  }

  ~ShapeRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer; both paths run only while the
  /// wrapper still owns a non-zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {

      
      // For referenced classes ownership is released through unreference instead of deleting the
      // native vector, and an AccessViolationException from that call is caught so disposal still
      // completes.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }
          catch (System.AccessViolationException)
          {
          }
            
        }
      } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_ShapeRefVector(swigCPtr);
      }
      }
      // Cleared on every path, so any later native call through this wrapper passes a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() first creates an owned empty native vector; each element is cast to ShapeRef, so a
  /// foreign element throws InvalidCastException after earlier ones were already added.
  /// </summary>
  public ShapeRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ShapeRef element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    CopyTo((ShapeRef[])(object)array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the object only if the field is still null, so concurrent first
        // readers all receive the same lock object.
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

  public ShapeRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects values below the current size and otherwise reserves natively; with size 5,
  /// 3 throws and 10 reserves 10. Because the comparison against the uint size is done in long, any
  /// negative value also throws.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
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

  public void CopyTo(ShapeRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ShapeRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before any copy, so a failure leaves the array untouched; e.g.
  /// Count 5, index 2, count 4 gives 6 &gt; 5 and throws. Elements come from getitemcopy, so the
  /// array receives wrappers that own their copies.
  /// </summary>
  public void CopyTo(int index, ShapeRef[] array, int arrayIndex, int count)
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

  IEnumerator<ShapeRef> IEnumerable<ShapeRef>.GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over a ShapeRefVector avoid boxing the enumerator.
  /// </summary>
  public ShapeRefVectorEnumerator GetEnumerator() {
    return new ShapeRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ShapeRefVectorEnumerator : IEnumerator
    , System.Collections.Generic.IEnumerator<ShapeRef>
  {
    private ShapeRefVector collectionRef;
    private int currentIndex;
    private ShapeRef currentObject;
    private bool valid;
    /// <summary>
    /// Count at construction; MoveNext compares against it to detect insertions or removals.
    /// </summary>
    private int currentSize;

    public ShapeRefVectorEnumerator(ShapeRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ShapeRef Current {
      // Checks run in order: not yet started, past the end, then invalidated by a size change.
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

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while a next element exists and the size still equals the snapshot; with 3
    /// elements, an Add during iteration makes size 4, so MoveNext returns false instead of
    /// throwing.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so currentObject is a non-owning pooled wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Position is reset before the size check, so the enumerator is rewound even when the
    /// exception is thrown.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.ShapeRefVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ShapeRef x) {
    agxCollideSWIGPINVOKE.ShapeRefVector_Add(swigCPtr, ShapeRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRefVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.ShapeRefVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.ShapeRefVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new empty native vector that this wrapper owns.
  /// </summary>
  public ShapeRefVector() : this(agxCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned native copy of other; a null other is passed as a zero pointer.
  /// </summary>
  public ShapeRefVector(ShapeRefVector other) : this(agxCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_1(ShapeRefVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector with the given capacity reserved.
  /// </summary>
  public ShapeRefVector(int capacity) : this(agxCollideSWIGPINVOKE.new_ShapeRefVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a ShapeRef wrapper from the pool and reconfigures it to own the native copy; a zero
  /// pointer yields null.
  /// </summary>
  private ShapeRef getitemcopy(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRefVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  /// <summary>
  /// Same pooling as getitemcopy but with ownership false, so the wrapper points at the element
  /// held by the vector without taking responsibility for it.
  /// </summary>
  private ShapeRef getitem(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRefVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    ShapeRef ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = ShapeRef.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, ShapeRef val) {
    agxCollideSWIGPINVOKE.ShapeRefVector_setitem(swigCPtr, index, ShapeRef.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source is passed by handle, so a null values argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public void AddRange(ShapeRefVector values) {
    agxCollideSWIGPINVOKE.ShapeRefVector_AddRange(swigCPtr, ShapeRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShapeRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRefVector_GetRange(swigCPtr, index, count);
    // The returned wrapper owns the native result, so disposing it frees that
    // memory. A zero pointer gives null.
    ShapeRefVector ret = (cPtr == IntPtr.Zero) ? null : new ShapeRefVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ShapeRef x) {
    agxCollideSWIGPINVOKE.ShapeRefVector_Insert(swigCPtr, index, ShapeRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ShapeRefVector values) {
    agxCollideSWIGPINVOKE.ShapeRefVector_InsertRange(swigCPtr, index, ShapeRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.ShapeRefVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.ShapeRefVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector holding count entries of value.
  /// </summary>
  public static ShapeRefVector Repeat(ShapeRef value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ShapeRefVector_Repeat(ShapeRef.getCPtr(value), count);
    // As in GetRange, the result is wrapped with ownership, and the pending-error check runs
    // only after wrapping.
    ShapeRefVector ret = (cPtr == IntPtr.Zero) ? null : new ShapeRefVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.ShapeRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count elements starting at index, leaving the rest in place.
  /// </summary>
  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.ShapeRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ShapeRefVector values) {
    agxCollideSWIGPINVOKE.ShapeRefVector_SetRange(swigCPtr, index, ShapeRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
