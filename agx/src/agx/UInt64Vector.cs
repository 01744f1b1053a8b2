/*
 * Wraps a native vector of unsigned 64-bit integers, reached through the handle in swigCPtr, and
 * exposes it as a .NET list. Every list operation is forwarded to an agxSWIGPINVOKE call, and any
 * exception the native side left pending is then rethrown in managed code. The swigCMemOwn flag
 * decides whether Dispose or the finalizer releases the native vector. Equality and hashing follow
 * the native address, not the contents. UInt64VectorEnumerator reads elements by index through the
 * indexer and stops once the element count differs from the count taken when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class UInt64Vector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<ulong>, System.Collections.Generic.ICollection<ulong>, System.Collections.Generic.IEnumerable<ulong>
 {
  /// <summary>
  /// Handle to the native vector. Dispose resets it to a zero handle, so later native calls receive
  /// a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector. It is cleared before the release, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object that ICollection.SyncRoot creates on first use.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper takes over releasing
  /// it.
  /// </summary>
  public UInt64Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call hands it a null
  /// pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(UInt64Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers over the same vector share a hash
  /// code.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are different
  /// managed objects. Vectors with equal contents at different addresses are not equal.
  /// </summary>
  public override bool Equals(Object rhs) {
    UInt64Vector p = rhs as UInt64Vector;
    if (p != (UInt64Vector)null) {
        return (swigCPtr.Handle == p.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// Object.Equals handles a null on either side before calling the Equals override, so comparing
  /// with null does not throw.
  /// </summary>
  public static bool operator ==(UInt64Vector o1, UInt64Vector o2) { return Object.Equals(o1, o2); }
  public static bool operator !=(UInt64Vector o1, UInt64Vector o2) { return !Object.Equals(o1, o2); }


  /// <summary>
  /// The finalizer passes false; the release path in this class does not look at the flag.
  /// </summary>
  ~UInt64Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper so two concurrent calls cannot both see swigCMemOwn as true.
  /// When isReferencedClass reports true, the object is released through unreference and an
  /// AccessViolationException is ignored; otherwise delete_UInt64Vector frees it. Either way the
  /// handle is zeroed, so a second Dispose finds nothing to release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_UInt64Vector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


    /// <summary>
    /// Chains to the parameterless constructor to create an empty native vector, then appends each
    /// element with one native Add call. An element that is not a ulong makes the foreach cast
    /// throw InvalidCastException. A null collection throws ArgumentNullException only after the
    /// empty native vector already exists.
    /// </summary>
    public UInt64Vector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ulong element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// The cast needs a ulong[]; any other array type throws InvalidCastException before anything
    /// is copied.
    /// </summary>
    void System.Collections.ICollection.CopyTo(Array array, int index) {
      this.CopyTo((ulong[])array, index);
    }

    object System.Collections.ICollection.SyncRoot
    {
      get {
        // CompareExchange installs the new object only if the field is still null, so racing
        // threads all end up returning the same lock object.
        if (this._syncRoot == null) {
 System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
        }
        return this._syncRoot;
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

    public ulong this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects values below the current Count. The int-to-uint comparison is done in
    /// long, so any negative value also throws: -1 &lt; 0 for an empty vector. Accepted values are
    /// passed to reserve.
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

    public void CopyTo(ulong[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ulong[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before any element is copied, so a failing call leaves array unchanged. For
    /// example, index 2 with count 3 on a vector of 4 gives 2+3 = 5 &gt; 4 and throws
    /// ArgumentException, while a count of 0 copies nothing. Each element is fetched with its own
    /// native getitemcopy call.
    /// </summary>
    public void CopyTo(int index, ulong[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<ulong> System.Collections.Generic.IEnumerable<ulong>.GetEnumerator() {
      return new UInt64VectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new UInt64VectorEnumerator(this);
    }

    public UInt64VectorEnumerator GetEnumerator() {
      return new UInt64VectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class UInt64VectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ulong>, IDisposable
   {
    /// <summary>
    /// The vector being enumerated, held by reference, so changes made during enumeration are
    /// visible here.
    /// </summary>
    private UInt64Vector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext; otherwise the position of the last element read.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Boxed value of the element at currentIndex, or null when no valid element is cached; Current
    /// throws on null.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction. MoveNext compares against it to detect elements added or
    /// removed.
    /// </summary>
    private int currentSize;

    public UInt64VectorEnumerator(UInt64Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ulong Current
     {
      get {
        // Checks run in order: not started, past the end, then no cached value, which a MoveNext
        // returning false leaves behind.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ulong)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current
     {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and the count still equals the one captured
    /// at creation. With 3 elements, calls read indices 0, 1 and 2, and the fourth returns false.
    /// If an Add raises the count to 4 midway, the next call returns false. A false result clears
    /// the cached value.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds to before the first element, but throws if the count changed since creation; the
    /// rewind has already happened by the time it throws.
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
    /// As with every native call below, the pending-exception check afterwards turns an error
    /// raised during the native call into a managed exception thrown here.
    /// </summary>
    public void Clear() {
      agxSWIGPINVOKE.UInt64Vector_Clear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(ulong x) {
      agxSWIGPINVOKE.UInt64Vector_Add(swigCPtr, x);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  private uint size() {
    uint ret = agxSWIGPINVOKE.UInt64Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.UInt64Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.UInt64Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64Vector() : this(agxSWIGPINVOKE.new_UInt64Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64Vector(UInt64Vector other) : this(agxSWIGPINVOKE.new_UInt64Vector__SWIG_1(UInt64Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64Vector(int capacity) : this(agxSWIGPINVOKE.new_UInt64Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; the indexer goes through getitem instead.
  /// </summary>
  private ulong getitemcopy(int index) {
    ulong ret = agxSWIGPINVOKE.UInt64Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ulong getitem(int index) {
    ulong ret = agxSWIGPINVOKE.UInt64Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ulong val) {
    agxSWIGPINVOKE.UInt64Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UInt64Vector values) {
    agxSWIGPINVOKE.UInt64Vector_AddRange(swigCPtr, UInt64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt64Vector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UInt64Vector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null. Otherwise the new wrapper owns the returned vector and frees it
    // on Dispose. The wrapper is created before the pending-exception check.
    UInt64Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ulong x) {
    agxSWIGPINVOKE.UInt64Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UInt64Vector values) {
    agxSWIGPINVOKE.UInt64Vector_InsertRange(swigCPtr, index, UInt64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.UInt64Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.UInt64Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UInt64Vector Repeat(ulong value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UInt64Vector_Repeat(value, count);
    // Same ownership rule as GetRange: the returned wrapper owns the native vector.
    UInt64Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt64Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.UInt64Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.UInt64Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UInt64Vector values) {
    agxSWIGPINVOKE.UInt64Vector_SetRange(swigCPtr, index, UInt64Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ulong value) {
    bool ret = agxSWIGPINVOKE.UInt64Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ulong value) {
    int ret = agxSWIGPINVOKE.UInt64Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ulong value) {
    int ret = agxSWIGPINVOKE.UInt64Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ulong value) {
    bool ret = agxSWIGPINVOKE.UInt64Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A false result is turned into an ArgumentException by Set; GetVector plays the same role for
  /// Get.
  /// </summary>
  private bool SetVector(ulong[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.UInt64Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(ulong[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.UInt64Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// A null array throws NullReferenceException on data.Length before any native call; a false
    /// SetVector result throws ArgumentException, as in Get.
    /// </summary>
    public void Set(ulong[] data) {
       if (this.SetVector(data, data.Length) == false)
          throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}",data.Length,Count));
    }
    /// <summary>
    /// Fills data from the native vector. A null array or a false result behaves as in Set, and the
    /// message is built from data.Length and the current Count.
    /// </summary>
    public void Get(ulong[] data) {
       if (this.GetVector(data, data.Length) == false)
          throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}",data.Length,Count));
    }

}

}
