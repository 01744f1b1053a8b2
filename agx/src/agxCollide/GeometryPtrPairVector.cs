/*
 * Wraps a native vector of GeometryPtrPair so .NET code can use it as a resizable collection. Each
 * member passes the handle in swigCPtr to agxCollideSWIGPINVOKE and then rethrows any exception
 * the native side left pending. The ownership flag swigCMemOwn decides whether Dispose or the
 * finalizer releases the native vector, through unreference or delete depending on
 * isReferencedClass. The indexer yields wrappers that do not own their element, while CopyTo fills
 * arrays with owning copies. The nested struct enumerator walks by index and stops once Count no
 * longer matches the size it recorded at creation.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class GeometryPtrPairVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IEnumerable<GeometryPtrPair>
 {
  /// <summary>
  /// Native vector handle; HandleRef keeps this wrapper reachable for the length of each native
  /// call, and the handle is reset to zero once the vector is released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector; it is cleared before the release so a
  /// second Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;
  private Object _syncRoot;
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose later releases it, and
  /// GetRange and Repeat pass true.
  /// </summary>
  public GeometryPtrPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  public static HandleRef getCPtr(GeometryPtrPairVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer only: the old one is not released and swigCMemOwn is left as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so two wrappers of the same native vector hash alike, consistent
  /// with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two vector wrappers are equal when they hold the same native address; any other argument,
  /// including null, goes to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    GeometryPtrPairVector o = rhs as GeometryPtrPairVector;
    if (o == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  /// <summary>
  /// The reference check keeps Equals from being called on a null left side; two nulls compare
  /// equal.
  /// </summary>
  public static bool operator ==(GeometryPtrPairVector o1, GeometryPtrPairVector o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GeometryPtrPairVector o1, GeometryPtrPairVector o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// The disposing flag is never read, so the finalizer runs the same release path as an explicit
  /// Dispose.
  /// </summary>
  ~GeometryPtrPairVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit call from releasing twice. If unreference throws
  /// AccessViolationException, the method returns with swigCMemOwn already false and swigCPtr still
  /// set, so no later call retries the release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          catch(System.AccessViolationException) {
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryPtrPairVector(swigCPtr);
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  // Type-safe version of IEnumerable.GetEnumerator
  public GeometryPtrPairVectorEnumerator GetEnumerator() {
    return new GeometryPtrPairVectorEnumerator(this);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  IEnumerator<GeometryPtrPair> IEnumerable<GeometryPtrPair>.GetEnumerator() {
    return new GeometryPtrPairVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryPtrPairVectorEnumerator(this);
  }

  /// <summary>
  /// this() creates the empty native vector before c is checked, so a null c throws after that
  /// allocation. foreach casts each element to GeometryPtrPair, so an element of another type
  /// throws InvalidCastException partway through the adds.
  /// </summary>
  public GeometryPtrPairVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GeometryPtrPair element in c) {
      this.Add(element);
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
  /// The cast throws InvalidCastException unless array is a GeometryPtrPair[]; the whole vector is
  /// then copied starting at index.
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((GeometryPtrPair[])array, index);
  }

  /// <summary>
  /// If two threads race here, CompareExchange installs only the first new object, so every caller
  /// gets the same lock object.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
            System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  /// <summary>
  /// get wraps the native element without ownership (getitem passes false), so the result does not
  /// free it; set hands the value's handle to the native side. Index errors come back as pending
  /// native exceptions.
  /// </summary>
  public GeometryPtrPair this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects sizes below Count: with 5 elements, Capacity = 3 throws and Capacity = 10
  /// calls reserve(10). The getter casts the native uint to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(GeometryPtrPair[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GeometryPtrPair[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Arguments are validated before anything is copied. With Count 4, index 2 and count 3,
  /// index+count is 5 &gt; 4 and the method throws. Each slot gets an owning wrapper from
  /// getitemcopy, unlike the non-owning indexer.
  /// </summary>
  public void CopyTo(int index, GeometryPtrPair[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// As a struct, the enumerator is copied on assignment, and each copy keeps its own position.
  /// </summary>
  public struct GeometryPtrPairVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<GeometryPtrPair>
 {
    private GeometryPtrPairVector collectionRef;
    private int currentIndex;
    private GeometryPtrPair currentObject;
    /// <summary>
    /// False before the first MoveNext and after any MoveNext that fails; Current checks it last.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count when the enumerator was made; any later Count that differs ends the walk.
    /// </summary>
    private int currentSize;

    public GeometryPtrPairVectorEnumerator(GeometryPtrPairVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// The checks run in order: not started, then past the end, then invalid.
    /// </summary>
    public GeometryPtrPair Current
     {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (valid == false)
          throw new System.InvalidOperationException("Collection modified.");
        return (GeometryPtrPair)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails when the next index is at or past Count or when Count differs from currentSize. With a
    /// snapshot of 3, an Add makes Count 4, so MoveNext returns false and Current then throws
    /// "Collection modified." A change that leaves Count equal goes undetected.
    /// </summary>
    public bool MoveNext()
     {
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
    /// The position is rewound before the check, so the enumerator is rewound even when this
    /// throws. currentSize is not refreshed, so after a size change every MoveNext keeps failing.
    /// </summary>
    public void Reset()
     {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Only rewinds the position; there are no native resources to release.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Every native call below is followed by the pending-exception check, so an error raised
  /// natively surfaces as a .NET exception at that call.
  /// </summary>
  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GeometryPtrPair x) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_Add(swigCPtr, GeometryPtrPair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryPtrPairVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GeometryPtrPairVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper owns the new native vector; a pending exception is thrown after the wrapper
  /// already exists.
  /// </summary>
  public GeometryPtrPairVector() : this(agxCollideSWIGPINVOKE.new_GeometryPtrPairVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other natively; a null other reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public GeometryPtrPairVector(GeometryPtrPairVector other) : this(agxCollideSWIGPINVOKE.new_GeometryPtrPairVector__SWIG_1(GeometryPtrPairVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryPtrPairVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryPtrPairVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps with ownership (true), so disposing the returned pair frees the copy; CopyTo uses this.
  /// </summary>
  private GeometryPtrPair getitemcopy(int index) {
    GeometryPtrPair ret = new GeometryPtrPair(agxCollideSWIGPINVOKE.GeometryPtrPairVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps without ownership (false); the element stays owned by the vector.
  /// </summary>
  private GeometryPtrPair getitem(int index) {
    GeometryPtrPair ret = new GeometryPtrPair(agxCollideSWIGPINVOKE.GeometryPtrPairVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GeometryPtrPair val) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_setitem(swigCPtr, index, GeometryPtrPair.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GeometryPtrPairVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_AddRange(swigCPtr, GeometryPtrPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryPtrPairVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrPairVector_GetRange(swigCPtr, index, count);
    // The returned vector owns the native range, so disposing it frees that memory.
    GeometryPtrPairVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryPtrPairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GeometryPtrPair x) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_Insert(swigCPtr, index, GeometryPtrPair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryPtrPairVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_InsertRange(swigCPtr, index, GeometryPtrPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GeometryPtrPairVector Repeat(GeometryPtrPair value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrPairVector_Repeat(GeometryPtrPair.getCPtr(value), count);
    // Like GetRange, the result is wrapped with ownership. A zero pointer yields null.
    GeometryPtrPairVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryPtrPairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryPtrPairVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrPairVector_SetRange(swigCPtr, index, GeometryPtrPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
