/*
 * Presents a native vector of ActiveZone pointers as a .NET IList<ActiveZone> that can be indexed,
 * enumerated and copied with the usual collection calls. List operations forward to
 * agxTerrainSWIGPINVOKE and then rethrow any pending native exception. Only the argument checks in
 * CopyTo and Capacity, SyncRoot and the enumerator run purely in managed code. Elements read back
 * are fresh ActiveZone wrappers not marked as owning, while vectors made by the constructors,
 * GetRange or Repeat are owned and freed in Dispose. The enumerator snapshots the count and stops
 * when the size changes, but it cannot see an element replaced in place.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ActiveZonePtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<ActiveZone>, System.Collections.Generic.ICollection<ActiveZone>, System.Collections.Generic.IEnumerable<ActiveZone> {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases or deletes the native vector; it is cleared before that happens,
  /// so the release is done at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter and then reused.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native vector as is; cMemoryOwn decides whether Dispose will later free it.
  /// </summary>
  public ActiveZonePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ActiveZonePtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hash and equality use the native pointer, so two separately created wrappers of the same
    // native vector compare equal and hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs is ActiveZonePtrVector)
      return (this.swigCPtr.Handle == (rhs as ActiveZonePtrVector).swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(ActiveZonePtrVector o1, ActiveZonePtrVector o2) {
    // Casting to object keeps this check from calling the operator again; two nulls are equal, and
    // a single null is not.
    if ((object)o1 == null) return ((object)o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator !=(ActiveZonePtrVector o1, ActiveZonePtrVector o2) {
    return !(o1 == o2);
  }

  ~ActiveZonePtrVector() {
    // The finalizer path passes false, yet an owned native vector is still freed, because
    // Dispose(bool) does not branch on disposing.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose stops the finalizer from running the
    // cleanup a second time.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // A vector that is not reference-counted is deleted outright rather than released.
        agxTerrainSWIGPINVOKE.delete_ActiveZonePtrVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds a new native vector through the parameterless constructor and appends each item; the
  /// foreach casts every item to ActiveZone, so an item of another type throws
  /// InvalidCastException.
  /// </summary>
  public ActiveZonePtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ActiveZone element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast accepts only ActiveZone[]; any other array type throws InvalidCastException before
    // any copying happens.
    CopyTo((ActiveZone[])array, index);
  }

  Object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so racing first
        // callers all get back the same lock object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
      }
      return _syncRoot;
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

  public ActiveZone this[int index]  {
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
      // The int is compared with the uint size as a long, so negatives are rejected too: with 5
      // elements, -1 and 3 both throw, while 5 or more goes on to reserve.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(ActiveZone[] array)
  {
    // This overload and the next both copy the whole list starting at element 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ActiveZone[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ActiveZone[] array, int arrayIndex, int count)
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
    // All bounds are checked before any element is copied, e.g. Count 4, index 2, count 3 gives 5
    // > 4 and throws, leaving the array untouched.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ActiveZone> System.Collections.Generic.IEnumerable<ActiveZone>.GetEnumerator() {
    return new ActiveZonePtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ActiveZonePtrVectorEnumerator(this);
  }

  /// <summary>
  /// The public typed overload lets foreach use the enumerator directly; the two interface versions
  /// above return the same type.
  /// </summary>
  public ActiveZonePtrVectorEnumerator GetEnumerator() {
    return new ActiveZonePtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ActiveZonePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ActiveZone>, IDisposable
  {
    private ActiveZonePtrVector collectionRef;
    /// <summary>
    /// -1 means enumeration has not started; Current throws while it holds this value.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Null before the first move and after a failed move; Current treats null as a modified
    /// collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count taken when the enumerator was created; MoveNext and Reset compare against it to detect
    /// resizing.
    /// </summary>
    private int currentSize;

    public ActiveZonePtrVectorEnumerator(ActiveZonePtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ActiveZone Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // getitem also returns null for an element whose native pointer is zero, so such an
        // element is reported here as a modified collection too.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ActiveZone)currentObject;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while in bounds and while the size matches the snapshot: a list of 3 yields
      // indices 0, 1 and 2 and then false, and an item added mid-loop makes the next call false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reading through the indexer creates a new wrapper at each step.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position is reset before the size check, so even when Reset throws, the enumerator is back
      // in its not-started state.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Only resets position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ActiveZone x) {
    // A null x reaches native code as a zero handle through ActiveZone.getCPtr.
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Add(swigCPtr, ActiveZone.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private; Count and Capacity expose them to callers as int.
  /// </summary>
  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new empty native vector owned by this wrapper.
  /// </summary>
  public ActiveZonePtrVector() : this(agxTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other is passed by handle, so a null other reaches native code as a zero pointer.
  /// </summary>
  public ActiveZonePtrVector(ActiveZonePtrVector other) : this(agxTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_1(ActiveZonePtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ActiveZonePtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_ActiveZonePtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ActiveZone getitemcopy(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_getitemcopy(swigCPtr, index);
    // Zero maps to null; any other pointer gets a new wrapper with ownership false, which getitem
    // below repeats through a different native function.
    ActiveZone ret = (cPtr == IntPtr.Zero) ? null : new ActiveZone(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ActiveZone getitem(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_getitem(swigCPtr, index);
    ActiveZone ret = (cPtr == IntPtr.Zero) ? null : new ActiveZone(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ActiveZone val) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_setitem(swigCPtr, index, ActiveZone.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ActiveZonePtrVector values) {
    // This and the other range methods below do no managed bounds checks; arguments go straight to
    // native code, and any exception it leaves pending is rethrown.
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_AddRange(swigCPtr, ActiveZonePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ActiveZonePtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_GetRange(swigCPtr, index, count);
    // The new vector is owned by its wrapper and freed on Dispose; a zero pointer yields null.
    ActiveZonePtrVector ret = (cPtr == IntPtr.Zero) ? null : new ActiveZonePtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ActiveZone x) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Insert(swigCPtr, index, ActiveZone.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ActiveZonePtrVector values) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_InsertRange(swigCPtr, index, ActiveZonePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ActiveZonePtrVector Repeat(ActiveZone value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Repeat(ActiveZone.getCPtr(value), count);
    // Like GetRange, the repeated vector comes back owned, or null for a zero pointer.
    ActiveZonePtrVector ret = (cPtr == IntPtr.Zero) ? null : new ActiveZonePtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ActiveZonePtrVector values) {
    agxTerrainSWIGPINVOKE.ActiveZonePtrVector_SetRange(swigCPtr, index, ActiveZonePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ActiveZone value) {
    // Contains, IndexOf, LastIndexOf and Remove pass only the native pointer of value, so two
    // different wrappers of the same native zone are treated alike.
    bool ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Contains(swigCPtr, ActiveZone.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ActiveZone value) {
    int ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_IndexOf(swigCPtr, ActiveZone.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ActiveZone value) {
    int ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_LastIndexOf(swigCPtr, ActiveZone.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ActiveZone value) {
    bool ret = agxTerrainSWIGPINVOKE.ActiveZonePtrVector_Remove(swigCPtr, ActiveZone.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
