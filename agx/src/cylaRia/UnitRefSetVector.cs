/*
 * Wraps a native list of UnitRef values behind a HandleRef and exposes it as a .NET collection
 * with an indexer, Count, CopyTo and enumeration. Each operation passes the handle to a
 * cylaRiaSWIGPINVOKE entry point and then throws any exception that class reports as pending. The
 * swigCMemOwn flag decides whether Dispose or the finalizer releases the native list, and the flag
 * is cleared on release so the release runs once. The nested enumerator reads elements through the
 * indexer and stops once Count differs from the value it saw when it was created.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class UnitRefSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<UnitRef>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native list; the constructors that create a new list
  /// pass true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose zeroes the handle but leaves
  /// the native list alone.
  /// </summary>
  public UnitRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

    public static HandleRef getCPtr(UnitRefSetVector obj) {
      // A null wrapper maps to a zero handle, so the copy constructor given null passes a zero
      // pointer to the native side.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
        // Replaces the handle without releasing the old pointer and without changing swigCMemOwn.
        swigCPtr = new HandleRef(this, cPtr);
    }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  public override bool Equals(object rhs) {
    UnitRefSetVector o = rhs as UnitRefSetVector;
    if (o == null) {
      return base.Equals(rhs); 
    }
    // Identity is the native pointer, which GetHashCode also uses, so two wrappers over the same
    // native list are equal and hash alike.
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }
  public static bool operator==(UnitRefSetVector o1, UnitRefSetVector o2) {
    // Null is tested by reference first so Equals is never called on a null left operand; null ==
    // null is true.
    if(System.Object.ReferenceEquals(o1, null))
      return System.Object.ReferenceEquals(o2, null);
    return o1.Equals(o2); 
  }
  public static bool operator!=(UnitRefSetVector o1, UnitRefSetVector o2) {
    return !(o1 == o2);
  }

  ~UnitRefSetVector() {
    Dispose(false);
  }
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock stops two concurrent Dispose calls on this object from both passing the ownership
    // check.
    lock(this) {
      // isReferencedClass and unreference come from agx.CSBase; referenced classes release an
      // owned handle through unreference, swallowing AccessViolationException, and other classes
      // free it with delete_UnitRefSetVector.
      if(isReferencedClass())
      {
        if (swigCMemOwn && (this.swigCPtr.Handle != IntPtr.Zero))
        {
          // The flag is cleared before the release call, so a repeated Dispose skips the release
          // even if that call threw.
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
          cylaRiaSWIGPINVOKE.delete_UnitRefSetVector(swigCPtr); 
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Starts from an empty native list and adds elements in enumeration order; foreach casts each
    /// one to UnitRef, so an element of another type throws InvalidCastException.
    /// </summary>
    public UnitRefSetVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (UnitRef element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int arrayIndex) {
      // The cast throws InvalidCastException unless array is a UnitRef[]; the copy itself goes
      // through the bounds-checked overload.
      this.CopyTo((UnitRef[])array, arrayIndex);
    }

    object System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          // Only the first thread's object is stored; a racing thread's object is dropped, so
          // every caller locks on the same instance.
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
        // getitem passes ownership flag false to UnitRef, while CopyTo uses getitemcopy, which
        // passes true.
        return getitem(index);
      }
      set {
        setitem(index, value);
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
        throw new ArgumentNullException("array") ;
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // With Count 5 and index 2, count 3 reaches 5 and passes, while count 4 reaches 6 and
      // throws; the destination needs arrayIndex+count slots in the same way.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<UnitRef> System.Collections.Generic.IEnumerable<UnitRef>.GetEnumerator() {
      return new UnitRefSetVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new UnitRefSetVectorEnumerator(this);
    }

    public UnitRefSetVectorEnumerator GetEnumerator() {
      return new UnitRefSetVectorEnumerator(this);
    }

  // Type-safe enumerator
  // Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  // whenever the collection is modified. This has been done for changes in the size of the
  // collection but not when one of the elements of the collection is modified as it is a bit
  // tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class UnitRefSetVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<UnitRef>
  {
    private UnitRefSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public UnitRefSetVectorEnumerator(UnitRefSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Count is captured here; MoveNext and Reset compare against it to detect adds and removals.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public UnitRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // currentObject is cleared whenever MoveNext returns false, so this message is thrown
        // after a normal end as well as after a size change.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (UnitRef)currentObject;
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
      // For a captured size of 3, indices 0, 1 and 2 are visited; an Add during the loop makes
      // Count 4, so the next call returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++; 
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is reset before the size check, so even when this throws the enumerator is
      // back before the first element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Each constructor creates the native list through its own entry point and owns it; a pending
  /// native exception is thrown after the wrapper has been set up.
  /// </summary>
  public UnitRefSetVector() : this(cylaRiaSWIGPINVOKE.new_UnitRefSetVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRefSetVector(UnitRefSetVector other) : this(cylaRiaSWIGPINVOKE.new_UnitRefSetVector__SWIG_1(UnitRefSetVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UnitRefSetVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_UnitRefSetVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Called only by CopyTo; the resulting UnitRef gets ownership flag true.
  /// </summary>
  private UnitRef getitemcopy(int index) {
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRefSetVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private UnitRef getitem(int index) {
    UnitRef ret = new UnitRef(cylaRiaSWIGPINVOKE.UnitRefSetVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, UnitRef val) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_setitem(swigCPtr, index, UnitRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, UnitRef x) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_Insert(swigCPtr, arg0, UnitRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null values argument passes a zero handle through getCPtr.
  /// </summary>
  public void SetRange(int index, UnitRefSetVector values) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_SetRange(swigCPtr, index, UnitRefSetVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(UnitRef x) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_Add(swigCPtr, UnitRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.UnitRefSetVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.UnitRefSetVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
