namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Managed list interface over a native growable vector of uint; all storage lives on the native
/// side.
/// </summary>
public class UInt32Vector : CSBase, IDisposable, ICollection, IEnumerable, IList<uint> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// With cMemoryOwn false the native vector is borrowed and is never deleted by this wrapper.
  /// </summary>
  public UInt32Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UInt32Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Hash follows the native address to match Equals, which compares native pointers and not
  /// contents.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
  public override bool Equals(object rhs) {
    UInt32Vector o = rhs as UInt32Vector;
    if (o == null)
        return base.Equals(rhs);
    // Two vectors holding the same values but at different native addresses are not equal.
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }
  public static bool operator ==(UInt32Vector o1, UInt32Vector o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator !=(UInt32Vector o1, UInt32Vector o2) {
    return !(o1 == o2);
  }

  ~UInt32Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
              unreference();
          } catch (System.AccessViolationException)
          {}
        }
      }
      else
      {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Owned vectors are deleted exactly once; ownership is cleared first so a second Dispose
          // does nothing.
          agxSWIGPINVOKE.delete_UInt32Vector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Initializes a new instance of the UInt32Vector class containing elements copied from the specified collection.
  /// </summary>
  /// <param name="c">The collection whose elements are copied to the new list.</param>
  public UInt32Vector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // Elements are appended one at a time, each element costing a native call; a non-uint element
    // fails the cast.
    foreach (uint element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException for any array that is not uint[].
    CopyTo((uint[])array, index);
  }
  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // Only the first thread's object is stored, so every caller sees the same lock object even
        // under a race.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
      }
      return _syncRoot;
    }
  }

/// <summary>
/// Gets a value indicating whether the UInt32Vector has a fixed size.
/// </summary>
  public bool IsFixedSize {
    get {
      return false;
    }
  }

/// <summary>
/// Gets a value indicating whether the UInt32Vector is read-only.
/// </summary>
  public bool IsReadOnly {
    get {
      return false;
    }
  }

/// <summary>
/// Gets or sets the element at the specified index.
/// </summary>
  public uint this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

/// <summary>
/// Gets or sets the number of elements this UInt32Vector can contain.
/// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Capacity below the current count is rejected; raising it only reserves native space and
      // does not change Count.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

/// <summary>
/// Gets the number of elements contained in the UInt32Vector.
/// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

/// <summary>
/// Gets a value indicating whether access to the collection is synchronized (thread-safe).
/// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

/// <summary>
/// Copies the entire UInt32Vector to a compatible one-dimensional array, starting at the beginning of the target array.
/// </summary>
/// <param name="array">The one-dimensional Array that is the destination of the elements copied from UInt32Vector. The Array must have zero-based indexing.</param>
  public void CopyTo(uint[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

/// <summary>
/// Copies the entire UInt32Vector to a compatible one-dimensional array, starting at the specified index of the target array.
/// </summary>
/// <param name="array">The one-dimensional Array that is the destination of the elements copied from UInt32Vector. The Array must have zero-based indexing.</param>
/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
  public void CopyTo(uint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

/// <summary>
/// Copies a range of elements from the UInt32Vector to a compatible one-dimensional array, starting at the specified index of the target array.
/// </summary>
/// <param name="index">The zero-based index in the source UInt32Vector at which copying begins.</param>
/// <param name="array">The one-dimensional Array that is the destination of the elements copied from UInt32Vector. The Array must have zero-based indexing.</param>
/// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
/// <param name="count">The number of elements to copy.</param>
  public void CopyTo(int index, uint[] array, int arrayIndex, int count)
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
    // Range check before copying so a bad request copies nothing. Example: Count 5, index 3, count
    // 3 gives 6, which is too large.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }
  IEnumerator<uint> IEnumerable<uint>.GetEnumerator() {
    return new UInt32VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new UInt32VectorEnumerator(this);
  }

  public UInt32VectorEnumerator GetEnumerator() {
    return new UInt32VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// <summary>
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public sealed class UInt32VectorEnumerator : IEnumerator, IEnumerator<uint>, IDisposable
  {
    private UInt32Vector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    /// <summary>
    /// Get the current element in the enumeration.
    /// </summary>
    /// <returns>The current element in the enumeration.</returns>
    public uint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // With currentSize 3, indexes 0 to 2 are valid and 3 means the enumeration is finished.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // MoveNext clears currentObject when it fails, so reading Current afterwards reports a
        // modified collection.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (uint)currentObject;
      }
    }

    /// <summary>
    /// Get the current element in the enumeration.
    /// </summary>
    /// <returns>The current element in the enumeration.</returns>
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances the enumerator to the next element in the enumeration.
    /// </summary>
    /// <returns>true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the enumeration.</returns>
    /// <exception cref="InvalidOperationException">The collection was modified after the enumerator was created.</exception>
    public bool MoveNext() {
      int size = collectionRef.Count;
      // A size change since creation makes this return false rather than throw, ending the loop
      // early.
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
    /// Sets the enumerator to its initial position, which is before the first element in the collection.
    /// </summary>
    /// <exception cref="InvalidOperationException">The collection was modified after the enumerator was created.</exception>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Reset returns to the start first and only then throws, so the enumerator is already
      // rewound when a size change is reported.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    public UInt32VectorEnumerator(UInt32Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
  }

/// <summary>
/// Removes all elements from the UInt32Vector.
/// </summary>
  public void Clear() {
    agxSWIGPINVOKE.UInt32Vector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Adds an element to the end of the UInt32Vector.
/// </summary>
/// <param name="x">The element to be added to the end of the UInt32Vector.</param>
  public void Add(uint x) {
    agxSWIGPINVOKE.UInt32Vector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.UInt32Vector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.UInt32Vector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.UInt32Vector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt32Vector() : this(agxSWIGPINVOKE.new_UInt32Vector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt32Vector(UInt32Vector other) : this(agxSWIGPINVOKE.new_UInt32Vector__SWIG_1(UInt32Vector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt32Vector(int capacity) : this(agxSWIGPINVOKE.new_UInt32Vector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint getitemcopy(int index) {
    uint ret = agxSWIGPINVOKE.UInt32Vector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = agxSWIGPINVOKE.UInt32Vector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, uint val) {
    agxSWIGPINVOKE.UInt32Vector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UInt32Vector values) {
    agxSWIGPINVOKE.UInt32Vector_AddRange(swigCPtr, UInt32Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public UInt32Vector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UInt32Vector_GetRange(swigCPtr, index, count);
    // A null native result becomes a null wrapper; otherwise the new vector is owned and freed by
    // the caller.
    UInt32Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt32Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, uint x) {
    agxSWIGPINVOKE.UInt32Vector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UInt32Vector values) {
    agxSWIGPINVOKE.UInt32Vector_InsertRange(swigCPtr, index, UInt32Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.UInt32Vector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.UInt32Vector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UInt32Vector Repeat(uint value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.UInt32Vector_Repeat(value, count);
    // The returned vector owns its native storage like GetRange's.
    UInt32Vector ret = (cPtr == IntPtr.Zero) ? null : new UInt32Vector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.UInt32Vector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.UInt32Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UInt32Vector values) {
    agxSWIGPINVOKE.UInt32Vector_SetRange(swigCPtr, index, UInt32Vector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(uint value) {
    bool ret = agxSWIGPINVOKE.UInt32Vector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(uint value) {
    int ret = agxSWIGPINVOKE.UInt32Vector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(uint value) {
    int ret = agxSWIGPINVOKE.UInt32Vector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(uint value) {
    bool ret = agxSWIGPINVOKE.UInt32Vector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool SetVector(uint[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.UInt32Vector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(uint[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.UInt32Vector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Set the supplied array of uints into the native array
  /// Fail if the number of matching
  /// elements in both the arrays are not the same size.
  /// </summary>
  public void Set(uint[] data)
  {
    // A failed native copy is reported as ArgumentException carrying both lengths; a null array
    // throws NullReferenceException.
    if ( !SetVector(data, data.Length) )
      throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, Count));
  }

  /// <summary>
  /// Copy all of the native array into the specified array of uints.
  /// Fail if the number of matching
  /// elements in both the arrays are not the same size.
  /// </summary>
  /// <exception cref="System.ArgumentException" />
  public void Get(uint[] data)
  {
    // As in Set, a failed native copy is reported as ArgumentException carrying both lengths.
    if ( !GetVector(data, data.Length) )
      throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, Count));
  }
}

}
