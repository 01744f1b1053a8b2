/*
 * Wraps a native vector of Track pointers as a .NET IList<Track>, and forwards each list operation
 * through agxVehicleSWIGPINVOKE using the held native handle. After each native call, any
 * exception the binding layer recorded as pending is rethrown in managed code. Element reads
 * return Track wrappers taken from Track's object pool and pointed at the native element without
 * ownership. Disposal releases the native vector only when this wrapper owns it, either through
 * unreference or through delete_TrackPtrVector depending on isReferencedClass. The nested
 * enumerator reads through the indexer and stops once the list's size differs from the size it saw
 * at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxVehicle {

public class TrackPtrVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IList<Track>
{
  /// <summary>
  /// Native address of the vector, passed to every native call. Dispose resets it to zero, so later
  /// calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first access to ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will release it.
  /// </summary>
  public TrackPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TrackPtrVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints this wrapper at another native address and leaves swigCMemOwn unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, matching Equals, so two wrappers over the same native vector hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    TrackPtrVector cppRHS = rhs as TrackPtrVector;
    if (cppRHS != null) {
      // Equality is identity of the native vector, not of the managed wrapper.
      return swigCPtr.Handle == cppRHS.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(TrackPtrVector o1, TrackPtrVector o2) {
    // ReferenceEquals is used so the null checks do not re-enter this operator.
    if (ReferenceEquals(o1, null)) {
      return ReferenceEquals(o2, null);
    } else {
      return o1.Equals(o2);
    }
  }

  public static bool operator!=(TrackPtrVector o1, TrackPtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) ignores the flag, so finalization follows the
  /// same release path.
  /// </summary>
  ~TrackPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppresses finalization once the native side has been released, so the finalizer will not
    // run Dispose a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on this wrapper so concurrent Dispose calls cannot both release the same native
    // vector.
    lock(this) {
    // When isReferencedClass reports true, the native object is released through unreference
    // rather than deleted.
    if (this.isReferencedClass())
    {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
            swigCMemOwn = false;
            try
            {
                // An AccessViolationException from unreference is caught and dropped, so the
                // handle below is still zeroed.
                unreference();
            }
            catch (AccessViolationException)
            {
            }
        }
    } else {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxVehicleSWIGPINVOKE.delete_TrackPtrVector(swigCPtr);
      }
    }
    // The handle is zeroed in every branch, including when this wrapper never owned the vector.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }


    /// <summary>
    /// Starts from an empty owned native vector and adds each item; any item that is not a Track
    /// makes the foreach cast throw InvalidCastException.
    /// </summary>
    public TrackPtrVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Track element in c) {
        this.Add(element);
      }
    }

    void ICollection.CopyTo(Array array, int index) {
      // The array is cast to Track[], so an array of any other element type throws
      // InvalidCastException before copying.
      this.CopyTo((Track[])array, index);
    }

    object ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          // CompareExchange stores the new object only if none is stored yet, so threads that race
          // here all get the same instance.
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

    /// <summary>
    /// Each get returns a fresh pooled wrapper around the native element; set stores the value's
    /// native pointer at that index.
    /// </summary>
    public Track this[int index]  {
      get
      {
        return getitem(index);
      }
      set
      {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Capacity may not go below Count: with 5 elements, setting 3 throws, while setting 10
        // reserves room for 10.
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

    /// <summary>
    /// Copies every element, starting at element 0 and array slot 0.
    /// </summary>
    public void CopyTo(Track[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Track[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, Track[] array, int arrayIndex, int count)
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
      // Both the source and the target range must fit: with Count 4, index 2 and count 3 give 5 >
      // 4, so this throws.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<Track> IEnumerable<Track>.GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    /// <summary>
    /// foreach binds to this overload, which returns the concrete enumerator type.
    /// </summary>
    public TrackPtrVectorEnumerator GetEnumerator() {
      return new TrackPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class TrackPtrVectorEnumerator : System.Collections.IEnumerator, IEnumerator<Track>, System.IDisposable {
      private TrackPtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count at construction; MoveNext compares the current Count against it to detect added or
      /// removed elements.
      /// </summary>
      private int currentSize;

      public TrackPtrVectorEnumerator(TrackPtrVector collection) {
        collectionRef = collection;
        // An index of -1 means positioned before the first element.
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Track Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          // currentObject is null after a failed MoveNext, and also when the element read was a
          // zero pointer, so both cases throw here.
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Track)currentObject;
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
        // Moves only if another element exists and the size is unchanged: with currentSize 3 and
        // currentIndex 2, 3 < 3 is false and enumeration ends; after an Add the size becomes 4,
        // which differs from 3, so it also stops.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each step gets a new pooled wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The enumerator is rewound first, so it stays rewound even when this throws because the
        // size changed.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only rewinds; the enumerator keeps its reference to the collection.
        currentIndex = -1;
        currentObject = null;
      }
    }

  // Public methods

  public void Clear() {
    // Each native call here is followed by a pending-exception check, so native errors surface as
    // managed exceptions right after the call.
    agxVehicleSWIGPINVOKE.TrackPtrVector_Clear(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Track x) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_Add(swigCPtr, Track.getCPtr(x));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native size as uint; Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = agxVehicleSWIGPINVOKE.TrackPtrVector_size(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxVehicleSWIGPINVOKE.TrackPtrVector_capacity(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_reserve(swigCPtr, n);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public TrackPtrVector() : this(agxVehicleSWIGPINVOKE.new_TrackPtrVector__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native vector from other's handle; the result is owned by this wrapper, separate
  /// from other.
  /// </summary>
  public TrackPtrVector(TrackPtrVector other) : this(agxVehicleSWIGPINVOKE.new_TrackPtrVector__SWIG_1(TrackPtrVector.getCPtr(other)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector, passing capacity to the native constructor.
  /// </summary>
  public TrackPtrVector(int capacity) : this(agxVehicleSWIGPINVOKE.new_TrackPtrVector__SWIG_2(capacity), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Track getitemcopy(int index) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackPtrVector_getitemcopy(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        // A zero native pointer yields null, not a wrapper.
        Track ret = null;
        if ( cPtr != IntPtr.Zero ) {
          ret = Track.GetObjectPool().GetItem();
          // false marks the pooled wrapper as not owning the native Track, so disposing it does
          // not release the element.
          ret.ReconfigurePooledObject(cPtr, false);
        }
        return ret;
  }

  /// <summary>
  /// Wraps the result the same way as getitemcopy; the two differ only in which native entry point
  /// supplies the pointer.
  /// </summary>
  private Track getitem(int index) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackPtrVector_getitem(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        Track ret = null;
        if ( cPtr != IntPtr.Zero ) {
          ret = Track.GetObjectPool().GetItem();
          ret.ReconfigurePooledObject(cPtr, false);
        }
        return ret;
  }

  private void setitem(int index, Track val) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_setitem(swigCPtr, index, Track.getCPtr(val));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TrackPtrVector values) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_AddRange(swigCPtr, TrackPtrVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackPtrVector_GetRange(swigCPtr, index, count);
    // A non-null result is owned by the new wrapper; a zero pointer becomes null.
    TrackPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TrackPtrVector(cPtr, true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Track x) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_Insert(swigCPtr, index, Track.getCPtr(x));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TrackPtrVector values) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_InsertRange(swigCPtr, index, TrackPtrVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_RemoveAt(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TrackPtrVector Repeat(Track value, int count) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackPtrVector_Repeat(Track.getCPtr(value), count);
    // Builds a new owned vector of count entries, each holding value's native pointer.
    TrackPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TrackPtrVector(cPtr, true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxVehicleSWIGPINVOKE.TrackPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes both handles to the native SetRange, which writes values into this vector starting at
  /// index.
  /// </summary>
  public void SetRange(int index, TrackPtrVector values) {
    agxVehicleSWIGPINVOKE.TrackPtrVector_SetRange(swigCPtr, index, TrackPtrVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Track value) {
    // Only value's native address is passed, so the search runs on the native side.
    bool ret = agxVehicleSWIGPINVOKE.TrackPtrVector_Contains(swigCPtr, Track.getCPtr(value));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Track value) {
    int ret = agxVehicleSWIGPINVOKE.TrackPtrVector_IndexOf(swigCPtr, Track.getCPtr(value));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Track value) {
    int ret = agxVehicleSWIGPINVOKE.TrackPtrVector_LastIndexOf(swigCPtr, Track.getCPtr(value));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Track value) {
    // Returns the native result of removing value.
    bool ret = agxVehicleSWIGPINVOKE.TrackPtrVector_Remove(swigCPtr, Track.getCPtr(value));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
