/*
 * Exposes a native vector of names as a .NET IList<string> and ICollection. Each operation
 * forwards the stored handle to one agxSWIGPINVOKE call, converts strings to and from UTF-8 bytes,
 * and rethrows any exception the native side left pending. The managed collection members (Count,
 * Capacity, CopyTo, the indexer and the enumerator) are built on the private size, capacity,
 * reserve, getitem, getitemcopy and setitem wrappers. The enumerator records Count when it is
 * created and stops moving once the size differs. The ownership flag set at construction decides
 * whether Dispose deletes or unreferences the native vector.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class NameVector : CSBase, IDisposable, ICollection, IList<string> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  // A flag that indicates that C++ object will be deleted after calling Dispose method.

  public NameVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NameVector obj) {
    // A null vector maps to a zero handle; the copy constructor, AddRange, InsertRange and
    // SetRange all pass their argument through here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr){
      swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode(){
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs){
      NameVector p = rhs as NameVector;
      if (System.Object.ReferenceEquals(p, null))
          return base.Equals(rhs);
      // Equality means the same native vector, not the same contents.
      return this.swigCPtr.Handle == p.swigCPtr.Handle;
  }

  public static bool operator == (NameVector o1, NameVector o2) {
      if (System.Object.ReferenceEquals(o1,null))
          return System.Object.ReferenceEquals(o2,null);
      return o1.Equals(o2);
  }

  public static bool operator != (NameVector o1, NameVector o2) {
      return !(o1 == o2);
  }

  ~NameVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Cleared before the release, so a second Dispose or the finalizer releases nothing.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_NameVector(swigCPtr);
        }
      }
      // Zeroed even for non-owning wrappers, so none of them keeps pointing at the native vector.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The parameterless constructor runs first, so the native vector exists before the null check.
  /// foreach casts each element to string, so a non-string element throws InvalidCastException
  /// after the earlier elements have already been added.
  /// </summary>
  public NameVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (string element in c) {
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
  /// Reads go through getitem, while CopyTo reads through getitemcopy.
  /// </summary>
  public string this[int index]  {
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
      // value is int and size() is uint, so both are widened to long: a negative value such as -1
      // is below any size and throws before the uint cast. With 5 elements, Capacity = 3 throws
      // and Capacity = 8 reserves 8.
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

  private object _syncRoot;

  void ICollection.CopyTo(System.Array array, int index) {
    // Only a string[] passes this cast; any other array type throws InvalidCastException.
    this.CopyTo((string[])array, index);
  }

  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores only the first object, so threads racing on first access all get
        // the same sync object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  public void CopyTo(string[] array)
  {
    // Copies every element to the start of array, checked by the full overload below.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(string[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, string[] array, int arrayIndex, int count)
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
    // With Count 4, index 2 and count 3, the sum 5 exceeds 4 and throws; an array of length 10
    // with arrayIndex 8 and count 3 also throws, since 11 > 10.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<string> IEnumerable<string>.GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a NameVector binds to this public method and gets the struct without boxing; the
  /// two interface versions return it boxed.
  /// </summary>
  public NameVectorEnumerator GetEnumerator() {
    return new NameVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct NameVectorEnumerator : IEnumerator, IEnumerator<string>, IDisposable {
    private NameVector collectionRef;
    private int currentIndex;
    private string currentObject;
    /// <summary>
    /// True only after a successful MoveNext; Current refuses to return a value otherwise.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count taken when the enumerator was made; every MoveNext compares the live Count against it.
    /// </summary>
    private int currentSize;

    public NameVectorEnumerator(NameVector collection) {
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
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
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
      // Moves only while the next index is in range and the size is unchanged. For a vector of 2,
      // the calls land on 0 and 1 and the third returns false; if an Add raises the size to 3, the
      // next call returns false instead of moving.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is read once at move time, so Current keeps returning this string even if
        // the slot changes later.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        // currentIndex stays where it was and valid is cleared, so Current after a false MoveNext
        // throws from the valid check, including at the end of the list.
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position and valid are reset before the size check, so the enumerator is rewound even when
      // Reset then throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets position; the collection is left untouched.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.NameVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(string x) {
    agxSWIGPINVOKE.NameVector_Add(swigCPtr, agxSWIG.StringToUtf8Bytes(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count, the Capacity setter and CopyTo all depend on this native size.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.NameVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.NameVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.NameVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NameVector() : this(agxSWIGPINVOKE.new_NameVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NameVector(NameVector other) : this(agxSWIGPINVOKE.new_NameVector__SWIG_1(NameVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count goes straight to native code with no managed range check, unlike the Capacity
  /// setter.
  /// </summary>
  public NameVector(int capacity) : this(agxSWIGPINVOKE.new_NameVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private string getitemcopy(int index) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.NameVector_getitemcopy(swigCPtr, index));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private string getitem(int index) {
    string ret = agxSWIG.Utf8BytesToString(agxSWIGPINVOKE.NameVector_getitem(swigCPtr, index));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, string val) {
    agxSWIGPINVOKE.NameVector_setitem(swigCPtr, index, agxSWIG.StringToUtf8Bytes(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(NameVector values) {
    // A null values argument reaches native code as a zero handle.
    agxSWIGPINVOKE.NameVector_AddRange(swigCPtr, NameVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public NameVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.NameVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null, and a non-zero one is wrapped with ownership, so disposing the
    // result deletes the native range.
    NameVector ret = (cPtr == IntPtr.Zero) ? null : new NameVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, string x) {
    agxSWIGPINVOKE.NameVector_Insert(swigCPtr, index, agxSWIG.StringToUtf8Bytes(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, NameVector values) {
    agxSWIGPINVOKE.NameVector_InsertRange(swigCPtr, index, NameVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.NameVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.NameVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static NameVector Repeat(string value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.NameVector_Repeat(agxSWIG.StringToUtf8Bytes(value), count);
    // As with GetRange, the returned vector owns its native memory.
    NameVector ret = (cPtr == IntPtr.Zero) ? null : new NameVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.NameVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.NameVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, NameVector values) {
    agxSWIGPINVOKE.NameVector_SetRange(swigCPtr, index, NameVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(string value) {
    bool ret = agxSWIGPINVOKE.NameVector_Contains(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(string value) {
    // The index comes straight from the native call without managed translation, and so does
    // LastIndexOf below.
    int ret = agxSWIGPINVOKE.NameVector_IndexOf(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(string value) {
    int ret = agxSWIGPINVOKE.NameVector_LastIndexOf(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(string value) {
    // Reports the native result of removing one matching element.
    bool ret = agxSWIGPINVOKE.NameVector_Remove(swigCPtr, agxSWIG.StringToUtf8Bytes(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
