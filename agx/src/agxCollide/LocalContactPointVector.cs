/*
 * Wraps a native vector of LocalContactPoint values as a managed collection with indexing, range
 * editing, copying and enumeration. Each operation passes the handle to a P/Invoke entry point,
 * then rethrows any exception the native call left pending. Indexer reads produce wrappers created
 * with ownership false, while CopyTo goes through getitemcopy and hands out wrappers created with
 * ownership true. Disposal follows the handle and the ownership flag, releasing or unreferencing
 * the native vector at most once and then zeroing the handle. Its enumerator is a class that
 * detects size changes against the count taken when enumeration began.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

/// <summary>
/// Offers list-like methods, but among the collection interfaces it implements only the non-generic
/// ICollection and the two enumerable ones.
/// </summary>
public class LocalContactPointVector : agx.CSBase, IDisposable , System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<LocalContactPoint> 
 {
  /// <summary>
  /// Native address of the vector. HandleRef keeps this wrapper alive until each native call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper must release the native vector. It is cleared before the release so
  /// repeated disposal does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

/// <summary>
/// Adopts an existing pointer. Only a true cMemoryOwn makes Dispose release it.
/// </summary>
public LocalContactPointVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native calls see a null pointer.
  /// </summary>
  public static HandleRef getCPtr(LocalContactPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Equality and hashing use the native address, so distinct wrappers over one vector are equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs) {
    LocalContactPointVector tmpRhs = rhs as LocalContactPointVector;
    if (tmpRhs != null)
      return (swigCPtr.Handle == tmpRhs.swigCPtr.Handle);
    return base.Equals(rhs);
  }
  /// <summary>
  /// The object casts avoid recursion into this operator and make null compare equal only to null.
  /// </summary>
  public static bool operator ==(LocalContactPointVector o1, LocalContactPointVector o2) {
    if ((object)o1 == null)
      return ((object)o2 == null);
    return o1.Equals(o2);
  }
  public static bool operator !=(LocalContactPointVector o1, LocalContactPointVector o2) {
    return !(o1 == o2);
  }

  ~LocalContactPointVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
   {
      // Serialises disposal so the release step runs at most once.
      lock(this)
      {
      // Referenced classes drop a reference through unreference instead of being deleted. An
      // access violation there is swallowed so the handle is still reset.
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
        agxCollideSWIGPINVOKE.delete_LocalContactPointVector(swigCPtr);
      }
      // Zeroed in every branch, so a disposed wrapper passes a null pointer to any later native
      // call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
  }

/// <summary>
/// Starts from an empty owned vector and appends each element in order. A non-LocalContactPoint
/// element throws InvalidCastException in the foreach.
/// </summary>
public LocalContactPointVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (LocalContactPoint element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // Works only when the array is a LocalContactPoint[]; other arrays fail the cast.
    CopyTo((LocalContactPoint[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange lets only one racing thread install the lock object.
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
      // Comparison happens as long, so negatives throw. For example, with 2 elements a value of 1
      // throws and 10 reserves ten slots.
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
    // With Count 4, index 0 and count 5, the sum 5 exceeds 4 and the call throws before copying
    // anything.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Each slot receives an owning wrapper from getitemcopy, so the array entries do not depend on
    // this wrapper staying alive.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<LocalContactPoint> System.Collections.Generic.IEnumerable<LocalContactPoint>.GetEnumerator() {
    return new LocalContactPointVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LocalContactPointVectorEnumerator(this);
  }

  public LocalContactPointVectorEnumerator GetEnumerator() {
    return new LocalContactPointVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class LocalContactPointVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<LocalContactPoint>
  {
    /// <summary>
    /// Reads the live vector on each step instead of a snapshot.
    /// </summary>
    private LocalContactPointVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Stored as object and cast in Current. Null doubles as the invalid marker, which works
    /// because getitem always builds a non-null wrapper.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count at construction, compared with the live Count on every MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public LocalContactPointVectorEnumerator(LocalContactPointVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LocalContactPoint Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // Reached after a MoveNext that returned false, because that call cleared currentObject.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (LocalContactPoint)currentObject;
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
      // Needs a next slot and an unchanged Count. With 2 elements the third call returns false; if
      // one element was removed midway, 1 != 2 stops it.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay ;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the check, so it is cleared even when this throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets only the enumerator's position; the vector is not released.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper, then surfaces any pending native
  /// exception.
  /// </summary>
  public LocalContactPointVector() : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector from other. A null other reaches the native side as a null pointer.
  /// </summary>
  public LocalContactPointVector(LocalContactPointVector other) : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_1(LocalContactPointVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalContactPointVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalContactPointVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes ownership of the object the native copy call returns, so that wrapper's disposal is
  /// responsible for it.
  /// </summary>
  private LocalContactPoint getitemcopy(int index) {
    LocalContactPoint ret = new LocalContactPoint(agxCollideSWIGPINVOKE.LocalContactPointVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership false, unlike getitemcopy. The pointer is wrapped without a zero check,
  /// so the result is never null.
  /// </summary>
  private LocalContactPoint getitem(int index) {
    LocalContactPoint ret = new LocalContactPoint(agxCollideSWIGPINVOKE.LocalContactPointVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the element's handle; a null value goes over as a null pointer.
  /// </summary>
  private void setitem(int index, LocalContactPoint val) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_setitem(swigCPtr, index, LocalContactPoint.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_AddRange(swigCPtr, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer yields null; otherwise the caller owns the new vector and should dispose it.
  /// </summary>
  public LocalContactPointVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointVector_GetRange(swigCPtr, index, count);
    LocalContactPointVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalContactPoint x) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Insert(swigCPtr, index, LocalContactPoint.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_InsertRange(swigCPtr, index, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native vector of count entries from value. It is owned by the returned wrapper,
  /// or null for a zero pointer.
  /// </summary>
  public static LocalContactPointVector Repeat(LocalContactPoint value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalContactPointVector_Repeat(LocalContactPoint.getCPtr(value), count);
    LocalContactPointVector ret = (cPtr == IntPtr.Zero) ? null : new LocalContactPointVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LocalContactPointVector values) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_SetRange(swigCPtr, index, LocalContactPointVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LocalContactPoint x) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_Add(swigCPtr, LocalContactPoint.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The private size, capacity and reserve are reached through Count and Capacity, which convert
  /// between uint and int.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.LocalContactPointVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.LocalContactPointVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.LocalContactPointVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
