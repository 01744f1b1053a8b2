/*
 * Wraps a native list of UnitRef values and presents it as a .NET collection with list-style range
 * operations, capacity control and a struct enumerator. Each member passes the swigCPtr handle to
 * a cylaRiaSWIGPINVOKE entry point and afterwards throws any exception that class reports as
 * pending. Ownership is tracked by swigCMemOwn: the constructors that create a list own it,
 * GetRange and Repeat return owning wrappers, and Dispose or the finalizer releases an owned list
 * once. Indexer reads wrap elements with ownership flag false, while CopyTo fills arrays through
 * getitemcopy, which passes true.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class UnitRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<UnitRef>
 {
  /// <summary>
  /// Native list handle; Dispose replaces it with a zero handle, and getCPtr hands it to native
  /// calls that take another list.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose releases the native list; wrappers built on a borrowed pointer with
  /// cMemoryOwn false never release it.
  /// </summary>
  protected bool swigCMemOwn;

  public UnitRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

    public static HandleRef getCPtr(UnitRefVector obj) {
      // Null becomes a zero handle, which is what AddRange, InsertRange, SetRange and the copy
      // constructor pass when given null.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
        // Swaps in a new pointer without releasing the old one and without changing ownership.
        swigCPtr = new HandleRef(this, cPtr);
    }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs) {
    UnitRefVector o = rhs as UnitRefVector;
    if (o == null) {
      return base.Equals(rhs); 
    }
    // Equality and GetHashCode both use the native pointer, so wrappers sharing one native list
    // compare equal; other object types fall back to base.Equals.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }
  public static bool operator==(UnitRefVector o1, UnitRefVector o2) {
    // Testing for null by reference first keeps == from calling Equals on a null left side; two
    // nulls compare equal.
    if(System.Object.ReferenceEquals(o1, null))
      return System.Object.ReferenceEquals(o2, null);
    return o1.Equals(o2); 
  }
  public static bool operator!=(UnitRefVector o1, UnitRefVector o2) {
    return !(o1 == o2);
  }

  ~UnitRefVector() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Serialises concurrent Dispose calls on this object so only one of them sees swigCMemOwn
    // still set.
    lock(this) {
      // For classes that agx.CSBase reports as referenced, an owned list is released through
      // unreference, with AccessViolationException swallowed; otherwise delete_UnitRefVector frees
      // it.
      if(isReferencedClass())
      {
        if (swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
        {
          // Ownership is dropped before the release call, so a later Dispose does nothing even if
          // the release threw.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {}
        }
      }
      else
      {
        if (swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_UnitRefVector(swigCPtr); 
        }
      }
      // Zeroed on every path, owned or not, so the handle no longer points at the native list
      // after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Builds an empty list and adds each element in order; foreach casts every element to UnitRef,
    /// so one of another type throws InvalidCastException.
    /// </summary>
    public UnitRefVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (UnitRef element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int arrayIndex) {
      // Throws InvalidCastException unless array is a UnitRef[]; the rest is checked by the
      // four-argument overload.
      this.CopyTo((UnitRef[])array, arrayIndex);
    }

    object System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          // CompareExchange stores only the first new object, so threads racing here still share
          // one lock object.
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

    public UnitRef this[int index]  {
      get {
        // The returned UnitRef gets ownership flag false; CopyTo uses getitemcopy instead, which
        // passes true.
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
        // The int value is compared with the uint size as long, so a negative value such as -1 is
        // below a size of 0 and throws; with Count 4, Capacity = 2 throws while Capacity = 10
        // reserves 10.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The uint from size() is cast to int for the collection interfaces.
        return (int)size();
      }
    }

    /// <summary>Gets a value indicating whether access to the collection is synchronized (thread-safe).</summary>
    /// <returns>true if access to the collection is synchronized (thread-safe); otherwise, false.</returns>
    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(UnitRef[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(UnitRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, UnitRef[] array, int arrayIndex, int count)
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
      // With Count 6 and index 4, count 2 reaches 6 and passes but count 3 reaches 7 and throws;
      // the destination array is checked the same way with arrayIndex+count.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<UnitRef> System.Collections.Generic.IEnumerable<UnitRef>.GetEnumerator() {
      return new UnitRefVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new UnitRefVectorEnumerator(this);
    }

    /// <summary>
    /// Returns the struct itself, so foreach over a UnitRefVector uses it without boxing; the two
    /// interface versions box it.
    /// </summary>
    public UnitRefVectorEnumerator GetEnumerator() {
      return new UnitRefVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct UnitRefVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<UnitRef>
  {
    private UnitRefVector collectionRef;
    private int currentIndex;
    private UnitRef currentObject;
    /// <summary>
    /// Replaces a null test on currentObject: false before the first MoveNext, after a failed
    /// MoveNext, and after Reset or Dispose.
    /// </summary>
    private bool valid;
    private int currentSize;

    public UnitRefVectorEnumerator(UnitRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // Count captured at creation; a later size change makes MoveNext return false and Reset
      // throw.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UnitRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // valid is false after the last element as well, so Current throws this message after a
        // normal end too.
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
      // The next index must be in range and Count must still match the captured size: with 3
      // elements, indices 0 to 2 are visited, and a RemoveAt during the loop drops Count to 2 so
      // the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++; 
        // Elements come through the indexer, so each is a UnitRef created with ownership flag
        // false.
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
      // Index and valid are reset first, so the enumerator is back at the start even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

      public void Dispose() {
        currentIndex = -1;
        valid = false;
      }
  }

  /// <summary>
  /// Each constructor creates its native list through its own entry point and owns it; a pending
  /// native exception is thrown once the wrapper exists.
  /// </summary>
  public UnitRefVector() : this(cylaRiaSWIGPINVOKE.new_UnitRefVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRefVector(UnitRefVector other) : this(cylaRiaSWIGPINVOKE.new_UnitRefVector__SWIG_1(UnitRefVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity goes straight to the native side; a negative value is not checked here.
  /// </summary>
  public UnitRefVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_UnitRefVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private UnitRef getitemcopy(int index) {
    // Called only by CopyTo; the resulting UnitRef gets ownership flag true.
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRefVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private UnitRef getitem(int index) {
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRefVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, UnitRef val) {
    cylaRiaSWIGPINVOKE.UnitRefVector_setitem(swigCPtr, index, UnitRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UnitRefVector values) {
    // values is passed by handle, so a null list reaches the native side as a zero pointer.
    cylaRiaSWIGPINVOKE.UnitRefVector_AddRange(swigCPtr, UnitRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRefVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRefVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null; otherwise the wrapper is created with ownership, so Dispose
    // releases the returned list.
    UnitRefVector ret = (cPtr == IntPtr.Zero) ? null : new UnitRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, UnitRef x) {
    cylaRiaSWIGPINVOKE.UnitRefVector_Insert(swigCPtr, index, UnitRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UnitRefVector values) {
    cylaRiaSWIGPINVOKE.UnitRefVector_InsertRange(swigCPtr, index, UnitRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.UnitRefVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitRefVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// value is passed by handle; count is forwarded unchecked, and any native error arrives through
  /// the pending exception.
  /// </summary>
  public static UnitRefVector Repeat(UnitRef value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitRefVector_Repeat(UnitRef.getCPtr(value), count);
    // Same as GetRange: null on a zero pointer, and the returned wrapper owns the native
    // list.
    UnitRefVector ret = (cPtr == IntPtr.Zero) ? null : new UnitRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.UnitRefVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UnitRefVector values) {
    cylaRiaSWIGPINVOKE.UnitRefVector_SetRange(swigCPtr, index, UnitRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.UnitRefVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(UnitRef x) {
    cylaRiaSWIGPINVOKE.UnitRefVector_Add(swigCPtr, UnitRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.UnitRefVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    // Backs the Capacity getter, which casts this uint to int.
    uint ret = cylaRiaSWIGPINVOKE.UnitRefVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.UnitRefVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
