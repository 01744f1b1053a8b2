/*
 * Exposes a native vector of doubles as a .NET list. RealVector holds a handle to the native
 * vector and forwards size, element access, insertion, removal and search to native calls. Each
 * call is followed by a check that rethrows any exception the native side left pending. Count, the
 * indexer and CopyTo are built on the private size, getitem, setitem and getitemcopy helpers, so
 * they read native data on every call rather than a managed copy. RealVectorEnumerator walks the
 * vector by index and stops once the native size differs from the size it first saw. Set and Get
 * move whole arrays in one native call.
 */
namespace agx {

using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using agx;

public class RealVector : CSBase, IDisposable, ICollection, IEnumerable, IList<double>, ICollection<double>, IEnumerable<double> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object handed out by ICollection.SyncRoot, created on first read.
  /// </summary>
  private object _syncRoot;
void ICollection.CopyTo(Array array, int index)
{
  // The cast throws InvalidCastException unless the array is a double[].
  this.CopyTo((double[])array, index);
}

object ICollection.SyncRoot
{
  get {
    if (this._syncRoot == null)
      System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
    return this._syncRoot as object;
  }
}

    public bool IsFixedSize { get { return false; } }

    public bool IsReadOnly { get { return false; } }

    public double this[int index]  {
      get { return getitem(index); }
      set { setitem(index, value); }
    }

    /// <summary>
    /// The getter casts the unsigned native capacity to int. The setter refuses values below Count
    /// and otherwise passes the value to reserve as unsigned. With Count 4, setting 3 throws while
    /// setting 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        this.reserve((uint)value);
      }
    }

    /// <summary>
    /// The native size is unsigned and is cast to int.
    /// </summary>
    public int Count { get { return (int)size(); } }

    /// <summary>
    /// Reports false because no member here takes SyncRoot, so any locking is left to the caller.
    /// </summary>
    public bool IsSynchronized { get { return false; } }

    public void CopyTo(double[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(double[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    // Note: index 2 is inclusive and count is exclusive (a bit odd) - but this does follow the patterns of List<T> CopyTo behaviour
    public void CopyTo(int index, double[] array, int arrayIndex, int count) {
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
      // Each element is fetched by its own native call through getitemcopy and stored with
      // SetValue.
      for (int i=0;i<count;i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    //// IEnumerable<double> interface ////

    IEnumerator<double> IEnumerable<double>.GetEnumerator() {
      return new RealVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new RealVectorEnumerator(this);
    }

    /// <summary>
    /// The public typed overload lets foreach use RealVectorEnumerator directly. Both explicit
    /// interface versions return the same enumerator type.
    /// </summary>
    public RealVectorEnumerator GetEnumerator() {
      return new RealVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class RealVectorEnumerator : System.Collections.IEnumerator, IEnumerator<double>, IDisposable {
      private RealVector collectionRef;
      /// <summary>
      /// -1 before the first successful MoveNext. After that, it is the index of the last element
      /// reached.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Boxed current element, or null when no move has succeeded. Current treats null as an
      /// error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction. Any later change in size makes MoveNext return false.
      /// </summary>
      private int currentSize;

      public RealVectorEnumerator(RealVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public double Current {
        // Checks run in order: not started, past the captured size, then no stored value.
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (double)currentObject;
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
        // Moves only while the next index is below the live size and that size still equals the
        // captured one. For a 3-element vector that grows to 4 during the loop, the next call
        // returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          // Clearing the stored value makes Current throw after a failed move.
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// State is reset before the size check, so even when this throws, the enumerator is back
      /// before the first element.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Wraps an existing native vector. cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  public RealVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RealVector obj) {
    // A null wrapper becomes a zero handle, which is what AddRange, InsertRange and SetRange pass
    // on for a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equal by native address, matching GetHashCode.
  /// </summary>
  public override bool Equals(object rhs) {
    RealVector p = rhs as RealVector;
    if (p != null) {
      return swigCPtr.Handle == p.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(RealVector o1, RealVector o2) {
    if (object.ReferenceEquals(o1, null)) {
      return object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(RealVector o1, RealVector o2) {
    return !(o1 == o2);
  }

  ~RealVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, deletes the native vector only when this wrapper owns a nonzero handle.
  /// Ownership is cleared first, so a later call or the finalizer does nothing. The handle is
  /// zeroed either way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RealVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates an empty native vector first and then appends each element in order. Every element
  /// must unbox to double or the loop throws, and an empty collection gives an empty vector.
  /// </summary>
  public RealVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (double val in c) {
      Add(val);
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.RealVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(double x) {
    agxSWIGPINVOKE.RealVector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RealVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.RealVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.RealVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RealVector() : this(agxSWIGPINVOKE.new_RealVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through a native constructor, and the new wrapper owns the copy. A null other reaches
  /// the native side as a zero handle.
  /// </summary>
  public RealVector(RealVector other) : this(agxSWIGPINVOKE.new_RealVector__SWIG_1(RealVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RealVector(int capacity) : this(agxSWIGPINVOKE.new_RealVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private double getitemcopy(int index) {
    double ret = agxSWIGPINVOKE.RealVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double getitem(int index) {
    double ret = agxSWIGPINVOKE.RealVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, double val) {
    agxSWIGPINVOKE.RealVector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RealVector values) {
    agxSWIGPINVOKE.RealVector_AddRange(swigCPtr, RealVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from the native side becomes null. Any other result is wrapped with ownership,
  /// so disposing the returned vector deletes it.
  /// </summary>
  public RealVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RealVector_GetRange(swigCPtr, index, count);
    RealVector ret = (cPtr == IntPtr.Zero) ? null : new RealVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, double x) {
    agxSWIGPINVOKE.RealVector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RealVector values) {
    agxSWIGPINVOKE.RealVector_InsertRange(swigCPtr, index, RealVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.RealVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.RealVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As in GetRange, a zero result becomes null and a real one is owned by the returned wrapper.
  /// </summary>
  public static RealVector Repeat(double value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RealVector_Repeat(value, count);
    RealVector ret = (cPtr == IntPtr.Zero) ? null : new RealVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.RealVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.RealVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RealVector values) {
    agxSWIGPINVOKE.RealVector_SetRange(swigCPtr, index, RealVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(double value) {
    bool ret = agxSWIGPINVOKE.RealVector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(double value) {
    int ret = agxSWIGPINVOKE.RealVector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(double value) {
    int ret = agxSWIGPINVOKE.RealVector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(double value) {
    bool ret = agxSWIGPINVOKE.RealVector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private bridges for Set and Get. They pass the managed array and a count to a single native
  /// call and return whether the native side accepted them.
  /// </summary>
  private bool SetVector(double[] vector_input_ptr, int count) {
    bool ret = agxSWIGPINVOKE.RealVector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool GetVector(double[] vector_output_ptr, int count) {
    bool ret = agxSWIGPINVOKE.RealVector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Set(double[] data) {
    // data must not be null, because Length is read before the native call. A false result of
    // SetVector throws with both lengths, as in Get.
    if (!SetVector(data, data.Length)) {
      throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
    }
  }

  /// <summary>
  /// The caller allocates data. Null data fails on Length before any native call, and a false
  /// result from GetVector throws ArgumentException.
  /// </summary>
  public void Get(double[] data) {
    if (!GetVector(data, data.Length)) {
      throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
    }
  }
}
}
