/*
 * Exposes a native vector of SoilParticleAggregate pointers as a .NET IList, holding the native
 * address in swigCPtr and the ownership flag in swigCMemOwn. Nearly every member forwards to an
 * agxTerrainSWIGPINVOKE entry point with that handle and then rethrows any exception the native
 * side left pending, so failures surface right after the call that caused them. Element reads wrap
 * native pointers without taking ownership, while vectors returned by GetRange and Repeat own
 * their new native storage. Disposal either unreferences or deletes the native object depending on
 * isReferencedClass(), then zeroes the handle so later calls see a null pointer.
 */
namespace agxTerrain {
public class SoilParticleAggregatePtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<SoilParticleAggregate>, System.Collections.Generic.ICollection<SoilParticleAggregate>, System.Collections.Generic.IEnumerable<SoilParticleAggregate>
    {
  /// <summary>
  /// True when this wrapper must release the native vector on disposal; Dispose clears it first, so
  /// a second Dispose or the finalizer never releases the same vector again.
  /// </summary>
  protected bool swigCMemOwn;
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter; stays null until that getter is first read.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will release it, so pass
  /// false for vectors owned elsewhere.
  /// </summary>
  public SoilParticleAggregatePtrVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(SoilParticleAggregatePtrVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // .NET NullReferenceException.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    // Swaps the native address but leaves swigCMemOwn untouched, so the caller must keep ownership
    // consistent with the new pointer.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address so that it agrees with Equals, which compares addresses rather
    // than wrapper identity.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SoilParticleAggregatePtrVector p = rhs as SoilParticleAggregatePtrVector;
    if (p == null)
      return base.Equals(rhs);
    // Two distinct wrappers around the same native vector are equal; after disposal both hold a
    // zero handle and so compare equal too.
    return swigCPtr.Handle == p.swigCPtr.Handle;
  }

  public static bool operator == (SoilParticleAggregatePtrVector o1, SoilParticleAggregatePtrVector o2) {
    // Checked by reference so that a null left operand does not call Equals on null; null == null
    // is true.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (SoilParticleAggregatePtrVector o1, SoilParticleAggregatePtrVector o2) {
    return !(o1 == o2);
  }

  ~SoilParticleAggregatePtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native resource has just been released.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and the finalizer, or two Dispose calls, from both passing the
    // ownership check.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          // Ownership is cleared before the release call so that, even if it throws, no later path
          // tries to release again.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // unreference may call vf which has been fully deleted and thus raise an exception
            // Swallow the exception here as we cannot really differentiate or do anything here
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_SoilParticleAggregatePtrVector(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the vector, so any later call
      // passes a null native pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }




    /// <summary>
    /// this() first creates an empty owned native vector, then every element is appended in
    /// enumeration order; a non-SoilParticleAggregate element fails the foreach cast with
    /// InvalidCastException.
    /// </summary>
    public SoilParticleAggregatePtrVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (SoilParticleAggregate element in c) {
        this.Add(element);
      }
    }


    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // The array is cast to SoilParticleAggregate[], so any other array type throws
      // InvalidCastException before copying starts.
      CopyTo((SoilParticleAggregate[])array, index);
    }

    object System.Collections.ICollection.SyncRoot {
        get {
            if (_syncRoot == null) {
                // CompareExchange installs the object only if the field is still null, so threads
                // racing on the first read all return the same lock object.
                System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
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

    public SoilParticleAggregate this[int index]  {
      get {
        // The returned wrapper does not own the element; it stays valid only while the native
        // object it points to exists.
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
      // Shrinking below the current element count is rejected: with 5 elements, setting 3 throws,
      // while 8 reserves space for 8.
      if (value < size())
                    throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native size is unsigned and is cast to int here, as it is for capacity.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(SoilParticleAggregate[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SoilParticleAggregate[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, SoilParticleAggregate[] array, int arrayIndex, int count)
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
      // Both ends are checked: with Count 4, index 2 and count 3 gives 5 > 4 and throws, as does a
      // destination whose length cannot hold arrayIndex+count.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }


    System.Collections.Generic.IEnumerator<SoilParticleAggregate> System.Collections.Generic.IEnumerable<SoilParticleAggregate>.GetEnumerator() {
      return new SoilParticleAggregatePtrVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SoilParticleAggregatePtrVectorEnumerator(this);
    }

    /// <summary>
    /// A public strongly typed GetEnumerator lets foreach over this class use the sealed enumerator
    /// directly.
    /// </summary>
    public SoilParticleAggregatePtrVectorEnumerator GetEnumerator() {
      return new SoilParticleAggregatePtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class SoilParticleAggregatePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<SoilParticleAggregate>, System.IDisposable
    {
      private SoilParticleAggregatePtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public SoilParticleAggregatePtrVectorEnumerator(SoilParticleAggregatePtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // The element count is captured once; MoveNext and Reset compare against it to detect
        // additions or removals.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SoilParticleAggregate Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          // Past the end, currentIndex can equal currentSize only through a successful MoveNext,
          // so this guards reads after the last element.
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          // MoveNext sets currentObject to null whenever it returns false, including when the size
          // changed, so Current reports modification in that case.
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (SoilParticleAggregate)currentObject;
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
        // A move succeeds only while the next index is in range and the count still matches the
        // captured size; e.g. captured 3 and now 4 stops enumeration at once.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Each step reads through the indexer, so the element reflects the native vector at that
          // moment.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is reset before the check, so even when this throws the enumerator is back
        // before the first element.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Disposing only resets position; the collection and its native vector are left untouched.
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns; any native failure is rethrown before
  /// the constructor returns.
  /// </summary>
  public SoilParticleAggregatePtrVector() : this(agxTerrainSWIGPINVOKE.new_SoilParticleAggregatePtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other is passed as a zero
  /// pointer.
  /// </summary>
  public SoilParticleAggregatePtrVector(SoilParticleAggregatePtrVector other) : this(agxTerrainSWIGPINVOKE.new_SoilParticleAggregatePtrVector__SWIG_1(SoilParticleAggregatePtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed straight to native code, which decides how it treats the value and any
  /// negative input.
  /// </summary>
  public SoilParticleAggregatePtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_SoilParticleAggregatePtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(SoilParticleAggregate x) {
    // Only the element's native pointer is stored; a null element is passed as a zero pointer.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Add(swigCPtr, SoilParticleAggregate.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private SoilParticleAggregate getitemcopy(int index) {
    // Like getitem, the result wraps a native pointer without ownership, and a zero pointer yields
    // null.
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_getitemcopy(swigCPtr, index);
    SoilParticleAggregate ret = (cPtr == System.IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SoilParticleAggregate getitem(int index) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_getitem(swigCPtr, index);
    SoilParticleAggregate ret = (cPtr == System.IntPtr.Zero) ? null : new SoilParticleAggregate(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SoilParticleAggregate val) {
    // Replaces the pointer at index; range checking, if any, happens natively and reaches .NET
    // through the pending-exception check.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_setitem(swigCPtr, index, SoilParticleAggregate.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SoilParticleAggregatePtrVector values) {
    // Appends values' elements natively; a null values is passed as a zero pointer.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_AddRange(swigCPtr, SoilParticleAggregatePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SoilParticleAggregatePtrVector GetRange(int index, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_GetRange(swigCPtr, index, count);
    // The returned vector owns its native storage, so disposing it releases that storage but not
    // this vector's.
    SoilParticleAggregatePtrVector ret = (cPtr == System.IntPtr.Zero) ? null : new SoilParticleAggregatePtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SoilParticleAggregate x) {
    // Unlike Add at the end, this shifts later elements; enumerators started before it stop,
    // because the count changes.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Insert(swigCPtr, index, SoilParticleAggregate.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SoilParticleAggregatePtrVector values) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_InsertRange(swigCPtr, index, SoilParticleAggregatePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SoilParticleAggregatePtrVector Repeat(SoilParticleAggregate value, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Repeat(SoilParticleAggregate.getCPtr(value), count);
    // Static: produces a new owned vector holding value count times.
    SoilParticleAggregatePtrVector ret = (cPtr == System.IntPtr.Zero) ? null : new SoilParticleAggregatePtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reversing keeps the count, so an enumerator in progress will not detect it and keeps reading
    // the reordered elements.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SoilParticleAggregatePtrVector values) {
    // Overwrites elements starting at index with those of values, which leaves the count
    // unchanged.
    agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_SetRange(swigCPtr, index, SoilParticleAggregatePtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(SoilParticleAggregate value) {
    // The match is decided natively from the element's handle, so a second wrapper around the same
    // native element is found too.
    bool ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Contains(swigCPtr, SoilParticleAggregate.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(SoilParticleAggregate value) {
    // The returned index comes straight from native code, including its result when nothing
    // matches.
    int ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_IndexOf(swigCPtr, SoilParticleAggregate.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(SoilParticleAggregate value) {
    int ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_LastIndexOf(swigCPtr, SoilParticleAggregate.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(SoilParticleAggregate value) {
    // Returns the native result telling whether an element was removed; removal changes the count
    // and ends active enumerations.
    bool ret = agxTerrainSWIGPINVOKE.SoilParticleAggregatePtrVector_Remove(swigCPtr, SoilParticleAggregate.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
