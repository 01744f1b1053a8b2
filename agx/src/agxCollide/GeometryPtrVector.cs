/*
 * Wraps a native vector of Geometry pointers and exposes it as an IList<Geometry>. Members pass
 * the handle in swigCPtr to agxCollideSWIGPINVOKE and rethrow any pending native exception.
 * Elements read back are not created fresh: a Geometry is taken from Geometry's object pool and
 * pointed at the native address without ownership, and a zero address yields null. Lookup and
 * removal by value run natively on the element handle. The nested enumerator class walks by index,
 * uses a null current object as its invalid marker, and stops when Count changes.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class GeometryPtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<Geometry>
 {
  /// <summary>
  /// Native vector handle; reset to zero at the end of every Dispose that completes.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector; cleared before the release so a
  /// repeated Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;
  private Object _syncRoot;
  /// <summary>
  /// Wraps an existing native pointer; GetRange and Repeat pass true so the result owns its vector.
  /// </summary>
  public GeometryPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle for the native call.
  /// </summary>
  public static HandleRef getCPtr(GeometryPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Equality and hashing both follow the native address, so two wrappers of one native vector are
  /// equal and hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    GeometryPtrVector o = rhs as GeometryPtrVector;
    if (o == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(GeometryPtrVector o1, GeometryPtrVector o2)
  {
    // Checks by reference first so Equals is never called on a null left side.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GeometryPtrVector o1, GeometryPtrVector o2)
  {
    return !(o1 == o2);
  }

  ~GeometryPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper so the finalizer and an explicit call cannot both release.
  /// Whether or not this wrapper owned the vector, the handle is zeroed at the end; only an
  /// AccessViolationException from unreference returns early and leaves it set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryPtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A class, unlike the pair vector's struct enumerator, so copies of it share one position.
  /// </summary>
  public sealed class GeometryPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Geometry>
 {
    private GeometryPtrVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element read by MoveNext; null marks the invalid state before the first move and
    /// after a failed one.
    /// </summary>
    private object currentObject;
    private int currentSize;

    public GeometryPtrVectorEnumerator(GeometryPtrVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Because null is the invalid marker, an element that reads back as null (a zero native
    /// pointer) also makes Current throw "Collection modified."
    /// </summary>
    public Geometry Current
     {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (Geometry)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails at the end or when Count differs from the size at creation: with a snapshot of 2, a
    /// RemoveAt makes Count 1, so MoveNext returns false and clears currentObject.
    /// </summary>
    public bool MoveNext()
     {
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
    /// Rewinds first, then throws if Count has changed; currentSize is kept, so a resized vector
    /// cannot be enumerated again with this instance.
    /// </summary>
    public void Reset()
     {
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

  // Type-safe version of IEnumerable.GetEnumerator
  public GeometryPtrVectorEnumerator GetEnumerator() {
    return new GeometryPtrVectorEnumerator(this);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  IEnumerator<Geometry> IEnumerable<Geometry>.GetEnumerator() {
    return new GeometryPtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryPtrVectorEnumerator(this);
  }

  /// <summary>
  /// The native vector exists before c is null-checked; each element is cast to Geometry and added
  /// one at a time.
  /// </summary>
  public GeometryPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Geometry element in c) {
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
  /// Throws InvalidCastException unless array is a Geometry[].
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((Geometry[])array, index);
  }

  /// <summary>
  /// CompareExchange keeps only the first object installed, so racing callers share one lock
  /// object.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
            System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  /// <summary>
  /// get returns a pooled Geometry that does not own its native object, or null for a zero pointer.
  /// </summary>
  public Geometry this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Values below Count throw; e.g. Count 4 and Capacity = 2 throws, Capacity = 8 reserves 8.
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

  public void CopyTo(Geometry[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Geometry[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// With Count 3, index 1 and count 3, index+count is 4 &gt; 3 and it throws. Unlike
  /// GeometryPtrPairVector, the copies still come out as non-owning pooled wrappers.
  /// </summary>
  public void CopyTo(int index, Geometry[] array, int arrayIndex, int count)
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
  /// Each native call is followed by the pending-exception check, so native errors surface here as
  /// .NET exceptions.
  /// </summary>
  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryPtrVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Geometry x) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_Add(swigCPtr, Geometry.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryPtrVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GeometryPtrVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryPtrVector() : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryPtrVector(GeometryPtrVector other) : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_1(GeometryPtrVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryPtrVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a Geometry from the shared pool and reconfigures it with the native pointer and no
  /// ownership; a zero pointer skips the pool and returns null.
  /// </summary>
  private Geometry getitemcopy(int index) {
    IntPtr tmpRetGeometry = agxCollideSWIGPINVOKE.GeometryPtrVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();

    Geometry retGeometry = null;
    if (tmpRetGeometry != IntPtr.Zero) {
      retGeometry = Geometry.GetObjectPool().GetItem();
      retGeometry.ReconfigurePooledObject(tmpRetGeometry, false);
    }
    return retGeometry;
  }

  /// <summary>
  /// Same pooling as getitemcopy; the pending exception is checked before the pointer is wrapped,
  /// so no pooled object is taken when the native call fails.
  /// </summary>
  private Geometry getitem(int index) {
    IntPtr tmpRetGeometry = agxCollideSWIGPINVOKE.GeometryPtrVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();

    Geometry retGeometry = null;
    if (tmpRetGeometry != IntPtr.Zero) {
      retGeometry = Geometry.GetObjectPool().GetItem();
      retGeometry.ReconfigurePooledObject(tmpRetGeometry, false);
    }
    return retGeometry;
  }

  private void setitem(int index, Geometry val) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_setitem(swigCPtr, index, Geometry.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GeometryPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_AddRange(swigCPtr, GeometryPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native range; a zero pointer yields null.
  /// </summary>
  public GeometryPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrVector_GetRange(swigCPtr, index, count);
    GeometryPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Geometry x) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_Insert(swigCPtr, index, Geometry.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_InsertRange(swigCPtr, index, GeometryPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GeometryPtrVector Repeat(Geometry value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryPtrVector_Repeat(Geometry.getCPtr(value), count);
    GeometryPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryPtrVector_SetRange(swigCPtr, index, GeometryPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove all compare on the native side using the value's
  /// handle; a null value is passed as a zero handle.
  /// </summary>
  public bool Contains(Geometry value) {
    bool ret = agxCollideSWIGPINVOKE.GeometryPtrVector_Contains(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Geometry value) {
    int ret = agxCollideSWIGPINVOKE.GeometryPtrVector_IndexOf(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Geometry value) {
    int ret = agxCollideSWIGPINVOKE.GeometryPtrVector_LastIndexOf(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is returned as is, so false means no matching element was removed.
  /// </summary>
  public bool Remove(Geometry value) {
    bool ret = agxCollideSWIGPINVOKE.GeometryPtrVector_Remove(swigCPtr, Geometry.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
