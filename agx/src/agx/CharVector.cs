/*
 * Presents a native vector of char as a .NET list, implementing IList<char>, ICollection and their
 * enumerables on top of native calls for size, capacity, element access, insertion and removal.
 * Managed checks guard CopyTo and the Capacity setter, while index and range errors in other calls
 * come from the native side as pending exceptions rethrown after each call. Enumeration uses a
 * struct enumerator that snapshots the element count and stops once that count changes. Owned
 * vectors are released on the first Dispose or finalization; borrowed ones are left alone.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class CharVector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<char>, System.Collections.Generic.ICollection<char>, System.Collections.Generic.IEnumerable<char> {
  /// <summary>
  /// Hide the CSBase fields of the same names; _syncRoot stays null until ICollection.SyncRoot is
  /// first read.
  /// </summary>
  private new HandleRef swigCPtr;
  protected new bool swigCMemOwn;
  private object _syncRoot;

  public CharVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CharVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Equality and hashing use the native address, so two wrappers of one native vector are equal;
  /// element contents are never compared.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is CharVector) {
      CharVector arg = rhs as CharVector;
      if (arg == (CharVector)null)
        return false;
      return swigCPtr.Handle == arg.swigCPtr.Handle;
    } else
      return base.Equals(rhs);
  }

  public static bool operator ==(CharVector o1, CharVector o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(CharVector o1, CharVector o2) {
    return !(o1 == o2);
  }

  ~CharVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before delete_CharVector or unreference runs, so a second call from
  /// Dispose or the finalizer releases nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {
            // Object is being double deleted, mostly because of it is
            // released as positional parameter.
            // Supress error on happily negative.
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_CharVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() creates the empty native vector before the null check, then each element is appended
  /// with Add; foreach casts every element to char, so a collection holding anything else throws
  /// InvalidCastException when that element is reached.
  /// </summary>
  public CharVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (char element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast requires a char[]; any other array type throws InvalidCastException before anything
    // is copied.
    CopyTo((char[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange installs the new object only while _syncRoot is still null, so threads
        // racing on the first read all get the same lock object.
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

  /// <summary>
  /// Reads go through getitem and writes through setitem; index checking is left to the native
  /// side.
  /// </summary>
  public char this[int index]  {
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
      // Shrinking below the element count is refused: with Count 5, setting 3 throws and setting
      // 10 calls reserve(10).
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

  public void CopyTo(char[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(char[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, char[] array, int arrayIndex, int count)
  { 
    // All arguments are checked before any element is copied, so a failed call leaves array
    // untouched. Example: with Count 4, index 2 and count 3 give 5 > 4 and throw; index 1, count 3
    // and arrayIndex 0 into a 3-slot array copy elements 1 to 3 into slots 0 to 2.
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

  System.Collections.Generic.IEnumerator<char> System.Collections.Generic.IEnumerable<char>.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over a CharVector avoid boxing; the interface versions
  /// return a boxed copy.
  /// </summary>
  public CharVectorEnumerator GetEnumerator() {
    return new CharVectorEnumerator(this);
  }

  /// <summary>
  /// As a struct, each copy of an enumerator keeps and advances its own position independently.
  /// </summary>
  public struct CharVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<char> {
    private CharVector collectionRef;
    private int currentIndex;
    private char currentObject;
    private bool valid;
    private int currentSize;

    public CharVectorEnumerator(CharVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = (char)0;
      valid = false;
      // currentSize is the count at creation; any later difference from Count is treated as a
      // modification.
      currentSize = collectionRef.Count;
    }

    public char Current {
      get {
        // Throws before the first MoveNext and after any MoveNext that returned false, since valid
        // is then false.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Advances only while another element exists and the count still equals the snapshot. With 2
      // elements, calls return true, true, then false, and the index stays at 1. Only the count is
      // compared, so replacing an element through the indexer is not detected and the new value is
      // read.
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

    public void Reset() {
      // The position is reset before the count check, so even when this throws the enumerator is
      // back before the first element.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only returns the enumerator to its not-started state; no native resource is involved.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.CharVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(char x) {
    agxSWIGPINVOKE.CharVector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.CharVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.CharVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.CharVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector() : this(agxSWIGPINVOKE.new_CharVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector(CharVector other) : this(agxSWIGPINVOKE.new_CharVector__SWIG_1(CharVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector(int capacity) : this(agxSWIGPINVOKE.new_CharVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CopyTo reads through getitemcopy while the indexer uses getitem; both hand back the char by
  /// value.
  /// </summary>
  private char getitemcopy(int index) {
    char ret = agxSWIGPINVOKE.CharVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private char getitem(int index) {
    char ret = agxSWIGPINVOKE.CharVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, char val) {
    agxSWIGPINVOKE.CharVector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed as a native pointer; a null values becomes a zero handle and its handling is
  /// up to the native side.
  /// </summary>
  public void AddRange(CharVector values) {
    agxSWIGPINVOKE.CharVector_AddRange(swigCPtr, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CharVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.CharVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing it frees the native range. A
    // zero pointer yields null.
    CharVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, char x) {
    agxSWIGPINVOKE.CharVector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CharVector values) {
    agxSWIGPINVOKE.CharVector_InsertRange(swigCPtr, index, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.CharVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.CharVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CharVector Repeat(char value, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.CharVector_Repeat(value, count);
    // As in GetRange, the returned vector is owned by its wrapper, and a zero pointer yields
    // null.
    CharVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CharVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.CharVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.CharVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CharVector values) {
    agxSWIGPINVOKE.CharVector_SetRange(swigCPtr, index, CharVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(char value) {
    bool ret = agxSWIGPINVOKE.CharVector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged; LastIndexOf and Remove likewise pass the native result
  /// straight through.
  /// </summary>
  public int IndexOf(char value) {
    int ret = agxSWIGPINVOKE.CharVector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(char value) {
    int ret = agxSWIGPINVOKE.CharVector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(char value) {
    bool ret = agxSWIGPINVOKE.CharVector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
