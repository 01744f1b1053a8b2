/*
 * Wraps a native vector of GeometryRef elements behind the .NET collection interfaces. The native
 * address is held in a HandleRef, and every read and write is forwarded to agxCollideSWIGPINVOKE.
 * After each native call the pending-exception slot is checked, so a failure recorded on the
 * native side surfaces as a managed exception from the same method. The indexer and the nested
 * enumerator read elements through getitem, while CopyTo reads them through getitemcopy; both fill
 * a wrapper taken from the GeometryRef object pool. Dispose, called directly or from the
 * finalizer, does no native work unless swigCMemOwn is set.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Threading;



public class GeometryRefSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<GeometryRef>
 {
  /// <summary>
  /// Native address of the vector; replaced by a zero handle at the end of Dispose, after which
  /// equality and hashing see IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native vector; Dispose clears it before releasing, so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first read of ICollection.SyncRoot; no member of this class locks on it.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn becomes swigCMemOwn; the parameterless, copy
  /// and capacity constructors below pass true.
  /// </summary>
  public GeometryRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base( false ) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(GeometryRefSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address but leaves swigCMemOwn alone, so the ownership flag set earlier
  /// applies to the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The hash follows the native address to match Equals, so it changes once Dispose zeroes the
  /// handle.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects; any other type falls back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is GeometryRefSetVector) {
      GeometryRefSetVector rhsCast = rhs as GeometryRefSetVector;
      return (swigCPtr.Handle == rhsCast.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// Two nulls are equal, a null left side equals only null, and otherwise Equals decides.
  /// </summary>
  public static bool operator==(GeometryRefSetVector o1, GeometryRefSetVector o2)
  {
    if ( System.Object.ReferenceEquals (o1, null) )
        return System.Object.ReferenceEquals (o2, null);
    return o1.Equals (o2);
  }

  public static bool operator!=(GeometryRefSetVector o1, GeometryRefSetVector o2)
  {
    return !(o1 == o2);
  }
  
  /// <summary>
  /// The finalizer passes false, but Dispose(bool) never reads the flag and runs the same release
  /// logic either way.
  /// </summary>
  ~GeometryRefSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. Referenced classes drop a reference through unreference,
  /// and any AccessViolationException from that call is swallowed; other classes are deleted
  /// through delete_GeometryRefSetVector. Both branches end by zeroing the handle, so a second call
  /// sees IntPtr.Zero and does nothing.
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
          agxCollideSWIGPINVOKE.delete_GeometryRefSetVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Chains to the parameterless constructor to create an empty owned native vector, then appends
    /// each item with Add; foreach casts every item to GeometryRef, so an item of another type
    /// throws InvalidCastException partway through.
    /// </summary>
    public GeometryRefSetVector(System.Collections.ICollection c) : this() {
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
    /// Casts to GeometryRef[] first, so an array of any other element type throws
    /// InvalidCastException before anything is copied.
    /// </summary>
    void System.Collections.ICollection.CopyTo(Array array, int index) {
      this.CopyTo((GeometryRef[])array, index);
    }

    /// <summary>
    /// Created lazily; CompareExchange stores the new object only while the field is still null, so
    /// threads racing on first access all get the same instance.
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
    /// Reads go through getitem and writes through setitem; this indexer does no bounds check of
    /// its own.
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
    /// Converts the native unsigned size to int.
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
    /// All arguments are validated before anything is copied, so a failing call leaves array
    /// untouched. Example: with Count 5, index 3 and count 3, index+count is 6 &gt; 5, so
    /// ArgumentException is thrown. Each element is fetched with getitemcopy, not getitem, and
    /// stored with SetValue.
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
    /// Reference-type enumerator that takes a snapshot of Count at creation and refuses to advance
    /// once the live Count differs; this is how a resize during iteration is detected.
    /// </summary>
    public sealed class GeometryRefSetVectorEnumerator : System.Collections.IEnumerator, 
        System.Collections.Generic.IEnumerator<GeometryRef>, IDisposable
    {
        private GeometryRefSetVector collectionRef;
        /// <summary>
        /// Holds -1 before the first MoveNext and after Reset or Dispose; each successful MoveNext
        /// adds one.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Element fetched by the last successful MoveNext; null after a failed move, a Reset or a
        /// Dispose.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count captured at construction, compared with the live Count on every MoveNext and
        /// Reset.
        /// </summary>
        private int currentSize;

        public GeometryRefSetVectorEnumerator(GeometryRefSetVector collection)
        {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = null;
          currentSize = collectionRef.Count;
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public GeometryRef Current 
        {
          // The checks run in order: not started, past the end, then no current element.
          get
          {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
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
        /// Advances only when the next index exists and the live Count still equals the snapshot.
        /// Example: with 2 elements, the moves from -1 to 0 and from 0 to 1 return true; the third
        /// call returns false and clears currentObject.
        /// </summary>
        public bool MoveNext()
        {
          int size = collectionRef.Count;
          bool moveOkay = (currentIndex+1 < size)  &&  (size == currentSize);
          if (moveOkay)
          {
            currentIndex++;
            currentObject = collectionRef[currentIndex];
          }
          else
            currentObject = null;
          return moveOkay;
        }

        /// <summary>
        /// State is rewound before the size check, so the enumerator is back at the start even when
        /// this throws.
        /// </summary>
        public void Reset()
        {
          currentIndex = -1;
          currentObject = null;
          if (collectionRef.Count != currentSize)
            throw new InvalidOperationException("Collection modified.");
        }

        public void Dispose() {
          currentIndex = -1;
          currentObject = null;
        }

    }

  /// <summary>
  /// Returns the concrete enumerator; the two interface versions below create the same type.
  /// </summary>
  public GeometryRefSetVectorEnumerator GetEnumerator()
  {
    return new GeometryRefSetVectorEnumerator(this);
  }

  // IEnumerable<> type-safe interface implementation
  System.Collections.Generic.IEnumerator<GeometryRef> System.Collections.Generic.IEnumerable<GeometryRef>.GetEnumerator()
  {
    return new GeometryRefSetVectorEnumerator(this);
  }

  // IEnumerable type-unsafe interface implementation
  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
  {
    return new GeometryRefSetVectorEnumerator(this);
  }

  /// <summary>
  /// Empties the native vector; the check that follows rethrows any exception the native side
  /// recorded during the call, as in every wrapper method below.
  /// </summary>
  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends x; a null x is passed as a zero handle.
  /// </summary>
  public void Add(GeometryRef x) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_Add(swigCPtr, GeometryRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Backs Count; the result is unsigned, so Count casts it.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryRefSetVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public GeometryRefSetVector() : this(agxCollideSWIGPINVOKE.new_GeometryRefSetVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other; a null other is sent as a zero handle.
  /// </summary>
  public GeometryRefSetVector(GeometryRefSetVector other) : this(agxCollideSWIGPINVOKE.new_GeometryRefSetVector__SWIG_1(GeometryRefSetVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryRefSetVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryRefSetVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. Unlike getitem, it passes true to ReconfigurePooledObject; a zero native
  /// pointer yields null, and no pooled wrapper is taken.
  /// </summary>
  private GeometryRef getitemcopy(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefSetVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
     ret = GeometryRef.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, true );
    }
    return ret;
  }

  /// <summary>
  /// Used by the indexer and so by the enumerator; it takes a wrapper from the GeometryRef pool and
  /// passes false to ReconfigurePooledObject.
  /// </summary>
  private GeometryRef getitem(int index) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryRefSetVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    GeometryRef ret = null;
    if ( cPtr != System.IntPtr.Zero ) {
     ret = GeometryRef.GetObjectPool().GetItem();
     ret.ReconfigurePooledObject( cPtr, false );
    }
    return ret;
  }

  private void setitem(int index, GeometryRef val) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_setitem(swigCPtr, index, GeometryRef.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, GeometryRef x) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_Insert(swigCPtr, arg0, GeometryRef.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null values is sent as a zero handle; index is passed through without a managed range check.
  /// </summary>
  public void SetRange(int index, GeometryRefSetVector values) {
    agxCollideSWIGPINVOKE.GeometryRefSetVector_SetRange(swigCPtr, index, GeometryRefSetVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
