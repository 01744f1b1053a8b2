/*
 * Wraps a native vector of GeometryPair values as a .NET list-like collection. Each operation
 * passes the native handle in swigCPtr to a matching agxCollideSWIGPINVOKE call, then rethrows any
 * exception the native side left pending, so no element data is kept on the managed side. Reads
 * return pooled GeometryPair wrappers rebound to native pointers. The enumerator walks the vector
 * through the indexer while watching Count for size changes. Dispose releases the native vector
 * only when swigCMemOwn is set, and afterwards calls pass a zero handle to native code.
 */
namespace agxCollide
{

  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

  using agx;

public class GeometryPairVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IEnumerable<GeometryPair>  {
  /// <summary>
  /// Native handle for the vector. Dispose replaces it with a zero handle, and Equals and
  /// GetHashCode both use its pointer value.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native vector. It is cleared before the release, so a second
  /// Dispose or the finalizer does not release it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as true only when this wrapper should
  /// release the native vector on Dispose.
  /// </summary>
  public GeometryPairVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryPairVector obj) {
    // A null wrapper yields a zero handle, which is what native calls receive for a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native pointer without changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native vector, even if they are distinct
  /// managed objects. Arguments that are not a GeometryPairVector fall back to base equality.
  /// </summary>
  public override bool Equals(object rhs) {
    GeometryPairVector other = rhs as GeometryPairVector;
    if (other == null) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  /// <summary>
  /// Handles nulls first: two nulls compare equal, and a null against a non-null gives false
  /// without calling Equals on null.
  /// </summary>
  public static bool operator==(GeometryPairVector o1, GeometryPairVector o2)
  {
    if (!ReferenceEquals(o1, null))
      return o1.Equals(o2);
    return ReferenceEquals(o2, null);
  }
  public static bool operator!=(GeometryPairVector o1, GeometryPairVector o2)
  {
    return !(o1 == o2);
  }

  ~GeometryPairVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Holds the instance lock, so concurrent Dispose calls release the native object at most once.
  /// Either branch acts only on an owned, non-zero handle, and the handle is zeroed afterwards in
  /// every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
  lock(this) {
    if (isReferencedClass()) {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (System.AccessViolationException e) {
        }
      }
    } else  {
      if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_GeometryPairVector(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }
  }

    /// <summary>
    /// Chains to the parameterless constructor, so the native vector exists before copying starts.
    /// Elements are added one by one in the collection's order, and an element that is not a
    /// GeometryPair makes the foreach cast throw InvalidCastException.
    /// </summary>
    public GeometryPairVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (GeometryPair element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Only a GeometryPair[] is accepted; any other array type fails the cast with
    /// InvalidCastException.
    /// </summary>
    void global::System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
      CopyTo((GeometryPair[])array, index);
    }

    /// <summary>
    /// CompareExchange installs the lock object only if none exists yet, so threads racing on first
    /// access all get the same instance.
    /// </summary>
    object global::System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null)
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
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
    /// Both accessors go straight to native code on every access. Reads use getitem, while CopyTo
    /// uses getitemcopy.
    /// </summary>
    public GeometryPair this[int index]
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
      // Refuses to shrink below the element count. With Count 5, setting 3 throws, while setting
      // 10 calls reserve(10).
      set {
        if (value < (int)this.size())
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

    public void CopyTo(GeometryPair[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(GeometryPair[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Checks every argument before copying anything, so a failing call leaves the array untouched.
    /// For example, with Count 4, index 2 and count 3 gives 2+3 = 5 &gt; 4 and throws. Elements
    /// come from getitemcopy, unlike the indexer, which uses getitem.
    /// </summary>
    public void CopyTo(int index, GeometryPair[] array, int arrayIndex, int count)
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
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<GeometryPair> IEnumerable<GeometryPair>.GetEnumerator() {
      return new GeometryPairVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new GeometryPairVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the struct type lets foreach over a GeometryPairVector variable use the enumerator
    /// without boxing; the interface versions box the same struct.
    /// </summary>
    public GeometryPairVectorEnumerator GetEnumerator() {
      return new GeometryPairVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct GeometryPairVectorEnumerator : System.Collections.IEnumerator, IEnumerator<GeometryPair>, IDisposable
    {
      private GeometryPairVector collectionRef;
      private int currentIndex;
      private GeometryPair currentObject;
      private bool valid;
      /// <summary>
      /// Count captured at construction. MoveNext and Reset compare the live Count with it to
      /// detect insertions or removals.
      /// </summary>
      private int currentSize;

      public GeometryPairVectorEnumerator(GeometryPairVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// For a vector of 3, Current is valid after each of the first three MoveNext calls. The
      /// fourth call returns false and clears valid while currentIndex stays 2, so Current then
      /// throws the "Collection modified." message rather than "Enumeration finished.".
      /// </summary>
      public GeometryPair Current {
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

      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int newSize = collectionRef.Count;
        // Stops at the end, and also as soon as the size differs from the snapshot. Each step
        // reads through the indexer, so every element is fetched from native code at that moment.
        bool moveOkay = (currentIndex+1 < newSize)  &&  (newSize == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
          valid = true;
        } else {
          valid = false;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset before the size check, so even when this throws, the enumerator is
      /// back before the first element.
      /// </summary>
      public void Reset() {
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

    /// <summary>
    /// Like every native call in this class, this is followed by a check that rethrows any
    /// exception the native side left pending.
    /// </summary>
    public void Clear() {
      agxCollideSWIGPINVOKE.GeometryPairVector_Clear(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(GeometryPair x) {
      // A null x passes a zero handle to the native Add.
      agxCollideSWIGPINVOKE.GeometryPairVector_Add(swigCPtr, GeometryPair.getCPtr(x));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxCollideSWIGPINVOKE.GeometryPairVector_size(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxCollideSWIGPINVOKE.GeometryPairVector_capacity(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxCollideSWIGPINVOKE.GeometryPairVector_reserve(swigCPtr, n);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native vector owned by this wrapper.
    /// </summary>
    public GeometryPairVector() : this(agxCollideSWIGPINVOKE.new_GeometryPairVector__SWIG_0(), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the native handle of other, or a zero handle when other is null, to native
    /// construction. The result is owned by this wrapper.
    /// </summary>
    public GeometryPairVector(GeometryPairVector other) : this(agxCollideSWIGPINVOKE.new_GeometryPairVector__SWIG_1(GeometryPairVector.getCPtr(other)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// capacity goes to the native constructor as an int with no managed range check.
    /// </summary>
    public GeometryPairVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryPairVector__SWIG_2(capacity), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private GeometryPair getitemcopy(int index) {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPairVector_getitemcopy(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      GeometryPair ret = null;
      // A zero pointer yields null. Otherwise a wrapper is taken from GeometryPair's object pool
      // and rebound to the pointer with true as the ownership flag, unlike getitem.
      if (cPtr != System.IntPtr.Zero) {{ ret = GeometryPair.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, true); }
}
      return ret;
    }

    private GeometryPair getitem(int index) {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPairVector_getitem(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      GeometryPair ret = null;
      // Same pooled rebinding as getitemcopy, but with false as the ownership flag.
      if (cPtr != System.IntPtr.Zero) {{ ret = GeometryPair.GetObjectPool().GetItem(); ret.ReconfigurePooledObject(cPtr, false); }
}
      return ret;
    }

    private void setitem(int index, GeometryPair val) {
      agxCollideSWIGPINVOKE.GeometryPairVector_setitem(swigCPtr, index, GeometryPair.getCPtr(val));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null values argument passes a zero handle.
    /// </summary>
    public void AddRange(GeometryPairVector values) {
      agxCollideSWIGPINVOKE.GeometryPairVector_AddRange(swigCPtr, GeometryPairVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public GeometryPairVector GetRange(int index, int count) {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPairVector_GetRange(swigCPtr, index, count);
      // The wrapper is created with ownership true, so disposing it frees the returned
      // native vector.
      GeometryPairVector ret = (cPtr == System.IntPtr.Zero) ? null : new GeometryPairVector(cPtr, true);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, GeometryPair x) {
      agxCollideSWIGPINVOKE.GeometryPairVector_Insert(swigCPtr, index, GeometryPair.getCPtr(x));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, GeometryPairVector values) {
      agxCollideSWIGPINVOKE.GeometryPairVector_InsertRange(swigCPtr, index, GeometryPairVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxCollideSWIGPINVOKE.GeometryPairVector_RemoveAt(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Index and count are not checked in managed code; any native-side error surfaces through the
    /// pending-exception check.
    /// </summary>
    public void RemoveRange(int index, int count) {
      agxCollideSWIGPINVOKE.GeometryPairVector_RemoveRange(swigCPtr, index, count);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static GeometryPairVector Repeat(GeometryPair value, int count) {
      global::System.IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPairVector_Repeat(GeometryPair.getCPtr(value), count);
      // Like GetRange, the result is wrapped with ownership, and a null native result yields
      // null.
      GeometryPairVector ret = (cPtr == System.IntPtr.Zero) ? null : new GeometryPairVector(cPtr, true);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxCollideSWIGPINVOKE.GeometryPairVector_Reverse__SWIG_0(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxCollideSWIGPINVOKE.GeometryPairVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, GeometryPairVector values) {
      agxCollideSWIGPINVOKE.GeometryPairVector_SetRange(swigCPtr, index, GeometryPairVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
}
}
