/*
 * Presents a native vector of Emitter.DistributionModel objects to .NET code as an IList, where
 * every list operation is forwarded to a native function through agxSWIGPINVOKE. The class holds
 * only a handle to the native vector and a flag saying whether this wrapper must release it. After
 * each native call it raises, as a managed exception, any error that the native side has left
 * pending. Element reads return wrappers that do not own their native objects. The nested
 * enumerator records the element count when it is created and stops once that count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

namespace agx {

/// <summary>
/// Equality, hashing and disposal all work on the native address held in swigCPtr, not on the
/// contents of the vector.
/// </summary>
public class DistributionModelVector : CSBase, IDisposable, ICollection , IList<Emitter.DistributionModel>{
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of each native call that receives it;
  /// Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native vector; Dispose clears it before releasing, so a second
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first use by the ICollection.SyncRoot getter.
  /// </summary>
  private object _syncRoot = null;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether this wrapper's Dispose releases
  /// it.
  /// </summary>
  public DistributionModelVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native functions receive a null pointer instead of a
  /// managed null reference.
  /// </summary>
  public static HandleRef getCPtr(DistributionModelVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces the handle without releasing the previous native object and without changing
  /// swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals so that wrappers sharing one native vector hash
  /// alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrapper objects are equal when they hold the same native address; any other
  /// object type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    DistributionModelVector n = rhs as DistributionModelVector;
    if ((object)n != null)
      return (this.swigCPtr.Handle == n.swigCPtr.Handle);
    return base.Equals (rhs);
  }

  public static bool operator == (DistributionModelVector o1, DistributionModelVector o2) {
    // The casts to object avoid calling this operator again, which would recurse without end.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals (o2);
  }

  public static bool operator != (DistributionModelVector o1, DistributionModelVector o2) {
    return !(o1 == o2);
  }
  ~DistributionModelVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so the finalizer and an explicit Dispose cannot release the
  /// native vector twice. A wrapper that does not own its vector, or already holds a zero handle,
  /// releases nothing, but its handle is still set to zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              // Any AccessViolationException raised by unreference is caught here, so Dispose
              // still reaches the handle reset below.
              unreference();
            }
            catch (AccessViolationException) {
            }
          }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_DistributionModelVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

/// <summary>
/// Starts from an empty native vector created by the parameterless constructor and adds the
/// elements one at a time. The foreach casts each element, so an element of another type throws
/// InvalidCastException after the earlier elements have already been added.
/// </summary>
public DistributionModelVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Emitter.DistributionModel element in c) {
      this.Add(element);
    }
}

void System.Collections.ICollection.CopyTo(Array array, int index) {
    // An array that is not an Emitter.DistributionModel[] fails this cast with
    // InvalidCastException.
    this.CopyTo((Emitter.DistributionModel[])array, index);
}

  object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so callers that
        // race on first use all get the same lock object.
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
  /// Index range checking is left to the native side; a bad index surfaces as the pending exception
  /// that getitem or setitem rethrows.
  /// </summary>
  public Emitter.DistributionModel this[int index]  {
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
    // Capacity cannot be set below Count. With Count 5, setting 3 throws, while setting 10
    // reserves room for 10 elements.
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

  public void CopyTo(Emitter.DistributionModel[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Emitter.DistributionModel[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements starting at index into array starting at arrayIndex. With Count 4, index
  /// 1 and count 3, items 1 to 3 fill array[arrayIndex] to array[arrayIndex+2]; index 2 with count
  /// 3 gives 5, which exceeds Count 4 and throws. Each element is read with getitemcopy.
  /// </summary>
  public void CopyTo(int index, Emitter.DistributionModel[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<Emitter.DistributionModel> System.Collections.Generic.IEnumerable<Emitter.DistributionModel>.GetEnumerator() {
    return new DistributionModelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DistributionModelVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach use this method directly, so it avoids boxing the
  /// enumerator.
  /// </summary>
  public DistributionModelVectorEnumerator GetEnumerator() {
    return new DistributionModelVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct DistributionModelVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Emitter.DistributionModel>
  {
    private DistributionModelVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    /// <summary>
    /// The Count recorded at construction; MoveNext compares against it to detect Add, Remove or
    /// Clear during enumeration.
    /// </summary>
    private int currentSize;

    public DistributionModelVectorEnumerator(DistributionModelVector collection) {
      collectionRef = collection;
      // Index -1 means MoveNext has not been called yet.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Emitter.DistributionModel Current {
      get {
        // Checked in order: not started, past the snapshot's last index, then invalidated by a
        // failed MoveNext.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (Emitter.DistributionModel)currentObject;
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
      // Fails at the end of the snapshot or when Count has changed. With a snapshot of 3 and one
      // Add made while enumerating, Count becomes 4, so MoveNext returns false and clears valid.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so the cached element is a wrapper that does not own its
        // native object.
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
      // The index is rewound before the check, but currentSize is never refreshed, so once the
      // count has changed every later Reset throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    // This check follows every native call in the class: an error recorded by the native side is
    // raised here instead of being lost.
    agxSWIGPINVOKE.DistributionModelVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Emitter.DistributionModel x) {
    // A null x is passed as a zero handle; whether that is accepted is decided natively.
    agxSWIGPINVOKE.DistributionModelVector_Add(swigCPtr, Emitter.DistributionModel.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.DistributionModelVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.DistributionModelVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.DistributionModelVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper owns the new, empty native vector.
  /// </summary>
  public DistributionModelVector() : this(agxSWIGPINVOKE.new_DistributionModelVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native vector from other; this wrapper owns it.
  /// </summary>
  public DistributionModelVector(DistributionModelVector other) : this(agxSWIGPINVOKE.new_DistributionModelVector__SWIG_1(DistributionModelVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistributionModelVector(int capacity) : this(agxSWIGPINVOKE.new_DistributionModelVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo, while the indexer uses getitem. Both return a wrapper that does not own its
  /// native object, or null for a zero pointer.
  /// </summary>
  private Emitter.DistributionModel getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelVector_getitemcopy(swigCPtr, index);
    Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Emitter.DistributionModel getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelVector_getitem(swigCPtr, index);
    Emitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new Emitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Emitter.DistributionModel val) {
    agxSWIGPINVOKE.DistributionModelVector_setitem(swigCPtr, index, Emitter.DistributionModel.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a DistributionModelVector rather than any IEnumerable, because the whole range is handed
  /// to the native side as one handle.
  /// </summary>
  public void AddRange(DistributionModelVector values) {
    agxSWIGPINVOKE.DistributionModelVector_AddRange(swigCPtr, DistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DistributionModelVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelVector_GetRange(swigCPtr, index, count);
    // The result wrapper owns the new native vector, so disposing it releases the native
    // vector it points to.
    DistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new DistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Emitter.DistributionModel x) {
    agxSWIGPINVOKE.DistributionModelVector_Insert(swigCPtr, index, Emitter.DistributionModel.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DistributionModelVector values) {
    agxSWIGPINVOKE.DistributionModelVector_InsertRange(swigCPtr, index, DistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.DistributionModelVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.DistributionModelVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no existing vector is involved; the element is passed by its native pointer.
  /// </summary>
  public static DistributionModelVector Repeat(Emitter.DistributionModel value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelVector_Repeat(Emitter.DistributionModel.getCPtr(value), count);
    // As with GetRange, the returned wrapper owns the native vector.
    DistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new DistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.DistributionModelVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.DistributionModelVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DistributionModelVector values) {
    agxSWIGPINVOKE.DistributionModelVector_SetRange(swigCPtr, index, DistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass only the native pointer of value, so the native
  /// side decides what counts as a match.
  /// </summary>
  public bool Contains(Emitter.DistributionModel value) {
    bool ret = agxSWIGPINVOKE.DistributionModelVector_Contains(swigCPtr, Emitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Emitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.DistributionModelVector_IndexOf(swigCPtr, Emitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Emitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.DistributionModelVector_LastIndexOf(swigCPtr, Emitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Emitter.DistributionModel value) {
    bool ret = agxSWIGPINVOKE.DistributionModelVector_Remove(swigCPtr, Emitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
