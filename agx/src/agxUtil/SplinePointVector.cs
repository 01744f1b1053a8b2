/*
 * Exposes a native vector of spline points as a managed list with indexer, range operations and
 * enumeration. Each operation forwards to agxUtilSWIGPINVOKE and rethrows any pending native
 * exception afterwards. Reading through the indexer or enumerator gives Point wrappers that borrow
 * the stored element, while CopyTo hands out owning copies. The enumerator takes a snapshot of
 * Count and stops when the size changes, but it cannot detect elements being replaced. Ownership
 * of the native vector follows the flag given at construction, so wrappers from Spline.getPoints
 * never free it.
 */
namespace agxUtil {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class SplinePointVector : agx.CSBase, IDisposable, ICollection, IEnumerable<Spline.Point> {
  /// <summary>
  /// Native vector handle; it becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is true for vectors created here and false for views such as Spline.getPoints; only
  /// owning wrappers delete the native vector.
  /// </summary>
  public SplinePointVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SplinePointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hash and equality follow the native address, so two wrappers over one native vector compare
  /// equal.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      SplinePointVector tmp = rhs as SplinePointVector;
      if (tmp == (SplinePointVector)null)
        return base.Equals(rhs);
      else
        return (swigCPtr.Handle == tmp.swigCPtr.Handle);
    }

    public static bool operator ==(SplinePointVector o1, SplinePointVector o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    public static bool operator !=(SplinePointVector o1, SplinePointVector o2) {
      return !(o1 == o2);
    }
    ~SplinePointVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The owning flag is cleared before deleting, so later Dispose calls or the finalizer skip the
    /// delete; the zeroed handle then makes later native calls receive null.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException ) {}
          }
        } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxUtilSWIGPINVOKE.delete_SplinePointVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Starts from an empty native vector and adds items one at a time; a null collection throws,
    /// and an element that is not a Spline.Point throws InvalidCastException in the foreach cast.
    /// </summary>
    public SplinePointVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (Spline.Point element in c) {
        this.Add(element);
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
    /// The getter returns a borrowed wrapper, not a copy, so changes made through it reach the
    /// stored element; the setter hands the value's pointer to the native side.
    /// </summary>
    public Spline.Point this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a capacity below the current count throws; for example, with 4 points, Capacity = 2
    /// fails. Because the check guarantees value &gt;= size, the cast to uint never sees a negative
    /// number.
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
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

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Both short overloads copy the whole vector, starting at element 0.
    /// </summary>
    public void CopyTo(Spline.Point[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Spline.Point[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Each copied element is an owning copy, independent of the vector. Range check example: with
    /// Count 5, index 3 and count 3 give 6 &gt; 5 and throw before anything is copied.
    /// </summary>
    public void CopyTo(int index, Spline.Point[] array, int arrayIndex, int count)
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

    /// <summary>
    /// The cast throws InvalidCastException if the array is not a Spline.Point[].
    /// </summary>
    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      CopyTo((Spline.Point[])array, index);
    }

    System.Collections.Generic.IEnumerator<Spline.Point> System.Collections.Generic.IEnumerable<Spline.Point>.GetEnumerator() {
      return new SplinePointVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SplinePointVectorEnumerator(this);
    }

    /// <summary>
    /// foreach over a SplinePointVector variable binds to this method and uses the struct directly;
    /// the interface versions above return it boxed.
    /// </summary>
    public SplinePointVectorEnumerator GetEnumerator()
    {
      return new SplinePointVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct SplinePointVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Spline.Point>, IDisposable
    {
      /// <summary>
      /// currentIndex starts at -1 before the first MoveNext; valid is true only after a successful
      /// MoveNext; currentSize is the Count taken at creation and is used to detect size changes.
      /// </summary>
      private SplinePointVector collectionRef;
      private int currentIndex;
      private Spline.Point currentObject;
      private bool valid;
      private int currentSize;

      public SplinePointVectorEnumerator(SplinePointVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// After MoveNext has returned false, valid is cleared, so Current throws instead of
      /// returning the last item.
      /// </summary>
      public Spline.Point Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (!valid)
            throw new System.InvalidOperationException("Collection modified.");
          return (Spline.Point)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Stops both at the end and when the count differs from the snapshot. For example, with 3
      /// points the fourth call returns false; if a point was added in between, the next call
      /// returns false too.
      /// </summary>
      public bool MoveNext()
      {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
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
      /// Resets the position before comparing sizes, so the enumerator is rewound even when Reset
      /// throws.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Disposing only rewinds the position; it does not free the borrowed points it has returned.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        valid = false;
      }
    }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public SplinePointVector() : this(agxUtilSWIGPINVOKE.new_SplinePointVector__SWIG_0(), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxUtilSWIGPINVOKE.SplinePointVector_size(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxUtilSWIGPINVOKE.SplinePointVector_capacity(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxUtilSWIGPINVOKE.SplinePointVector_reserve(swigCPtr, n);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native copy of other; a null other passes a zero handle to the native constructor.
  /// </summary>
  public SplinePointVector(SplinePointVector other) : this(agxUtilSWIGPINVOKE.new_SplinePointVector__SWIG_1(SplinePointVector.getCPtr(other)), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to the native constructor as it is, with no check on this side.
  /// </summary>
  public SplinePointVector(int capacity) : this(agxUtilSWIGPINVOKE.new_SplinePointVector__SWIG_2(capacity), true) {
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning copy; CopyTo uses this so the copies it hands out stay valid after the vector changes.
  /// </summary>
  private Spline.Point getitemcopy(int index) {
    Spline.Point ret = new Spline.Point(agxUtilSWIGPINVOKE.SplinePointVector_getitemcopy(swigCPtr, index), true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Borrowed wrapper (not owning); the indexer getter and the enumerator use it.
  /// </summary>
  private Spline.Point getitem(int index) {
    Spline.Point ret = new Spline.Point(agxUtilSWIGPINVOKE.SplinePointVector_getitem(swigCPtr, index), false);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null val is passed as a zero handle; index checks happen on the native side.
  /// </summary>
  private void setitem(int index, Spline.Point val) {
    agxUtilSWIGPINVOKE.SplinePointVector_setitem(swigCPtr, index, Spline.Point.getCPtr(val));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the point's native pointer; the native side decides whether to copy it.
  /// </summary>
  public void Add(Spline.Point x) {
    agxUtilSWIGPINVOKE.SplinePointVector_Add(swigCPtr, Spline.Point.getCPtr(x));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, so a null vector reaches the native side as a null pointer.
  /// </summary>
  public void AddRange(SplinePointVector values) {
    agxUtilSWIGPINVOKE.SplinePointVector_AddRange(swigCPtr, SplinePointVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SplinePointVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxUtilSWIGPINVOKE.SplinePointVector_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; a non-null result owns the native range, so disposing it
    // frees the native range.
    SplinePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SplinePointVector(cPtr, true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index range checks for insertion happen in native code, and any error returns through the
  /// pending-exception check.
  /// </summary>
  public void Insert(int index, Spline.Point x) {
    agxUtilSWIGPINVOKE.SplinePointVector_Insert(swigCPtr, index, Spline.Point.getCPtr(x));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SplinePointVector values) {
    agxUtilSWIGPINVOKE.SplinePointVector_InsertRange(swigCPtr, index, SplinePointVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removing elements changes Count, so an enumerator still running stops at its next MoveNext.
  /// </summary>
  public void RemoveAt(int index) {
    agxUtilSWIGPINVOKE.SplinePointVector_RemoveAt(swigCPtr, index);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxUtilSWIGPINVOKE.SplinePointVector_RemoveRange(swigCPtr, index, count);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SplinePointVector Repeat(Spline.Point value, int count) {
    global::System.IntPtr cPtr = agxUtilSWIGPINVOKE.SplinePointVector_Repeat(Spline.Point.getCPtr(value), count);
    // As with GetRange, the result owns the native vector, so disposing it frees the
    // native vector.
    SplinePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new SplinePointVector(cPtr, true);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxUtilSWIGPINVOKE.SplinePointVector_Reverse__SWIG_0(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxUtilSWIGPINVOKE.SplinePointVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements from index onward with the contents of values; range checks are on the
  /// native side.
  /// </summary>
  public void SetRange(int index, SplinePointVector values) {
    agxUtilSWIGPINVOKE.SplinePointVector_SetRange(swigCPtr, index, SplinePointVector.getCPtr(values));
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Empties the vector and changes Count, so enumerators that are still running stop.
  /// </summary>
  public void Clear() {
    agxUtilSWIGPINVOKE.SplinePointVector_Clear(swigCPtr);
    if (agxUtilSWIGPINVOKE.SWIGPendingException.Pending) throw agxUtilSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CompareExchange installs the lock object only if none exists yet, so threads that race on the
  /// first access all get the same object.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
      }
      return this._syncRoot;
    }
  }

  // Locally stored as this type is passed around as non-tracking pointers
  private object _syncRoot = null;

}

}
