/*
 * Wraps a native vector of RoutingNodeRef values as a .NET list-like collection. Every read,
 * write, resize and range operation goes through agxCableSWIGPINVOKE to the native vector
 * addressed by swigCPtr, and each call then rethrows any pending native exception in managed code.
 * swigCMemOwn decides whether Dispose deletes or unreferences the native storage. Equality and
 * hashing follow the native pointer, not the managed wrapper. A nested struct enumerator walks the
 * vector by index and stops once the element count differs from the count it saw when it was
 * created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCable {

public class RoutingNodeRefVector : agx.CSBase, IDisposable, ICollection, System.Collections.Generic.IEnumerable<RoutingNodeRef> {
  /// <summary>
  /// Native address of the vector. HandleRef keeps this wrapper from being collected while a
  /// P/Invoke call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector. Dispose clears it before releasing, so
  /// the release runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first request.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose releases it, so pass
  /// false for storage that something else owns.
  /// </summary>
  public RoutingNodeRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing vector to native code without a
  /// null check.
  /// </summary>
  public static HandleRef getCPtr(RoutingNodeRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address but leaves swigCMemOwn unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(nint cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash comes from the native address, so it agrees with Equals: two wrappers around the same
  /// vector hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native vector. Any argument that is not a
  /// RoutingNodeRefVector falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    var o = rhs as RoutingNodeRefVector;
    return (o == null)
      ? base.Equals(rhs)
      : swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator==(RoutingNodeRefVector o1, RoutingNodeRefVector o2) {
    // The casts to object keep the null tests from recursing into this operator.
    if ((object)o1 == null)
        return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(RoutingNodeRefVector o1, RoutingNodeRefVector o2) {
    return !(o1 == o2);
  }

  ~RoutingNodeRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native release has already run, so the finalizer is no longer needed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes this path against a concurrent Dispose, so the ownership flag is read
    // and cleared only once.
    lock(this) {
      // A referenced native object is released by dropping a reference rather than deleting it. An
      // access violation from that call is swallowed, and this branch returns before the handle
      // reset below.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
          return;
        }
      } else {
        // A non-referenced vector is deleted outright, but only when this wrapper owns it and the
        // handle is non-zero.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_RoutingNodeRefVector(swigCPtr);
        }
      }
      // Detaches the wrapper, so any later call passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }



  /// <summary>
  /// Creates a fresh owned native vector through the default constructor, then appends each element
  /// in turn. A null collection throws, and an element that is not a RoutingNodeRef throws
  /// InvalidCastException from the foreach cast.
  /// </summary>
  public RoutingNodeRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (RoutingNodeRef element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The non-generic copy casts the array to RoutingNodeRef[], so an array of any other element
  /// type throws InvalidCastException.
  /// </summary>
  void global::System.Collections.ICollection.CopyTo(Array array, int index) {
    CopyTo((RoutingNodeRef[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so concurrent
        // first callers all get the same instance.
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

  public bool IsReadOnly  {
    get {
      return false;
    }
  }

  /// <summary>
  /// Reads go through getitem, whose wrappers do not own their native object. Writes go through
  /// setitem.
  /// </summary>
  public RoutingNodeRef this[int index]  {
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
    // Capacity may grow but never drop below Count. With 5 elements, setting 3 throws, while
    // setting 10 reserves room for 10 and leaves Count at 5.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int for the .NET API.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(RoutingNodeRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RoutingNodeRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All bounds are checked first, so nothing is written unless the whole range fits. Example: with
  /// Count 4, index 2 and count 3, 2+3 = 5 &gt; 4, so it throws before copying. Each element comes
  /// from getitemcopy, whose wrapper owns its native object, unlike the indexer's wrappers.
  /// </summary>
  public void CopyTo(int index, RoutingNodeRef[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<RoutingNodeRef> global::System.Collections.Generic.IEnumerable<RoutingNodeRef>.GetEnumerator() {
    return new RoutingNodeRefVectorEnumerator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RoutingNodeRefVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over a RoutingNodeRefVector variable binds to this public method and uses the struct
  /// enumerator directly. The two interface versions above return it boxed.
  /// </summary>
  public RoutingNodeRefVectorEnumerator GetEnumerator() {
    return new RoutingNodeRefVectorEnumerator(this);
  }

  public void Clear() {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_Clear(swigCPtr);
    // Native errors are stored as a pending exception. Each method here checks for one right after
    // its native call returns and rethrows it.
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(RoutingNodeRef x) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_Add(swigCPtr, RoutingNodeRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCableSWIGPINVOKE.RoutingNodeRefVector_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCableSWIGPINVOKE.RoutingNodeRefVector_capacity(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_reserve(swigCPtr, n);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an empty native vector that this wrapper owns.
  /// </summary>
  public RoutingNodeRefVector() : this(agxCableSWIGPINVOKE.new_RoutingNodeRefVector__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a separate native vector from other, owned by the new wrapper.
  /// </summary>
  public RoutingNodeRefVector(RoutingNodeRefVector other) : this(agxCableSWIGPINVOKE.new_RoutingNodeRefVector__SWIG_1(RoutingNodeRefVector.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes straight to the native constructor with no managed check.
  /// </summary>
  public RoutingNodeRefVector(int capacity) : this(agxCableSWIGPINVOKE.new_RoutingNodeRefVector__SWIG_2(capacity), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private RoutingNodeRef getitemcopy(int index) {
    // true: the returned wrapper takes ownership of the native element copy.
    RoutingNodeRef ret = new RoutingNodeRef(agxCableSWIGPINVOKE.RoutingNodeRefVector_getitemcopy(swigCPtr, index), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RoutingNodeRef getitem(int index) {
    // false: the returned wrapper does not take ownership of the native element.
    RoutingNodeRef ret = new RoutingNodeRef(agxCableSWIGPINVOKE.RoutingNodeRefVector_getitem(swigCPtr, index), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RoutingNodeRef val) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_setitem(swigCPtr, index, RoutingNodeRef.getCPtr(val));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RoutingNodeRefVector values) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_AddRange(swigCPtr, RoutingNodeRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RoutingNodeRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRefVector_GetRange(swigCPtr, index, count);
    // The result owns the newly allocated native vector, so its wrapper frees that storage.
    RoutingNodeRefVector ret = (cPtr == IntPtr.Zero) ? null : new RoutingNodeRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RoutingNodeRef x) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_Insert(swigCPtr, index, RoutingNodeRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RoutingNodeRefVector values) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_InsertRange(swigCPtr, index, RoutingNodeRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_RemoveAt(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_RemoveRange(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no existing vector. It builds a new owned vector from value and count, and
  /// a zero pointer from native code yields null.
  /// </summary>
  public static RoutingNodeRefVector Repeat(RoutingNodeRef value, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.RoutingNodeRefVector_Repeat(RoutingNodeRef.getCPtr(value), count);
    // Like GetRange, the returned wrapper owns its native storage.
    RoutingNodeRefVector ret = (cPtr == IntPtr.Zero) ? null : new RoutingNodeRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RoutingNodeRefVector values) {
    agxCableSWIGPINVOKE.RoutingNodeRefVector_SetRange(swigCPtr, index, RoutingNodeRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct RoutingNodeRefVectorEnumerator : System.Collections.Generic.IEnumerator<RoutingNodeRef>
  {
    /// <summary>
    /// The vector being walked. Only its Count and indexer are used.
    /// </summary>
    private RoutingNodeRefVector collectionRef;
    /// <summary>
    /// Stays at -1 until the first successful MoveNext.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext, from the non-owning indexer.
    /// </summary>
    private RoutingNodeRef currentObject;
    /// <summary>
    /// True only after a successful MoveNext. Current throws while it is false.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count at creation. MoveNext refuses to advance once the live Count differs from it.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Because the enumerator is a struct, each copy of it keeps its own position.
    /// </summary>
    public RoutingNodeRefVectorEnumerator(RoutingNodeRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public RoutingNodeRef Current {
      get {
        // The checks run in this order, which picks the message: not started, then past the end,
        // then not valid.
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
      // Example: a 3-element vector yields indexes 0, 1 and 2 on three calls, and the fourth call
      // returns false. An Add or RemoveAt between calls changes the size, so the next call returns
      // false instead of throwing.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is fetched here, so Current returns it without another native call.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is rewound before the size check, so even when this throws the enumerator is
    /// back at the start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position. The vector itself is not disposed.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      valid = false;
    }
  }
}
}
