/*
 * Exposes a native list of ConnectorRef elements as a .NET collection. Each operation passes the
 * stored native pointer to a cylaRiaSWIGPINVOKE entry point, then rethrows any exception the
 * native side left pending. The indexer and the enumerator hand out wrappers that refer to
 * elements in place, while CopyTo hands out owned copies. Equality, hashing and disposal all key
 * on the native pointer. The ownership flag decides whether Dispose releases the native list,
 * either by unreferencing it or by deleting it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace cylaRia {

public class ConnectorRefSetVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<ConnectorRef> {
  /// <summary>
  /// Address of the native list, held in a HandleRef so this object stays reachable while a native
  /// call that receives it is running; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native list; Dispose clears it before
  /// releasing so the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first request; nothing in this class locks on
  /// it.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// later releases it.
  /// </summary>
  public ConnectorRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a native call receives a null pointer instead of the
  /// managed side throwing.
  /// </summary>
  public static HandleRef getCPtr(ConnectorRefSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash is derived from the native address so it agrees with Equals; after Dispose every
  /// instance hashes as the zero pointer.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers are equal when they point to the same native list; an argument of any
  /// other type falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    ConnectorRefSetVector rhsCast = rhs as ConnectorRefSetVector;
    return rhsCast == null ? base.Equals(rhs) : swigCPtr.Handle == rhsCast.swigCPtr.Handle;
  }

  /// <summary>
  /// A null left operand equals only null; otherwise the comparison is delegated to Equals, so it
  /// compares native addresses.
  /// </summary>
  public static bool operator==(ConnectorRefSetVector o1, ConnectorRefSetVector o2) {
    if (Object.ReferenceEquals(o1, null))
      return Object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(ConnectorRefSetVector o1,ConnectorRefSetVector o2) {
    return !(o1 == o2);
  }

  ~ConnectorRefSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locking on this keeps a finalizer and an explicit Dispose from releasing the list twice. The
  /// referenced-class path calls unreference and swallows an access violation, while the other path
  /// deletes the list outright. A wrapper that does not own the list only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try
          {
            unreference();
          }catch (AccessViolationException){}
        }
      }
      else{
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConnectorRefSetVector(swigCPtr);
        }
      }
      // Once zeroed, later calls pass a null pointer and the wrapper compares equal to every other
      // disposed wrapper.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native list and appends the elements in enumeration order. An element
  /// that is not a ConnectorRef fails the foreach cast with InvalidCastException, and the elements
  /// added before it stay in the list.
  /// </summary>
  public ConnectorRefSetVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ConnectorRef element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException for any array that is not a ConnectorRef[].
    CopyTo((ConnectorRef[])array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only when none is set yet, so racing callers all
        // return the same instance.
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
  /// The getter returns a non-owning wrapper that refers to the element stored in the native list,
  /// not a copy. The setter passes the value's native pointer, or zero for null.
  /// </summary>
  public ConnectorRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }
  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }


  public void CopyTo(ConnectorRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ConnectorRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied, so a failing call leaves the array
  /// untouched. For example, with Count 4, index 2 and count 3 give 5 &gt; 4 and the call throws,
  /// while count 2 copies elements 2 and 3. Every slot receives an owned copy from getitemcopy,
  /// unlike the indexer.
  /// </summary>
  public void CopyTo(int index, ConnectorRef[] array, int arrayIndex, int count)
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

  IEnumerator<ConnectorRef> IEnumerable<ConnectorRef>.GetEnumerator() {
    return new ConnectorRefSetVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ConnectorRefSetVectorEnumerator(this);
  }

  /// <summary>
  /// All three GetEnumerator forms build the same enumerator type; foreach picks this public typed
  /// one.
  /// </summary>
  public ConnectorRefSetVectorEnumerator GetEnumerator() {
    return new ConnectorRefSetVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ConnectorRefSetVectorEnumerator : IEnumerator, IEnumerator<ConnectorRef>
  {
    private ConnectorRefSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext stops as soon as the live Count differs from it.
    /// </summary>
    private int currentSize;

    public ConnectorRefSetVectorEnumerator(ConnectorRefSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConnectorRef Current {
      // The checks run in a fixed order: not started, past the end, then a null currentObject,
      // which is what a failed MoveNext leaves behind.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ConnectorRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // The enumerator advances only while the next index is inside the list and the size still
      // matches the snapshot. For example, with a snapshot of 3, after one removal Count is 2, so
      // moveOkay is false and the index does not move.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The position is cleared before the size check, so the enumerator is back before the first
    /// element even when this throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }







  /// <summary>
  /// Every native call in this class is followed by a pending-exception check, so an error raised
  /// natively surfaces here as a managed exception.
  /// </summary>
  public ConnectorRefSetVector() : this(cylaRiaSWIGPINVOKE.new_ConnectorRefSetVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native list of other; a null other passes a zero pointer through getCPtr.
  /// </summary>
  public ConnectorRefSetVector(ConnectorRefSetVector other) : this(cylaRiaSWIGPINVOKE.new_ConnectorRefSetVector__SWIG_1(ConnectorRefSetVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectorRefSetVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_ConnectorRefSetVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConnectorRef getitemcopy(int index) {
    // Marked as owning, so disposing the returned wrapper frees this copy and leaves the element
    // in the list alone.
    ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRefSetVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ConnectorRef getitem(int index) {
    // Marked as not owning, so disposing the returned wrapper does not free the element held by
    // the list.
    ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRefSetVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ConnectorRef val) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_setitem(swigCPtr, index, ConnectorRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ConnectorRef x) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_Add(swigCPtr, ConnectorRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.ConnectorRefSetVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, ConnectorRef x) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_Insert(swigCPtr, arg0, ConnectorRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ConnectorRefSetVector values) {
    cylaRiaSWIGPINVOKE.ConnectorRefSetVector_SetRange(swigCPtr, index, ConnectorRefSetVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
