/*
 * Wraps a native vector of GeometryRef elements behind the .NET collection interfaces, adding
 * capacity control and range operations to the basic add, insert, remove and reverse calls. Each
 * member forwards to agxCollideSWIGPINVOKE with the HandleRef held in swigCPtr, then rethrows any
 * exception the native side left pending. Elements come back as wrappers drawn from the
 * GeometryRef object pool. The indexer and the enumerator use getitem, while CopyTo uses
 * getitemcopy. The nested enumerator is a struct that detects resizing by comparing Count with a
 * snapshot. Dispose does no native work unless swigCMemOwn is set.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Threading;



public class GeometryRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<GeometryRef>
 {
  /// <summary>
  /// Native address of the vector; replaced by a zero handle when Dispose finishes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose; it is cleared before the native release so that the release
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first access to ICollection.SyncRoot and not used for locking anywhere in this
  /// class.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees the native vector. Wrappers from GetRange and Repeat
  /// are created with true.
  /// </summary>
  public GeometryRefVector(IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, which is how null arguments reach the native calls
  /// below.
  /// </summary>
  public static HandleRef getCPtr(GeometryRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the address but keeps the current ownership flag.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to stay consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality means both wrappers point at the same native vector, not that their contents match;
  /// non-vector arguments go to the base Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is GeometryRefVector) {
      GeometryRefVector rhsCast = rhs as GeometryRefVector;
      return (swigCPtr.Handle == rhsCast.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// Handles null on either side before calling Equals, so a null left operand does not throw.
  /// </summary>
  public static bool operator==(GeometryRefVector o1, GeometryRefVector o2)
  {
    if ( System.Object.ReferenceEquals (o1, null) )
        return System.Object.ReferenceEquals (o2, null);
    return o1.Equals (o2);
  }

  public static bool operator!=(GeometryRefVector o1, GeometryRefVector o2)
  {
    return !(o1 == o2);
  }
  
  /// <summary>
  /// Finalizer; Dispose(bool) does not read its argument, so this takes the same path as an
  /// explicit Dispose.
  /// </summary>
  ~GeometryRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on this instance. When isReferencedClass() is true, unreference is called and an
  /// AccessViolationException from it is swallowed; otherwise delete_GeometryRefVector frees the
  /// vector. The handle is zeroed in every case, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this)
    {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)  
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)      
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryRefVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// The parameterless constructor runs first and creates an empty owned vector; each item is
    /// then cast to GeometryRef and appended in enumeration order.
    /// </summary>
    public GeometryRefVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (GeometryRef element in c) {
        this.Add(element);
      }
    }

    public bool IsSynchronized {
      get { return false; }
    }

    /// <summary>
    /// The cast to GeometryRef[] throws InvalidCastException for other array types before any
    /// element is copied.
    /// </summary>
    void System.Collections.ICollection.CopyTo(Array array, int index) {
      this.CopyTo((GeometryRef[])array, index);
    }

    /// <summary>
    /// CompareExchange keeps the first object stored, so concurrent first reads return one shared
    /// instance.
    /// </summary>
    object System.Collections.ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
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
    /// Reads go through getitem and writes through setitem, with no managed bounds check.
    /// </summary>
    public GeometryRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The getter reads the native capacity. The setter rejects values below the current size, then
    /// calls reserve. Because size() is uint, the comparison is done in long: setting -1 on an
    /// empty vector gives -1 &lt; 0 and throws, instead of wrapping to a huge uint.
    /// </summary>
    public int Capacity {
        get {
            return (int)capacity();
        }
        set {
            if (value < size())
                throw new ArgumentOutOfRangeException("Capacity");
            this.reserve((uint)value);
        }
    }

    /// <summary>
    /// The native size is unsigned and is cast to int here.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    public void CopyTo(GeometryRef[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(GeometryRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validation finishes before any write, so array is untouched when an exception is thrown.
    /// Example: with Count 4, arrayIndex 8, count 4 and an array of length 10, 8+4 = 12 &gt; 10
    /// throws ArgumentException. Elements are copied one by one through getitemcopy.
    /// </summary>
    public void CopyTo(int index, GeometryRef[] array, int arrayIndex, int count)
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
      if (index+count > this.Count  ||  arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Value-type enumerator. The foreach over GeometryRefVector uses it unboxed through the public
    /// GetEnumerator. Copying the struct copies its position, so two copies advance independently.
    /// </summary>
    public struct GeometryRefVectorEnumerator : System.Collections.IEnumerator, 
        System.Collections.Generic.IEnumerator<GeometryRef>, IDisposable
    {
        /// <summary>
        /// The vector being enumerated; Count and the indexer are read from it on every MoveNext.
        /// </summary>
        private GeometryRefVector collectionRef;
        private int currentIndex;
        /// <summary>
        /// Last element read; a failed move, a Reset or a Dispose does not clear it, so valid alone
        /// guards access.
        /// </summary>
        private GeometryRef currentObject;
        /// <summary>
        /// True only after a successful MoveNext. Current checks this flag rather than
        /// currentObject, so a null element is returned as null.
        /// </summary>
        private bool valid;
        /// <summary>
        /// Count at construction; a differing live Count stops MoveNext and makes Reset throw.
        /// </summary>
        private int currentSize;

        public GeometryRefVectorEnumerator(GeometryRefVector collection)
        {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
          valid = false;
          currentSize = collectionRef.Count;
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public GeometryRef Current 
        {
          // The checks run in order: not started, past the end, then not valid.
          get
          {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
              if (valid == false)
                throw new InvalidOperationException("Collection modified.");
            return (GeometryRef)currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object System.Collections.IEnumerator.Current
        {
          get
          {
            return Current;
          }
        }

        /// <summary>
        /// Moves only if the next index is below the live Count and that Count matches the
        /// snapshot. Example: with 3 elements, three calls return true and reach index 2; the
        /// fourth returns false and sets valid to false.
        /// </summary>
        public bool MoveNext()
        {
          int size = collectionRef.Count;
          bool moveOkay = (currentIndex+1 < size)  &&  (size == currentSize);
          if (moveOkay)
          {
            currentIndex++;
            currentObject = collectionRef[currentIndex];
            valid = true;
          }
          else
            valid = false;
          return moveOkay;
        }

        /// <summary>
        /// Resets position and validity first, so even a throwing Reset leaves the enumerator at
        /// the start.
        /// </summary>
        public void Reset()
        {
          currentIndex = -1;
          valid = false;
          if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Only rewinds state; the vector itself is not disposed.
        /// </summary>
        public void Dispose() {
          currentIndex = -1;
          valid = false;
        }

    }

  public GeometryRefVectorEnumerator GetEnumerator()
  {
    return new GeometryRefVectorEnumerator(this);
  }

  // IEnumerable<> type-safe interface implementation
  System.Collections.Generic.IEnumerator<GeometryRef> System.Collections.Generic.IEnumerable<GeometryRef>.GetEnumerator()
  {
    // Boxing the struct here means the caller advances the boxed copy, not any other copy.
    return (System.Collections.Generic.IEnumerator<GeometryRef>)new GeometryRefVectorEnumerator(this);
  }

  // IEnumerable type-unsafe interface implementation
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return (System.Collections.IEnumerator)new GeometryRefVectorEnumerator(this);
  }

  /// <summary>
  /// Empties the native vector, then rethrows a pending native exception, as every wrapper method
  /// below does.
  /// </summary>
  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryRefVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends x; null goes as a zero handle.
  /// </summary>
  public void Add(GeometryRef x) {
    agxCollideSWIGPINVOKE.GeometryRefVector_Add(swigCPtr, GeometryRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRefVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the Capacity getter.
  /// </summary>
  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRefVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the Capacity setter, which has already rejected values below the size.
  /// </summary>
  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryRefVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public GeometryRefVector() : this(agxCollideSWIGPINVOKE.new_GeometryRefVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector from other; a null other reaches the native side as a zero
  /// handle.
  /// </summary>
  public GeometryRefVector(GeometryRefVector other) : this(agxCollideSWIGPINVOKE.new_GeometryRefVector__SWIG_1(GeometryRefVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryRefVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryRefVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reached through CopyTo. It passes true to ReconfigurePooledObject, where getitem passes false,
  /// and it returns null for a zero native pointer.
  /// </summary>
  private GeometryRef getitemcopy(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
     ret = GeometryRef.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  /// <summary>
  /// Reached through the indexer and the enumerator; each call takes a wrapper from the GeometryRef
  /// pool, configured with false.
  /// </summary>
  private GeometryRef getitem(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
     ret = GeometryRef.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  private void setitem(int index, GeometryRef val) {
    agxCollideSWIGPINVOKE.GeometryRefVector_setitem(swigCPtr, index, GeometryRef.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null values is passed as a zero handle.
  /// </summary>
  public void AddRange(GeometryRefVector values) {
    agxCollideSWIGPINVOKE.GeometryRefVector_AddRange(swigCPtr, GeometryRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer; the pending-exception check runs
  /// after the wrapper has been built.
  /// </summary>
  public GeometryRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefVector_GetRange(swigCPtr, index, count);
    // The wrapper is marked owning, so Dispose frees the native result.
    GeometryRefVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryRefVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GeometryRef x) {
    agxCollideSWIGPINVOKE.GeometryRefVector_Insert(swigCPtr, index, GeometryRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index is forwarded without a managed range check; null values becomes a zero handle.
  /// </summary>
  public void InsertRange(int index, GeometryRefVector values) {
    agxCollideSWIGPINVOKE.GeometryRefVector_InsertRange(swigCPtr, index, GeometryRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryRefVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count go to the native side unchanged, with no managed validation.
  /// </summary>
  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryRefVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no existing vector; a null value is sent as a zero handle, and a zero
  /// native result gives null.
  /// </summary>
  public static GeometryRefVector Repeat(GeometryRef value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefVector_Repeat(GeometryRef.getCPtr(value), count);
    // As with GetRange, the returned wrapper frees its native vector on dispose.
    GeometryRefVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryRefVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes values into this vector starting at index; a null values becomes a zero handle.
  /// </summary>
  public void SetRange(int index, GeometryRefVector values) {
    agxCollideSWIGPINVOKE.GeometryRefVector_SetRange(swigCPtr, index, GeometryRefVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
