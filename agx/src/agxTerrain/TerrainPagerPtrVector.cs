/*
 * Exposes a native vector of TerrainPager handles as a .NET IList<TerrainPager>, passing list
 * operations through agxTerrainSWIGPINVOKE calls on the handle kept in swigCPtr. After each native
 * call the wrapper checks SWIGPendingException and rethrows any exception queued on the native
 * side, so failures reach callers as .NET exceptions. swigCMemOwn records whether this wrapper
 * must release the native vector. Dispose, or the finalizer, releases the vector at most once and
 * then zeroes the handle. The nested enumerator reads elements by index through the indexer and
 * stops once Count differs from the size it recorded at the start.
 */
namespace agxTerrain {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class TerrainPagerPtrVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IList<TerrainPager>, ICollection<TerrainPager>, IEnumerable<TerrainPager> {
  /// <summary>
  /// Pairs the native vector pointer with this wrapper, so the wrapper stays reachable while a
  /// native call that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing so a
  /// later Dispose or the finalizer does not release the vector again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first read of ICollection.SyncRoot and never replaced afterwards.
  /// </summary>
  private Object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose will release it, as
  /// GetRange and Repeat do with true for the vectors they return.
  /// </summary>
  public TerrainPagerPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TerrainPagerPtrVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle without releasing the old one and without changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, so two wrappers of the same native vector hash
  /// alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native vector, not element-wise comparison; any other kind of
  /// object falls back to base.Equals.
  /// </summary>
  public override bool Equals(Object rhs) {
    var tst = rhs as TerrainPagerPtrVector;
    if (tst != null)
    {
      return swigCPtr.Handle == tst.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(TerrainPagerPtrVector o1, TerrainPagerPtrVector o2) 
  {
    // The null check comes first so that Equals is never called on a null left operand; two nulls
    // compare equal.
    if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
    return o1.Equals(o2);
	}

  public static bool operator !=(TerrainPagerPtrVector o1, TerrainPagerPtrVector o2) {
    return !(o1 == o2);
  }

  ~TerrainPagerPtrVector() {
    // The finalizer passes false; Dispose(bool) does the same release work either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks the wrapper so concurrent Dispose calls cannot both see swigCMemOwn still set.
    lock(this) {
      // When isReferencedClass() reports true, the native object is released with unreference
      // rather than deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TerrainPagerPtrVector(swigCPtr);
        }
      }
      // The handle is zeroed even when this wrapper did not own the vector, so later calls pass a
      // null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Copies any ICollection one element at a time through Add; foreach casts each element to
    /// TerrainPager, so an element of another type throws InvalidCastException.
    /// </summary>
    public TerrainPagerPtrVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (TerrainPager element in c) {
        this.Add(element);
      }
    }

    void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // The cast throws InvalidCastException unless the array really is a TerrainPager[].
      CopyTo((TerrainPager[])array, index);
    }

    Object global::System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          // CompareExchange installs the new object only if none exists yet, so threads racing on
          // the first read all get the same lock object.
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

    /// <summary>
    /// Reads go through getitem and writes through setitem; index checks, if any, happen on the
    /// native side.
    /// </summary>
    public TerrainPager this[int index]  {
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
        // Capacity cannot shrink below the current size: with 5 elements, setting 3 throws, while
        // setting 10 reserves room for 10.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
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
    /// <summary>
    /// Copies the whole vector to the start of the array.
    /// </summary>
    public void CopyTo(TerrainPager[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(TerrainPager[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before copying anything. With Count 4, index 1 and count 3,
    /// elements 1 to 3 are copied; index 2 with count 3 needs 5 elements, more than 4, and throws.
    /// </summary>
    public void CopyTo(int index, TerrainPager[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<TerrainPager> global::System.Collections.Generic.IEnumerable<TerrainPager>.GetEnumerator() {
      return new TerrainPagerPtrVectorEnumerator(this);
    }

    IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new TerrainPagerPtrVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type, which foreach uses directly; the
    /// two interface versions above return the same type.
    /// </summary>
    public TerrainPagerPtrVectorEnumerator GetEnumerator() {
      return new TerrainPagerPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class TerrainPagerPtrVectorEnumerator : IEnumerator, IEnumerator<TerrainPager>
    {
      /// <summary>
      /// The vector being enumerated; elements are fetched from it lazily on each MoveNext.
      /// </summary>
      private TerrainPagerPtrVector collectionRef;
      /// <summary>
      /// -1 means before the first element; MoveNext advances it.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element fetched by the last successful MoveNext, and null otherwise.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// The Count recorded at construction; a different Count later counts as the collection being
      /// modified.
      /// </summary>
      private int currentSize;

      public TerrainPagerPtrVectorEnumerator(TerrainPagerPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public TerrainPager Current {
        get {
          // Checks run in this order: not started, past the recorded end, then no element held.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (TerrainPager)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        // Count is read fresh on every call and compared with the size recorded at the start. With
        // 3 recorded elements, adding one makes Count 4 and MoveNext returns false.
        int size = collectionRef.Count;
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
      /// Rewinds to before the first element, then throws if the size has changed since
      /// construction; the rewind has already happened when it throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the enumerator's own position; the collection is left untouched.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }


  /// <summary>
  /// Creates a new, empty native vector that this wrapper owns.
  /// </summary>
  public TerrainPagerPtrVector() : this(agxTerrainSWIGPINVOKE.new_TerrainPagerPtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native vector from other's handle; a null other is passed as a zero
  /// handle.
  /// </summary>
  public TerrainPagerPtrVector(TerrainPagerPtrVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerPtrVector__SWIG_1(TerrainPagerPtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector from the given capacity argument.
  /// </summary>
  public TerrainPagerPtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerPtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both element readers wrap the returned pointer with ownership false, so disposing the returned
  /// TerrainPager never releases the native element; a zero pointer yields null.
  /// </summary>
  private TerrainPager getitemcopy(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_getitemcopy(swigCPtr, index);
    TerrainPager ret = (cPtr == IntPtr.Zero) ? null : new TerrainPager(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TerrainPager getitem(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_getitem(swigCPtr, index);
    TerrainPager ret = (cPtr == IntPtr.Zero) ? null : new TerrainPager(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the element's native handle; a null element becomes a zero pointer.
  /// </summary>
  private void setitem(int index, TerrainPager val) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_setitem(swigCPtr, index, TerrainPager.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TerrainPagerPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_AddRange(swigCPtr, TerrainPagerPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is a separate native object owned by the new wrapper, so the caller should
  /// dispose it.
  /// </summary>
  public TerrainPagerPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_GetRange(swigCPtr, index, count);
    TerrainPagerPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPagerPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TerrainPager x) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Insert(swigCPtr, index, TerrainPager.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainPagerPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_InsertRange(swigCPtr, index, TerrainPagerPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector holding value count times.
  /// </summary>
  public static TerrainPagerPtrVector Repeat(TerrainPager value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Repeat(TerrainPager.getCPtr(value), count);
    TerrainPagerPtrVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPagerPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainPagerPtrVector values) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_SetRange(swigCPtr, index, TerrainPagerPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove match elements on the native side using the
  /// element's handle.
  /// </summary>
  public bool Contains(TerrainPager value) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Contains(swigCPtr, TerrainPager.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(TerrainPager value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_IndexOf(swigCPtr, TerrainPager.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(TerrainPager value) {
    int ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_LastIndexOf(swigCPtr, TerrainPager.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(TerrainPager value) {
    bool ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Remove(swigCPtr, TerrainPager.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs Count; the unsigned result is cast to int there.
  /// </summary>
  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the Capacity setter, which has already rejected values below the current size.
  /// </summary>
  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TerrainPager x) {
    // Appends the element's native handle; the ICollection constructor fills the new vector
    // through this method.
    agxTerrainSWIGPINVOKE.TerrainPagerPtrVector_Add(swigCPtr, TerrainPager.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
