/*
 * Presents a native vector of TerrainContact pointers as a .NET list: IList, ICollection and their
 * generic forms are built on a small set of native calls for size, capacity, item get and set,
 * insert, remove, search and range work, each followed by a pending-exception check. Elements come
 * back as new TerrainContact wrappers that do not own the native contact, while GetRange and
 * Repeat return new vectors that own their storage. Enumeration goes through a nested enumerator
 * that snapshots the count when created and stops once the size changes. Disposal deletes the
 * native vector directly or, for reference-counted types, drops a reference.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace agxTerrain {
using System.Collections.Generic;

public class TerrainContactPtrVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IList< TerrainContact >, ICollection< TerrainContact >, IEnumerable< TerrainContact > {
  /// <summary>
  /// True while Dispose must still release the native vector; it is cleared before the release so
  /// that happens once.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;

  public TerrainContactPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainContactPtrVector obj) {
    // A null vector maps to a zero handle, so native calls receive a null pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing by native address matches Equals, which also compares native handles.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TerrainContactPtrVector lhs = rhs as TerrainContactPtrVector;
    if (lhs != null)
      return (swigCPtr.Handle == lhs.swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator ==(TerrainContactPtrVector o1, TerrainContactPtrVector o2) {
    // A null left operand equals only another null; otherwise handle comparison through Equals
    // decides.
    return ((object)o1 != null) ? o1.Equals(o2) : ((object)o2 == null);
  }

  public static bool operator !=(TerrainContactPtrVector o1, TerrainContactPtrVector o2) {
    return !(o1 == o2);
  }

  ~TerrainContactPtrVector() {
    // Runs only when Dispose was not called, since Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same native vector
    // twice.
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Not reference counted, so an owning wrapper deletes the native vector itself.
          agxTerrainSWIGPINVOKE.delete_TerrainContactPtrVector(swigCPtr);
        }
      }
      // Zeroing the handle turns later calls through this wrapper into null-pointer calls.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// An empty native vector is created by this() before the null check runs, and foreach casts each
  /// element to TerrainContact, so an element of another type throws InvalidCastException after
  /// earlier elements were already added.
  /// </summary>
  public TerrainContactPtrVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (TerrainContact element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index)
  {
    // The cast needs a TerrainContact[]; any other array type throws InvalidCastException before
    // anything is copied.
    this.CopyTo((TerrainContact[])array,index);
  }

  private object _syncRoot;
  object System.Collections.ICollection.SyncRoot {
    get { 
      if (_syncRoot == null) {
        // CompareExchange installs the lock object only if none is set yet, so concurrent first
        // readers all receive the same instance.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
      }
      return _syncRoot; }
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

  public TerrainContact this[int index]  {
    get {
      // Reads go through getitem and writes through setitem; a zero native pointer reads back as
      // null.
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
      // A capacity below the current count is refused; otherwise the value is cast to uint for
      // reserve, e.g. with 3 elements setting 2 throws, while setting 10 reserves room for 10.
      if (value < size()) {
        throw new ArgumentOutOfRangeException("Capacity");
      }
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is a uint cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(TerrainContact[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TerrainContact[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, TerrainContact[] array, int arrayIndex, int count)
  {
    // All checks run before any element is copied, so a failed call leaves the array untouched.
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
    // Both source and target are bounded, e.g. with Count 5, index 2 and count 4, 2 + 4 = 6
    // exceeds 5 and throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator< TerrainContact > System.Collections.Generic.IEnumerable< TerrainContact >.GetEnumerator() {
    // Each of the three GetEnumerator forms hands out a new enumerator over this vector, so
    // separate loops never share a position.
    return new TerrainContactPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TerrainContactPtrVectorEnumerator(this);
  }

  public TerrainContactPtrVectorEnumerator GetEnumerator() {
    return new TerrainContactPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class TerrainContactPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator< TerrainContact > {
    private TerrainContactPtrVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured when the enumerator was made; MoveNext compares against it to notice
    /// insertions or removals.
    /// </summary>
    private int currentSize;

    public TerrainContactPtrVectorEnumerator(TerrainContactPtrVector collection) {
      collectionRef = collection;
      // -1 marks the position before the first element.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TerrainContact Current {
      get {
        // Checked in order: not yet moved, past the end, then a current object that MoveNext
        // cleared when it stopped.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (TerrainContact)currentObject;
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
      // Advances only while the next index is in range and the count still equals the snapshot,
      // e.g. with 3 elements, after the third successful call the index is 2 and 2 + 1 < 3 fails,
      // so it returns false.
      bool moveOkay  = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step reads through the indexer, so every element arrives as a fresh wrapper from
        // getitem.
        currentObject = collectionRef[currentIndex];
      } else {
        // Clearing the object makes a later Current read throw instead of returning a stale
        // element.
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is rewound before the size check, so the enumerator stays rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only the enumerator's own state is reset; the vector is left as is.
        currentIndex = -1;
        currentObject = null;
    }
  }

  public TerrainContactPtrVector() : this(agxTerrainSWIGPINVOKE.new_TerrainContactPtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native vector from other's native pointer, owned by this wrapper.
  /// </summary>
  public TerrainContactPtrVector(TerrainContactPtrVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainContactPtrVector__SWIG_1(TerrainContactPtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int capacity is passed to the native constructor as is; the new vector is owned by this
  /// wrapper.
  /// </summary>
  public TerrainContactPtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainContactPtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; the result wraps the native pointer with ownership false, and a zero pointer
  /// yields null.
  /// </summary>
  private TerrainContact getitemcopy(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_getitemcopy(swigCPtr, index);
    TerrainContact ret = (cPtr == IntPtr.Zero) ? null : new TerrainContact(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer and enumerator; same wrapping as getitemcopy, with ownership false and null
  /// for a zero pointer.
  /// </summary>
  private TerrainContact getitem(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_getitem(swigCPtr, index);
    TerrainContact ret = (cPtr == IntPtr.Zero) ? null : new TerrainContact(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TerrainContact val) {
    // A null val is stored as a null pointer, since getCPtr maps null to a zero handle.
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_setitem(swigCPtr, index, TerrainContact.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TerrainContactPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_AddRange(swigCPtr, TerrainContactPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainContactPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_GetRange(swigCPtr, index, count);
    // The returned vector is marked as owning its native storage, so its Dispose releases it; a
    // zero pointer gives null.
    TerrainContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainContactPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TerrainContact x) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Insert(swigCPtr, index, TerrainContact.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainContactPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_InsertRange(swigCPtr, index, TerrainContactPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TerrainContactPtrVector Repeat(TerrainContact value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Repeat(TerrainContact.getCPtr(value), count);
    // As with GetRange, the new vector owns its storage, and a null value is passed on as a null
    // pointer.
    TerrainContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainContactPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainContactPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_SetRange(swigCPtr, index, TerrainContactPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(TerrainContact value) {
    // Only the wrapper's native pointer reaches the native search, and a null value is passed as a
    // null pointer.
    bool ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Contains(swigCPtr, TerrainContact.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(TerrainContact value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_IndexOf(swigCPtr, TerrainContact.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(TerrainContact value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_LastIndexOf(swigCPtr, TerrainContact.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(TerrainContact value) {
    // Reports through its bool whether the native side removed the value.
    bool ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Remove(swigCPtr, TerrainContact.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TerrainContact x) {
    // Adds the native pointer of x; a null x is added as a null pointer.
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_Add(swigCPtr, TerrainContact.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // Backs Count and the Capacity check.
    uint ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainContactPtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    // Reached only through the Capacity setter, after it has refused values below the current
    // size.
    agxTerrainSWIGPINVOKE.TerrainContactPtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
