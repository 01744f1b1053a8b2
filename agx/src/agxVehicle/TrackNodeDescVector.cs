/*
 * Wraps a native vector of TrackNodeDesc elements, reached through agxVehicleSWIGPINVOKE calls, as
 * a list-like C# collection with indexing, add, insert, remove, range operations, reversal and the
 * ICollection and IEnumerable contracts. After each native call the code checks
 * SWIGPendingException, so an error raised on the native side is rethrown as a managed exception
 * once the call returns. The swigCMemOwn flag decides whether Dispose or the finalizer releases
 * the native vector, and the handle is zeroed afterwards. Enumeration uses a struct enumerator
 * that records the count when it is created and stops once the count changes.
 */
namespace agxVehicle {
  public class TrackNodeDescVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<TrackNodeDesc> {
    /// <summary>
    /// Handle to the native vector that every P/Invoke call receives; HandleRef keeps this wrapper
    /// reachable for the duration of each call. It hides the base class field of the same name.
    /// </summary>
    private new System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper is responsible for releasing the native vector; it is cleared
    /// before release so that a later Dispose or the finalizer does not release it again.
    /// </summary>
    protected bool swigCMemOwn;
    private object _syncRoot;

    /// <summary>
    /// Wraps an existing native pointer; cMemoryOwn should be false when other code keeps
    /// ownership, otherwise Dispose frees memory that is still in use elsewhere.
    /// </summary>
    public TrackNodeDescVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    /// failing here with a NullReferenceException.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef getCPtr(TrackNodeDescVector obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces the handle without touching swigCMemOwn and without releasing the previous pointer.
    /// </summary>
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashing and equality use the native address, so two distinct wrappers over the same native
    /// vector compare equal and hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      if (rhs as TrackNodeDescVector != null) {
        return swigCPtr.Handle == (rhs as TrackNodeDescVector).swigCPtr.Handle;
      }
      return base.Equals(rhs);
    }

    public static bool operator==(TrackNodeDescVector o1, TrackNodeDescVector o2) {
      // The casts to object keep the null checks from recursing into this operator.
      if ((object) o1 == null) return (object) o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator!=(TrackNodeDescVector o1, TrackNodeDescVector o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer takes the same release path as Dispose, so an owning vector is still released
    /// if Dispose is never called.
    /// </summary>
    ~TrackNodeDescVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs under a lock on this object. Referenced classes are released through unreference, and
    /// any other class through delete_TrackNodeDescVector. An AccessViolationException from
    /// unreference is swallowed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (this.isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                unreference();
            } catch (global::System.AccessViolationException) {}
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            agxVehicleSWIGPINVOKE.delete_TrackNodeDescVector(swigCPtr);
          }
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so any later call on this
        // wrapper passes a null pointer to native code.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Each element is cast to TrackNodeDesc by the foreach, so a collection holding any other type
    /// throws InvalidCastException partway through, with the earlier elements already added.
    /// </summary>
    public TrackNodeDescVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new global::System.ArgumentNullException("c");
      foreach (TrackNodeDesc element in c) {
        this.Add(element);
      }
    }

    void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // An array whose element type is not TrackNodeDesc fails this cast with InvalidCastException
      // before any element is copied.
      CopyTo((TrackNodeDesc[])array, index);
    }

    object global::System.Collections.ICollection.SyncRoot {
      get {
        // CompareExchange installs the new object only if the field is still null, so threads that
        // race here all end up returning the same lock object.
        if (_syncRoot == null)
          System.Threading.Interlocked.CompareExchange<object>(ref _syncRoot, new object(), null);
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

    /// <exception cref="global::System.ArgumentOutOfRangeException">Thrown when an index is out of range.</exception>
    public TrackNodeDesc this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        // The native capacity is an unsigned value, and it is narrowed to int here.
        return (int)capacity();
      }
      set {
        // The int and uint operands are compared as long, so a negative value is also rejected.
        // With a count of 5, setting 3 throws, while setting 10 reserves room for 10.
        if (value < (uint)size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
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

    public void CopyTo(TrackNodeDesc[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(TrackNodeDesc[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <exception cref="global::System.ArgumentNullException">Thrown when an underlying code expects a non-null argument but is given a null argument.</exception>
    /// <exception cref="global::System.ArgumentOutOfRangeException">Thrown when an index is out of range.</exception>
    /// <exception cref="global::System.ArgumentException">Thrown when an exception error condition occurs.</exception>
    public void CopyTo(int index, TrackNodeDesc[] array, int arrayIndex, int count) {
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
      // Example: with a Count of 5, index 3 and count 3 give 6, which is greater than 5, so the
      // call throws before anything is copied.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      // Uses getitemcopy, so the array receives owning copies that stay independent of this
      // vector. The indexer instead returns non-owning wrappers.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<TrackNodeDesc> global::System.Collections.Generic.IEnumerable<TrackNodeDesc>.GetEnumerator() {
      return new TrackNodeDescVectorEnumerator(this);
    }

    System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TrackNodeDescVectorEnumerator(this);
    }

    public TrackNodeDescVectorEnumerator GetEnumerator() {
      return new TrackNodeDescVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct TrackNodeDescVectorEnumerator : System.Collections.IEnumerator
        , System.Collections.Generic.IEnumerator<TrackNodeDesc>
        , System.IDisposable
    {
      private TrackNodeDescVector collectionRef;
      private int currentIndex;
      private TrackNodeDesc currentObject;
      private bool valid;
      private int currentSize;

      /// <summary>
      /// The count is recorded once here, and later calls compare against it to detect additions or
      /// removals.
      /// </summary>
      public TrackNodeDescVectorEnumerator(TrackNodeDescVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public TrackNodeDesc Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (!valid)
            throw new System.InvalidOperationException("Collection modified.");
          return currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Moves on only while another element exists and the count still matches the recorded one.
        // With three elements, the fourth call returns false. If an element is added midway, the
        // count of 4 no longer matches 3, so the call returns false and clears valid, and Current
        // then throws.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so Current is a non-owning wrapper over the element in the
          // native vector and not a copy.
          currentObject = collectionRef[currentIndex];
          valid = true;
        } else {
          valid = false;
        }
        return moveOkay;
      }

      /// <exception cref="global::System.InvalidOperationException">Thrown when attempting an operation that changes the state of an object under some condition.</exception>
      public void Reset() {
        // The position is reset before the size check, so even when Reset throws, the enumerator
        // is already back before the first element.
        currentIndex = -1;
        valid = false;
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
      // Any native error is rethrown only after the call returns, so this line and the matching
      // checks in later methods are how failures reach managed code.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_Clear(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(TrackNodeDesc x) {
      // Passes the native pointer of x, so what the native vector stores is decided on the native
      // side.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_Add(swigCPtr, TrackNodeDesc.getCPtr(x));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxVehicleSWIGPINVOKE.TrackNodeDescVector_size(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxVehicleSWIGPINVOKE.TrackNodeDescVector_capacity(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_reserve(swigCPtr, n);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native vector owned by this wrapper.
    /// </summary>
    public TrackNodeDescVector() : this(agxVehicleSWIGPINVOKE.new_TrackNodeDescVector__SWIG_0(), true) {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate, owned native vector from other.
    /// </summary>
    public TrackNodeDescVector(TrackNodeDescVector other) : this(agxVehicleSWIGPINVOKE.new_TrackNodeDescVector__SWIG_1(TrackNodeDescVector.getCPtr(other)), true) {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the int argument unchanged to the native constructor.
    /// </summary>
    public TrackNodeDescVector(int capacity) : this(agxVehicleSWIGPINVOKE.new_TrackNodeDescVector__SWIG_2(capacity), true) {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private TrackNodeDesc getitemcopy(int index) {
      // Ownership true means this element has its own native memory, freed when the wrapper is
      // disposed or finalized, without affecting the vector.
      TrackNodeDesc ret = new TrackNodeDesc(agxVehicleSWIGPINVOKE.TrackNodeDescVector_getitemcopy(swigCPtr, index), true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private TrackNodeDesc getitem(int index) {
      // Ownership false means the wrapper refers to the vector's own element, so disposing it
      // leaves that element in place.
      TrackNodeDesc ret = new TrackNodeDesc(agxVehicleSWIGPINVOKE.TrackNodeDescVector_getitem(swigCPtr, index), false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, TrackNodeDesc val) {
      // Out-of-range indexes surface as the ArgumentOutOfRangeException documented on the indexer,
      // rethrown through the pending-exception check below.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_setitem(swigCPtr, index, TrackNodeDesc.getCPtr(val));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(TrackNodeDescVector values) {
      // Appends the elements of values by passing both native pointers in one call rather than
      // adding them one by one.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_AddRange(swigCPtr, TrackNodeDescVector.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TrackNodeDescVector GetRange(int index, int count) {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeDescVector_GetRange(swigCPtr, index, count);
      // Ownership true on the returned vector means disposing it deletes the native range;
      // a zero pointer yields null.
      TrackNodeDescVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackNodeDescVector(cPtr, true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, TrackNodeDesc x) {
      // Index validation happens on the native side, and errors come back through the
      // pending-exception check.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_Insert(swigCPtr, index, TrackNodeDesc.getCPtr(x));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, TrackNodeDescVector values) {
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_InsertRange(swigCPtr, index, TrackNodeDescVector.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      // Removal shifts later elements and changes Count, so any live enumerator stops at its next
      // MoveNext.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_RemoveAt(swigCPtr, index);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      // Bounds on index and count are checked by native code, and errors come back through the
      // pending-exception check.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_RemoveRange(swigCPtr, index, count);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static TrackNodeDescVector Repeat(TrackNodeDesc value, int count) {
      global::System.IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackNodeDescVector_Repeat(TrackNodeDesc.getCPtr(value), count);
      // As in GetRange, the result owns its native memory, and a zero pointer yields null.
      TrackNodeDescVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new TrackNodeDescVector(cPtr, true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      // Reordering keeps the count unchanged, so a live enumerator does not detect it and goes on
      // yielding elements from their new positions.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_Reverse__SWIG_0(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      // Reverses only the count elements that start at index, in one native call.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, TrackNodeDescVector values) {
      // Overwrites elements starting at index with the contents of values, in a single native
      // call.
      agxVehicleSWIGPINVOKE.TrackNodeDescVector_SetRange(swigCPtr, index, TrackNodeDescVector.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
