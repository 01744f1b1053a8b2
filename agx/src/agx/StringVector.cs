/*
 * Presents a native vector of strings, reached through a HandleRef, as a .NET IList<string>. Each
 * member forwards to an agxSWIGPINVOKE entry point, converting strings to and from UTF-8 bytes,
 * and after the call rethrows any exception the native side left pending. swigCMemOwn decides
 * whether Dispose or the finalizer releases the native vector, and the handle is zeroed afterward
 * in every case. Equality and hashing use only the native address, so two wrappers around the same
 * vector compare equal. Enumeration goes through StringVectorEnumerator, which reads items by
 * index and stops once the count differs from the count it saw at its start.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;


#pragma warning disable 1591

namespace agx {
public class StringVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<string>, System.Collections.Generic.ICollection<string> 
 {
  /// <summary>
  /// Handle to the native vector. Dispose zeroes it, and later calls then pass a null pointer to
  /// the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector. Dispose clears it
  /// before releasing, so a second Dispose releases nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object created on first use by ICollection.SyncRoot. Dispose locks on this instead, not
  /// on this object.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Stores the given pointer as is without copying anything. cMemoryOwn decides whether Dispose
  /// later releases it.
  /// </summary>
  public StringVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(StringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds to another native pointer without releasing the old one and without changing
  /// swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Agrees with Equals because both depend only on the native address. Two disposed wrappers both
  /// hash the zero handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two StringVectors are equal when they wrap the same native address, including two disposed
  /// wrappers, which both hold zero. Any other argument goes to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    StringVector rhsObj = rhs as StringVector;
    if (rhsObj!=null)
      return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  /// <summary>
  /// The null check comes first so that Equals is never called on a null left operand. Two nulls
  /// compare equal.
  /// </summary>
  public static bool operator ==(StringVector o1, StringVector o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(StringVector o1, StringVector o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores the flag, so it releases exactly as an
  /// explicit Dispose would.
  /// </summary>
  ~StringVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this so that Dispose and the finalizer cannot release at the same time. Referenced
  /// classes drop their reference through unreference(), and an AccessViolationException from it is
  /// swallowed. Other classes delete the native vector directly. Either way, the handle is zeroed
  /// at the end.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_StringVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  // Type-safe ICollection implementation
  public StringVector(ICollection c) : this() {
    // this() has already created an empty owned native vector. Each element is then appended with
    // Add. Because foreach casts to string, a non-string element throws InvalidCastException
    // partway through the copy.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // Any array that is not a string[] makes this cast throw InvalidCastException.
    this.CopyTo((string[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange keeps only the first object stored, so threads racing here all get the
        // same lock object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
      }
      return _syncRoot;
    }
  }

  public bool IsFixedSize
  {
    get {
      return false;
    }
  }

  public bool IsReadOnly
  {
    get {
      return false;
    }
  }

  public string this[int index]
  {
    get {
      return getitem(index);
    }
    set
    {
      setitem(index, value);
    }
  }

  public int Capacity
  {
    get {
      return (int)capacity();
    }
    set {
      // Capacity may not fall below the current count. With five items, setting 3 throws, and
      // setting 10 reserves room for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count
  {
    get {
      // size() is unsigned and is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized
  {
    get {
      return false;
    }
  }

  public void CopyTo(string[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is written. With Count 5, index 3 and count 3, the
  /// range ends at 6, which is past 5, so it throws. Each element costs one native getitemcopy
  /// call.
  /// </summary>
  public void CopyTo(int index, string[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct lets foreach over a StringVector avoid boxing. The two interface versions
  /// box it.
  /// </summary>
  public StringVectorEnumerator GetEnumerator() {
    return new StringVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct StringVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<string>
  {
    private StringVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning MoveNext has not been called.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the item read by the last MoveNext, so Current makes no native call.
    /// </summary>
    private object currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at construction. MoveNext and Reset compare against it to detect a change in
    /// size.
    /// </summary>
    private int currentSize;

    public StringVectorEnumerator(StringVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public string Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Throws once currentIndex is past the last index captured in currentSize.
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (string)currentObject;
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
      // Advances only while the next index is in range and the count still matches the snapshot.
      // For example, an Add during enumeration makes the next MoveNext return false instead of
      // throwing.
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

    public void Reset() {
      // Rewinds first, so the position is reset even when the size check below throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only rewinds. The enumerator holds no native resource of its own.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.StringVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string x) {
    // The string crosses to the native side as UTF-8 bytes from agxSWIG.StringToUtf8Bytes.
    agxSWIGPINVOKE.StringVector_Add(swigCPtr, agxSWIG.StringToUtf8Bytes(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private native accessors. Count, Capacity and the CopyTo checks are built on size, capacity
  /// and reserve.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.StringVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.StringVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.StringVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new native vector is owned by this wrapper. The pending-exception check runs only after
  /// the wrapper has been built.
  /// </summary>
  public StringVector() : this(agxSWIGPINVOKE.new_StringVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// getCPtr turns a null other into a zero pointer for the native constructor.
  /// </summary>
  public StringVector(StringVector other) : this(agxSWIGPINVOKE.new_StringVector__SWIG_1(StringVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector(int capacity) : this(agxSWIGPINVOKE.new_StringVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. The indexer uses getitem instead. Both decode the native UTF-8 bytes into a
  /// string.
  /// </summary>
  private string getitemcopy(int index) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.StringVector_getitemcopy(swigCPtr, index));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.StringVector_getitem(swigCPtr, index));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    agxSWIGPINVOKE.StringVector_setitem(swigCPtr, index, agxSWIG.StringToUtf8Bytes(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StringVector values) {
    // The other vector is passed by handle, and a null values argument becomes a zero pointer.
    agxSWIGPINVOKE.StringVector_AddRange(swigCPtr, StringVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.StringVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing it deletes the native range. A
    // null native pointer yields null rather than an empty vector.
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index and x are passed unchecked; any range error comes back as a pending native exception.
  /// </summary>
  public void Insert(int index, string x) {
    agxSWIGPINVOKE.StringVector_Insert(swigCPtr, index, agxSWIG.StringToUtf8Bytes(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StringVector values) {
    agxSWIGPINVOKE.StringVector_InsertRange(swigCPtr, index, StringVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.StringVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with RemoveAt, no range checking happens on the managed side.
  /// </summary>
  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.StringVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StringVector Repeat(string value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.StringVector_Repeat(agxSWIG.StringToUtf8Bytes(value), count);
    // As with GetRange, the returned wrapper owns the native vector, and a null native
    // pointer gives null.
    StringVector ret = (cPtr == IntPtr.Zero) ? null : new StringVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.StringVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.StringVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StringVector values) {
    agxSWIGPINVOKE.StringVector_SetRange(swigCPtr, index, StringVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove each send the value as UTF-8 bytes and return the
  /// native result unchanged.
  /// </summary>
  public bool Contains(string value) {
    bool ret = agxSWIGPINVOKE.StringVector_Contains(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    int ret = agxSWIGPINVOKE.StringVector_IndexOf(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(string value) {
    int ret = agxSWIGPINVOKE.StringVector_LastIndexOf(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string value) {
    bool ret = agxSWIGPINVOKE.StringVector_Remove(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
#pragma warning restore 1591
