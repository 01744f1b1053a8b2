/*
 * Provides a growable list of CurveRef items stored natively, exposed through the .NET ICollection
 * and IEnumerable<CurveRef> interfaces. Equality and hashing use the vector's own native pointer.
 * Indexer reads return non-owning CurveRef wrappers that refer to the element in place, while
 * CopyTo fills arrays with owning copies that remain independent of the vector. The nested
 * enumerator records the element count when it is created and stops as soon as that count changes.
 * Size, capacity and reserve stay private and are reached only through Count and Capacity.
 */
namespace weldaVia {

using global::System;
using global::System.Runtime.InteropServices;

public class CurveRefVector : agx.CSBase, IDisposable, global::System.Collections.ICollection , global::System.Collections.Generic.IEnumerable<CurveRef> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created lock object returned by ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  public CurveRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CurveRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr );
  }

  public override int GetHashCode() {
    // Uses the vector's own handle, unlike CurveRef, which hashes the curve it points at.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs as CurveRefVector != null)
      return this.swigCPtr.Handle == (rhs as CurveRefVector).swigCPtr.Handle;
    else    
      return base.Equals(rhs);
  }

  public static bool operator==(CurveRefVector o1, CurveRefVector o2)
  {
    return (object) o1 == null ? (object) o2 == null : o1.Equals((object) o2);
  }

  public static bool operator!=(CurveRefVector o1, CurveRefVector o2)
  {
    return !(o1 == o2);
  }

  ~CurveRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rules as CurveRef: under a lock on this object, it either unreferences or deletes
  /// only when it owns a non-zero handle, then zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {unreference();} catch(AccessViolationException) {}
        }
      } else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        weldaViaSWIGPINVOKE.delete_CurveRefVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the empty constructor and then adds each element; an element that is not a CurveRef
  /// fails the foreach cast with InvalidCastException.
  /// </summary>
  public CurveRefVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CurveRef element in c) {
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(Array array, int index)
  {
    // The array must be a CurveRef[]; any other array type fails the cast with
    // InvalidCastException.
    CopyTo((CurveRef[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot
  {
    get
    {
      // CompareExchange installs a new object only if the field is still null, so threads that
      // race on first access all return the same instance.
      if (_syncRoot == null)
      global::System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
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

  /// <summary>
  /// Reads return a non-owning wrapper over the stored element, so the wrapper is valid only while
  /// that element stays in the vector.
  /// </summary>
  public CurveRef this[int index]  
  {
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
      // Compared as long against the unsigned size; any negative value, or a value below Count
      // (for example 2 when Count is 3), throws ArgumentOutOfRangeException instead of reaching
      // reserve.
      if (value < (long)size())
	throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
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

  public void CopyTo(CurveRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CurveRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, CurveRef[] array, int arrayIndex, int count)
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
    // Checks both ranges, e.g. Count 5, index 3, count 3 gives 6 > 5 and throws, before any
    // element is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  global::System.Collections.Generic.IEnumerator<CurveRef> global::System.Collections.Generic.IEnumerable<CurveRef>.GetEnumerator() {
    return new CurveRefVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new CurveRefVectorEnumerator(this);
  }

  public CurveRefVectorEnumerator GetEnumerator() {
    return new CurveRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct CurveRefVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<CurveRef>
  {
    /// <summary>
    /// The enumerator is a struct, so copying it copies its position as well.
    /// </summary>
    private CurveRefVector collectionRef;
    private int currentIndex;
    private CurveRef currentObject;
    private bool valid;
    /// <summary>
    /// Element count recorded at construction; any later change in Count ends the enumeration.
    /// </summary>
    private int currentSize;

    public CurveRefVectorEnumerator(CurveRefVector collection) {
      collectionRef = collection;    
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    public CurveRef Current
    {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // After MoveNext returns false, valid is false, so Current throws here instead of
        // returning a stale element.
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return (CurveRef)currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while a next index exists and the count still matches the recorded one; e.g.
      // if Count drops from 4 to 3, this returns false and Current throws.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Elements come from the indexer, so each Current is a non-owning view of the element
        // stored in the vector.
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
      // The position is reset first, so even when the count check throws, the enumerator is back
      // before the first element.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the enumerator's own state; the vector is neither disposed nor changed.
        currentIndex = -1;
        valid = false;
    }
  }

  public CurveRefVector() : this(weldaViaSWIGPINVOKE.new_CurveRefVector__SWIG_0(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CurveRefVector(CurveRefVector other) : this(weldaViaSWIGPINVOKE.new_CurveRefVector__SWIG_1(CurveRefVector.getCPtr(other)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pre-sizes the native storage; the count still starts empty, as with the default constructor.
  /// </summary>
  public CurveRefVector(int capacity) : this(weldaViaSWIGPINVOKE.new_CurveRefVector__SWIG_2(capacity), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private CurveRef getitemcopy(int index) {
    // Owning copy of the element; CopyTo relies on it so that array entries do not depend on the
    // vector.
    CurveRef ret = new CurveRef(weldaViaSWIGPINVOKE.CurveRefVector_getitemcopy(swigCPtr, index), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private CurveRef getitem(int index) {
    // Non-owning wrapper over the element in place; the indexer and the enumerator both read
    // through it.
    CurveRef ret = new CurveRef(weldaViaSWIGPINVOKE.CurveRefVector_getitem(swigCPtr, index), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, CurveRef val) {
    // A null value is passed as a zero handle.
    weldaViaSWIGPINVOKE.CurveRefVector_setitem(swigCPtr, index, CurveRef.getCPtr(val));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CurveRefVector values) {
    weldaViaSWIGPINVOKE.CurveRefVector_AddRange(swigCPtr, CurveRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped with ownership true, so disposing it releases the native vector. Repeat
  /// does the same.
  /// </summary>
  public CurveRefVector GetRange(int index, int count) {
    // A zero native pointer yields null instead of a wrapper.
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRefVector_GetRange(swigCPtr, index, count);
    CurveRefVector ret = (cPtr == IntPtr.Zero) ? null : new CurveRefVector(cPtr, true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CurveRef x) {
    weldaViaSWIGPINVOKE.CurveRefVector_Insert(swigCPtr, index, CurveRef.getCPtr(x));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CurveRefVector values) {
    weldaViaSWIGPINVOKE.CurveRefVector_InsertRange(swigCPtr, index, CurveRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    weldaViaSWIGPINVOKE.CurveRefVector_RemoveAt(swigCPtr, index);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    weldaViaSWIGPINVOKE.CurveRefVector_RemoveRange(swigCPtr, index, count);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CurveRefVector Repeat(CurveRef value, int count) {
    IntPtr cPtr = weldaViaSWIGPINVOKE.CurveRefVector_Repeat(CurveRef.getCPtr(value), count);
    // Builds a new vector holding count entries of value, or returns null when the native side
    // returns a zero pointer.
    CurveRefVector ret = (cPtr == IntPtr.Zero) ? null : new CurveRefVector(cPtr, true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    weldaViaSWIGPINVOKE.CurveRefVector_Reverse__SWIG_0(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    weldaViaSWIGPINVOKE.CurveRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CurveRefVector values) {
    weldaViaSWIGPINVOKE.CurveRefVector_SetRange(swigCPtr, index, CurveRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    weldaViaSWIGPINVOKE.CurveRefVector_Clear(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(CurveRef x) {
    weldaViaSWIGPINVOKE.CurveRefVector_Add(swigCPtr, CurveRef.getCPtr(x));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = weldaViaSWIGPINVOKE.CurveRefVector_size(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = weldaViaSWIGPINVOKE.CurveRefVector_capacity(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    // Only reached through the Capacity setter, which has already checked that n is not below the
    // current size.
    weldaViaSWIGPINVOKE.CurveRefVector_reserve(swigCPtr, n);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
