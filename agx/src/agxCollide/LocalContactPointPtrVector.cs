/*
 * Wraps a native vector of contact-point pointers as a managed list, so .NET code can index, edit,
 * copy and enumerate it while the storage stays on the native side. Each public operation passes
 * this wrapper's handle to a P/Invoke entry point, then rethrows any exception the native call
 * left pending, so a failure surfaces as a managed exception right after the call. Element reads
 * come back as wrappers created with ownership false, or null for a null native pointer. Whole
 * vectors built natively by GetRange or Repeat come back as owning wrappers. The handle and the
 * ownership flag together decide what Dispose or the finalizer releases, and afterwards the handle
 * is zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

public class LocalContactPointPtrVector : agx.CSBase, IDisposable , System.Collections.ICollection, System.Collections.IEnumerable, IList<LocalContactPoint>, System.Collections.Generic.ICollection<LocalContactPoint>, System.Collections.Generic.IEnumerable<LocalContactPoint> 
 {
  /// <summary>
  /// Native address of the vector. HandleRef keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot release the vector during a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector. Dispose clears it
  /// before releasing, so a second Dispose releases nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first use by ICollection.SyncRoot. None of this class's own members lock on it.
  /// </summary>
  private object _syncRoot;

/// <summary>
/// Adopts an existing native pointer. Pass true for cMemoryOwn only when this wrapper should
/// release the vector on disposal.
/// </summary>
public LocalContactPointPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer rather
  /// than this method throwing.
  /// </summary>
  public static HandleRef getCPtr(LocalContactPointPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing and equality follow the native address, so two wrappers over the same native vector
  /// are equal and hash alike. After Dispose every wrapper carries the zero handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs) {
    LocalContactPointPtrVector tmpRhs = rhs as LocalContactPointPtrVector;
    if (tmpRhs != null)
      return (swigCPtr.Handle == tmpRhs.swigCPtr.Handle);
    return base.Equals(rhs);
  }
  /// <summary>
  /// Casting to object keeps this operator from calling itself. Two nulls are equal, and one null
  /// is not; otherwise Equals compares the handles.
  /// </summary>
  public static bool operator ==(LocalContactPointPtrVector o1, LocalContactPointPtrVector o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }
  public static bool operator !=(LocalContactPointPtrVector o1, LocalContactPointPtrVector o2) {
    return !(o1 == o2);
  }

  ~LocalContactPointPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
   {
      // The lock on this makes concurrent Dispose calls release the native vector at most once.
      lock(this)
      {
      // When the base reports a referenced class, ownership means dropping a reference through
      // unreference rather than deleting. An AccessViolationException from that call is swallowed,
      // so disposal still reaches the handle reset.
      if (isReferencedClass()) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        try {
          unreference();
        }
        catch ( AccessViolationException ) {
        }
      }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_LocalContactPointPtrVector(swigCPtr);
      }
      // The handle is zeroed in every branch, including non-owning wrappers, so any later call
      // hands the native side a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
  }

/// <summary>
/// Chains to the parameterless constructor to get an empty owned native vector, then appends the
/// elements in enumeration order. Any element that is not a LocalContactPoint makes the foreach
/// cast throw InvalidCastException.
/// </summary>
public LocalContactPointPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (LocalContactPoint element in c) {
      this.Add(element);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The untyped array must really be a LocalContactPoint[]; any other element type fails this
    // cast with InvalidCastException.
    CopyTo((LocalContactPoint[])array, index);
  }
  
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // If two threads race here, CompareExchange installs only the first new object, and both
        // threads return that one.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  public bool IsFixedSize { get { return false; } }

  public bool IsReadOnly { get { return false; } }

  public LocalContactPoint this[int index]  {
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
      // The int and the uint are compared as long, so any negative value throws as well. With 4
      // elements, 3 or -1 throws, while 4 or more is passed on to reserve.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count { get { return (int)size(); } }

  public bool IsSynchronized { get { return false; } }

public void CopyTo(LocalContactPoint[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LocalContactPoint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, LocalContactPoint[] array, int arrayIndex, int count)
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
    // Checks both ends of the copy. With Count 5, index 3 and count 3, the sum 6 exceeds 5, so the
    // call throws before any slot is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Each array slot gets a new wrapper with ownership false from getitemcopy, or null where the
    // native element pointer is null.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<LocalContactPoint> System.Collections.Generic.IEnumerable<LocalContactPoint>.GetEnumerator() {
    return new LocalContactPointPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LocalContactPointPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over the concrete class run without boxing. The two
  /// interface versions above box a copy whose position is independent of any other copy.
  /// </summary>
  public LocalContactPointPtrVectorEnumerator GetEnumerator() {
    return new LocalContactPointPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct LocalContactPointPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<LocalContactPoint>
  {
    /// <summary>
    /// Holds the live vector rather than a snapshot, so each MoveNext reads the current native
    /// element.
    /// </summary>
    private LocalContactPointPtrVector collectionRef;
    private int currentIndex;
    private LocalContactPoint currentObject;
    /// <summary>
    /// Kept apart from currentObject because a null element pointer gives a null Current that is
    /// still a legal value.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare the live Count against it.
    /// </summary>
    private int currentSize;

    public LocalContactPointPtrVectorEnumerator(LocalContactPointPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LocalContactPoint Current {
      get {
        // Before the first MoveNext the index is -1, so reading Current throws.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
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
      // Advancing needs both a next slot and an unchanged Count. With 3 elements, the fourth call
      // finds 3 < 3 false and returns false. If an element was added in between, 4 != 3 also stops
      // the walk.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay ;
    }

    public void Reset() {
      currentIndex = -1;
      valid = false;
      // The position is cleared before the check, so the enumerator is back at its start even when
      // this throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the position; the vector itself is left untouched.
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper. The pending-exception check turns a
  /// native failure into a managed throw before the object is used.
  /// </summary>
  public LocalContactPointPtrVector() : this(agxCollideSWIGPINVOKE.new_LocalContactPointPtrVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other. A null other reaches the native side as a null
  /// pointer.
  /// </summary>
  public LocalContactPointPtrVector(LocalContactPointPtrVector other) : this(agxCollideSWIGPINVOKE.new_LocalContactPointPtrVector__SWIG_1(LocalContactPointPtrVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity to the native constructor; the resulting vector is owned by this wrapper.
  /// </summary>
  public LocalContactPointPtrVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalContactPointPtrVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, while the indexer goes through getitem. Both create the wrapper with ownership
  /// false and return null for a zero pointer.
  /// </summary>
  private LocalContactPoint getitemcopy(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_getitemcopy(swigCPtr, index);
    LocalContactPoint ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPoint(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LocalContactPoint getitem(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_getitem(swigCPtr, index);
    LocalContactPoint ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPoint(cPtr, false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The element goes over by handle, so assigning null stores a null pointer in that slot.
  /// </summary>
  private void setitem(int index, LocalContactPoint val) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_setitem(swigCPtr, index, LocalContactPoint.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other vector by handle only. A null argument
  /// arrives natively as a null pointer.
  /// </summary>
  public void AddRange(LocalContactPointPtrVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_AddRange(swigCPtr, LocalContactPointPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalContactPointPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_GetRange(swigCPtr, index, count);
    // The returned list wrapper owns the new native list, so its Dispose frees it.
    LocalContactPointPtrVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalContactPoint x) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Insert(swigCPtr, index, LocalContactPoint.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalContactPointPtrVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_InsertRange(swigCPtr, index, LocalContactPointPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LocalContactPointPtrVector Repeat(LocalContactPoint value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Repeat(LocalContactPoint.getCPtr(value), count);
    // The wrapper is created with ownership true, so its Dispose frees the native list.
    LocalContactPointPtrVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LocalContactPointPtrVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_SetRange(swigCPtr, index, LocalContactPointPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove send only the element's handle; the match itself is
  /// decided on the native side.
  /// </summary>
  public bool Contains(LocalContactPoint value) {
    bool ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Contains(swigCPtr, LocalContactPoint.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(LocalContactPoint value) {
    int ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_IndexOf(swigCPtr, LocalContactPoint.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(LocalContactPoint value) {
    int ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_LastIndexOf(swigCPtr, LocalContactPoint.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(LocalContactPoint value) {
    bool ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Remove(swigCPtr, LocalContactPoint.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LocalContactPoint x) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_Add(swigCPtr, LocalContactPoint.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private and are reached through Count and Capacity, which
  /// convert between uint and int.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.LocalContactPointPtrVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.LocalContactPointPtrVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
