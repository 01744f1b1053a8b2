/*
 * Presents a native vector of name pairs as a managed collection. Indexing, Count, Capacity, range
 * edits and enumeration each forward to a native call through agxCollideSWIGPINVOKE, and any error
 * the native side records is rethrown right after the call. The wrapper owns vectors made by its
 * own constructors, GetRange or Repeat, and frees them on Dispose. Elements reach managed code in
 * two ways: the indexer wraps an element without ownership, while CopyTo wraps owned ones from
 * getitemcopy. The nested enumerator reads through the indexer and stops once Count changes under
 * it.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class NamePairVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<NamePair>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object created on first request of ICollection.SyncRoot; the Dispose here locks on this
  /// instead.
  /// </summary>
  private object _syncRoot;

  public NamePairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NamePairVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    NamePairVector inst = rhs as NamePairVector;
    if (inst == null) return base.Equals(rhs);
    return swigCPtr.Handle == inst.swigCPtr.Handle;
  }

  public static bool operator ==(NamePairVector o1, NamePairVector o2) {
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(NamePairVector o1, NamePairVector o2) {
    return !(o1 == o2);
  }

  ~NamePairVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        // Ownership is dropped before the native release, so a repeated Dispose, or the finalizer,
        // finds swigCMemOwn false and does nothing more.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is swallowed, so the handle below is
            // still zeroed.
            unreference();
          } catch(System.AccessViolationException) {
          }
        }       
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_NamePairVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public NamePairVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // foreach casts each item to NamePair, so a collection holding another type throws
    // InvalidCastException part way, leaving the items already added in this vector.
    foreach (NamePair element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast makes any array that is not a NamePair[] throw InvalidCastException before anything
    // is copied.
    this.CopyTo((NamePair[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only while the field is still null, so racing
        // threads all return one object and the extra objects are dropped.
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

  public NamePair this[int index]  {
    get {
      // The wrapper returned here does not own the element, so disposing it frees nothing in the
      // vector.
      return getitem(index);
    }
    set {
      // A null value is passed to the native setter as a zero handle.
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Shrinking below the element count is refused. For example, with Count 5, setting Capacity
      // to 3 throws while 10 reserves room for 10. A negative value is also below size() in this
      // mixed int/uint comparison, so it throws before the uint cast.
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

  public void CopyTo(NamePair[] array)
  {
    // Both short overloads copy the whole vector starting at element 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(NamePair[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, NamePair[] array, int arrayIndex, int count)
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
    // Both ends are range-checked before copying. With Count 4, index 2 and count 3, the sum 5 > 4
    // throws and nothing is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element comes from getitemcopy, so the array receives owned wrappers, each freed by its
    // own Dispose or finalizer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<NamePair> System.Collections.Generic.IEnumerable<NamePair>.GetEnumerator() {
    return new NamePairVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new NamePairVectorEnumerator(this);
  }

  /// <summary>
  /// foreach binds to this public overload and uses the struct without boxing; the two interface
  /// versions above return it boxed.
  /// </summary>
  public NamePairVectorEnumerator GetEnumerator() {
    return new NamePairVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct NamePairVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<NamePair> 
  {
    /// <summary>
    /// Together these fields hold the vector, the position (-1 before the first MoveNext), the last
    /// element read, whether that element may be returned, and the Count captured at creation.
    /// </summary>
    private NamePairVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    private int currentSize;

    public NamePairVectorEnumerator(NamePairVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // This size snapshot is what MoveNext and Reset compare against to notice elements being
      // added or removed.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public NamePair Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // valid is false after a failed MoveNext. If an Add grows Count from 3 to 4 mid-loop,
        // MoveNext returns false and reading Current then throws here.
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (NamePair)currentObject;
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
      // Moving on needs a next index below the live Count and an unchanged Count. With 3 elements
      // the index goes 0, 1, 2, and the fourth call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Current holds the indexer's non-owning wrapper for that position.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      valid = false;
      // The position is rewound before the size check, so even when this throws the enumerator is
      // back at the start.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Dispose only rewinds; the enumerator holds no native resource of its own.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.NamePairVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(NamePair x) {
    // Only x's native handle is passed, and a null x passes a zero handle.
    agxCollideSWIGPINVOKE.NamePairVector_Add(swigCPtr, NamePair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.NamePairVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.NamePairVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.NamePairVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NamePairVector() : this(agxCollideSWIGPINVOKE.new_NamePairVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other's handle goes to a native constructor, and the new native vector it returns is owned by
  /// this wrapper.
  /// </summary>
  public NamePairVector(NamePairVector other) : this(agxCollideSWIGPINVOKE.new_NamePairVector__SWIG_1(NamePairVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// capacity goes straight to the native constructor with no managed range check here.
  /// </summary>
  public NamePairVector(int capacity) : this(agxCollideSWIGPINVOKE.new_NamePairVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private NamePair getitemcopy(int index) {
    // Wrapped with ownership, so the returned NamePair frees its native object on Dispose or
    // finalization.
    NamePair ret = new NamePair(agxCollideSWIGPINVOKE.NamePairVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private NamePair getitem(int index) {
    // Wrapped without ownership, so disposing the result leaves the native element alone.
    NamePair ret = new NamePair(agxCollideSWIGPINVOKE.NamePairVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, NamePair val) {
    // A null val reaches the native setter as a zero handle.
    agxCollideSWIGPINVOKE.NamePairVector_setitem(swigCPtr, index, NamePair.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(NamePairVector values) {
    agxCollideSWIGPINVOKE.NamePairVector_AddRange(swigCPtr, NamePairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NamePairVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.NamePairVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so this wrapper frees the returned vector.
    NamePairVector ret = (cPtr == IntPtr.Zero) ? null : new NamePairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, NamePair x) {
    agxCollideSWIGPINVOKE.NamePairVector_Insert(swigCPtr, index, NamePair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, NamePairVector values) {
    agxCollideSWIGPINVOKE.NamePairVector_InsertRange(swigCPtr, index, NamePairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.NamePairVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.NamePairVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static NamePairVector Repeat(NamePair value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.NamePairVector_Repeat(NamePair.getCPtr(value), count);
    // As with GetRange, the returned vector is owned by its wrapper; a zero pointer yields
    // null.
    NamePairVector ret = (cPtr == IntPtr.Zero) ? null : new NamePairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.NamePairVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.NamePairVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, NamePairVector values) {
    agxCollideSWIGPINVOKE.NamePairVector_SetRange(swigCPtr, index, NamePairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
