/*
 * Wraps a native vector of ConvexRef handles as a .NET list-like collection, and each operation
 * forwards the held pointer to agxCollideSWIGPINVOKE and then rethrows any exception the native
 * side left pending. Equality and hashing compare native addresses, so two wrappers around one
 * native vector are equal. Disposal releases the native vector only when this wrapper owns it: it
 * unreferences it if isReferencedClass says so and deletes it otherwise. The indexer hands out
 * non-owning ConvexRef wrappers, while CopyTo fills arrays with owned copies from getitemcopy. The
 * nested struct enumerator walks the vector through the indexer and stops once the element count
 * changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace agxCollide {

public class ConvexVector : agx.CSBase, IDisposable, ICollection, System.Collections.Generic.IEnumerable<ConvexRef> {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper stays reachable during a native call;
  /// it is set to zero at the end of Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must release the native vector; it is cleared before release, so
  /// a second Dispose or the finalizer does nothing further.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will release it.
  /// </summary>
  public ConvexVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than this
  /// method throwing.
  /// </summary>
  public static HandleRef getCPtr(ConvexVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only swaps the address; ownership in swigCMemOwn is left as it was and must be set separately.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to stay consistent with Equals; once disposed, every wrapper hashes
  /// as the zero handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Any argument that is not a ConvexVector falls back to object identity through base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    var newRhs = rhs as ConvexVector;
    if (newRhs != null)
      return swigCPtr.Handle == newRhs.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator ==(ConvexVector o1, ConvexVector o2) {
    // ReferenceEquals is used so the null check does not re-enter this operator and recurse.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(ConvexVector o1, ConvexVector o2) {
     return !(o1 == o2);
  }

  ~ConvexVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops an explicit Dispose and another caller from releasing the same vector twice. An
  /// AccessViolationException from unreference is swallowed, and the handle is zeroed in every
  /// branch, so later calls pass a null pointer.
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
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ConvexVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Copies by calling Add once per element; the foreach cast throws InvalidCastException if an
  /// element is not a ConvexRef.
  /// </summary>
  public ConvexVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ConvexRef element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException unless the array is actually a ConvexRef[].
    CopyTo((ConvexRef[])array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores a lock object only if none is set yet, so concurrent first
        // callers all get the same object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }
  private object _syncRoot;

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

  public ConvexRef this[int index]  {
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
    // Rejects values below the current count, so a negative value always fails. For example, with
    // Count 5, Capacity = 3 throws, while Capacity = 10 calls reserve(10).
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

  public void CopyTo(ConvexRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ConvexRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks arguments before copying anything, so a bad call leaves the array untouched. For
  /// example, with Count 4, index 1, count 3, arrayIndex 2 and a length-5 array, 1+3 ≤ 4 and 2+3 ≤
  /// 5 both hold, so elements 1..3 land in slots 2..4. Each slot gets an owned copy from
  /// getitemcopy.
  /// </summary>
  public void CopyTo(int index, ConvexRef[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<ConvexRef> System.Collections.Generic.IEnumerable<ConvexRef>.GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a ConvexVector binds to this public overload and uses the struct directly, while
  /// the two interface versions return it boxed.
  /// </summary>
  public ConvexVectorEnumerator GetEnumerator() {
    return new ConvexVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under the covers.
  public struct ConvexVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ConvexRef> {
    private ConvexVector collectionRef;
    private int currentIndex;
    private ConvexRef currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext compares against it to detect a collection that has
    /// grown or shrunk.
    /// </summary>
    private int currentSize;

    public ConvexVectorEnumerator(ConvexVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConvexRef Current {
      get {
        // The checks run in this order: not yet started, then past the end, then invalidated by a
        // failed MoveNext.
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
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing requires both a next index and an unchanged size. For example, a snapshot of 3
      // with one Add in between gives size 4, so MoveNext returns false and Current then reports
      // the modification.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element comes through the indexer, so it is a non-owning wrapper rather than a copy.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is rewound before the size check, so it is reset even when this throws.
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
    agxCollideSWIGPINVOKE.ConvexVector_Clear(swigCPtr);
    // Each native call can leave an exception pending instead of throwing across the boundary, so
    // it is checked and rethrown right after the call.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ConvexRef x) {
    agxCollideSWIGPINVOKE.ConvexVector_Add(swigCPtr, ConvexRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native count is unsigned; Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.ConvexVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.ConvexVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.ConvexVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public ConvexVector() : this(agxCollideSWIGPINVOKE.new_ConvexVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's contents; a null other is passed as a zero
  /// pointer.
  /// </summary>
  public ConvexVector(ConvexVector other) : this(agxCollideSWIGPINVOKE.new_ConvexVector__SWIG_1(ConvexVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConvexVector(int capacity) : this(agxCollideSWIGPINVOKE.new_ConvexVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConvexRef getitemcopy(int index) {
    // Ownership is true, so disposing the returned ConvexRef releases its own copy and leaves the
    // vector untouched.
    ConvexRef ret = new ConvexRef(agxCollideSWIGPINVOKE.ConvexVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ConvexRef getitem(int index) {
    // Ownership is false, so disposing the returned wrapper releases nothing in the vector.
    ConvexRef ret = new ConvexRef(agxCollideSWIGPINVOKE.ConvexVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ConvexRef val) {
    // A null value is passed as a zero handle through ConvexRef.getCPtr.
    agxCollideSWIGPINVOKE.ConvexVector_setitem(swigCPtr, index, ConvexRef.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ConvexVector values) {
    // Range and index errors are detected natively and surface as the pending exception rethrown
    // below.
    agxCollideSWIGPINVOKE.ConvexVector_AddRange(swigCPtr, ConvexVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConvexVector GetRange(int index, int count) {
    // Range validity is judged natively; a zero pointer becomes a null result.
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexVector_GetRange(swigCPtr, index, count);
    // The returned vector is owned, so disposing it releases the native memory.
    ConvexVector ret = (cPtr == IntPtr.Zero) ? null : new ConvexVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ConvexRef x) {
    agxCollideSWIGPINVOKE.ConvexVector_Insert(swigCPtr, index, ConvexRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ConvexVector values) {
    agxCollideSWIGPINVOKE.ConvexVector_InsertRange(swigCPtr, index, ConvexVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.ConvexVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.ConvexVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ConvexVector Repeat(ConvexRef value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.ConvexVector_Repeat(ConvexRef.getCPtr(value), count);
    // As with GetRange, the result owns its native memory; a null pointer comes back as
    // null.
    ConvexVector ret = (cPtr == IntPtr.Zero) ? null : new ConvexVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.ConvexVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.ConvexVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with values; bounds are enforced natively.
  /// </summary>
  public void SetRange(int index, ConvexVector values) {
    agxCollideSWIGPINVOKE.ConvexVector_SetRange(swigCPtr, index, ConvexVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
