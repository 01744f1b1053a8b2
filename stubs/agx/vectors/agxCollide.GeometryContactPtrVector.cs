// Stand-in for the native engine's bindings (the native library is not available here):
// the collection proxy agxCollide.GeometryContactPtrVector, copied from the generated GeometryPtrVector beside it.
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Managed view of a native vector of geometry contact pointers, exposed as IList&lt;GeometryContact&gt;.
/// Ownership and disposal follow swigCMemOwn, as in the pair vector.
/// </summary>
public class GeometryContactPtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<GeometryContact>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object _syncRoot;
  public GeometryContactPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(GeometryContactPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality both follow the native address, so distinct wrappers of one vector compare
  /// equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    GeometryContactPtrVector o = rhs as GeometryContactPtrVector;
    if (o == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(GeometryContactPtrVector o1, GeometryContactPtrVector o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(GeometryContactPtrVector o1, GeometryContactPtrVector o2)
  {
    return !(o1 == o2);
  }

  ~GeometryContactPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before releasing the native vector, so repeated Dispose or a later
  /// finalizer never frees it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native classes are unreferenced, not deleted. An access violation there
      // is swallowed so finalization cannot crash the process.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(System.AccessViolationException) {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GeometryContactPtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A null currentObject means the enumeration has not started, has ended, or has been stopped by
  /// a size change. A null element stored in the vector therefore also reads as "Collection
  /// modified".
  /// </summary>
  public sealed class GeometryContactPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<GeometryContact>
 {
    private GeometryContactPtrVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public GeometryContactPtrVectorEnumerator(GeometryContactPtrVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public GeometryContact Current
     {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (GeometryContact)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext()
     {
      int size = collectionRef.Count;
      // Moving stops both at the end and once Count differs from the size captured when
      // enumeration began. Only a size change counts as modification.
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
    /// The position is cleared before the size check, so a throwing Reset still leaves the
    /// enumerator at its start.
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
  public GeometryContactPtrVectorEnumerator GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  IEnumerator<GeometryContact> IEnumerable<GeometryContact>.GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryContactPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Elements are appended in enumeration order. A null collection throws first, and a non-GeometryContact
  /// element throws InvalidCastException in the foreach.
  /// </summary>
  public GeometryContactPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GeometryContact element in c) {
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
  /// Throws InvalidCastException unless the array is a GeometryContact[].
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((GeometryContact[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
            // Only the first successful exchange stores its object, so every caller sees the same
            // SyncRoot.
            System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  public GeometryContact this[int index] {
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
    // Shrinking below Count is rejected. For example, with 6 elements, 4 throws and 10 reserves
    // room for 10.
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

  public void CopyTo(GeometryContact[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GeometryContact[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Bounds are validated before copying, so nothing is written on failure. For example, with Count
  /// 3, arrayIndex 2 and count 3 throws for a 4-slot array because 2+3 &gt; 4.
  /// </summary>
  public void CopyTo(int index, GeometryContact[] array, int arrayIndex, int count)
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

  public void Clear() {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_Clear(swigCPtr);
    // Pending native exceptions are rethrown after each call. Every native call in this class does
    // the same.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GeometryContact x) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_Add(swigCPtr, GeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryContactPtrVector() : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryContactPtrVector(GeometryContactPtrVector other) : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_1(GeometryContactPtrVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryContactPtrVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GeometryPtrVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private GeometryContact getitemcopy(int index) {
    IntPtr tmpRetGeometryContact = agxCollideSWIGPINVOKE.GeometryContactPtrVector_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();

    GeometryContact retGeometryContact = null;
    if (tmpRetGeometryContact != IntPtr.Zero) {
      // Wrappers come from GeometryContact's object pool and are rebound to the native pointer without
      // ownership. A zero pointer gives null instead of a pooled object.
      retGeometryContact = GeometryContact.GetObjectPool().GetItem();
      retGeometryContact.ReconfigurePooledObject(tmpRetGeometryContact, false);
    }
    return retGeometryContact;
  }

  private GeometryContact getitem(int index) {
    IntPtr tmpRetGeometryContact = agxCollideSWIGPINVOKE.GeometryContactPtrVector_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();

    // The pooled wrapper does not own the geometry, so disposing it leaves the element in the
    // vector intact.
    GeometryContact retGeometryContact = null;
    if (tmpRetGeometryContact != IntPtr.Zero) {
      retGeometryContact = GeometryContact.GetObjectPool().GetItem();
      retGeometryContact.ReconfigurePooledObject(tmpRetGeometryContact, false);
    }
    return retGeometryContact;
  }

  private void setitem(int index, GeometryContact val) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_setitem(swigCPtr, index, GeometryContact.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GeometryContactPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_AddRange(swigCPtr, GeometryContactPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryContactPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContactPtrVector_GetRange(swigCPtr, index, count);
    // Unlike the pair vector, the range is wrapped as owning (true), so disposing it frees that
    // native vector.
    GeometryContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryContactPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GeometryContact x) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_Insert(swigCPtr, index, GeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryContactPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_InsertRange(swigCPtr, index, GeometryContactPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GeometryContactPtrVector Repeat(GeometryContact value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GeometryContactPtrVector_Repeat(GeometryContact.getCPtr(value), count);
    // The result is owning, like GetRange. A zero pointer yields null.
    GeometryContactPtrVector ret = (cPtr == IntPtr.Zero) ? null : new GeometryContactPtrVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryContactPtrVector values) {
    agxCollideSWIGPINVOKE.GeometryContactPtrVector_SetRange(swigCPtr, index, GeometryContactPtrVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Matching is by native pointer, so a pooled wrapper over the same geometry is found.
  /// </summary>
  public bool Contains(GeometryContact value) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_Contains(swigCPtr, GeometryContact.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(GeometryContact value) {
    int ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_IndexOf(swigCPtr, GeometryContact.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(GeometryContact value) {
    int ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_LastIndexOf(swigCPtr, GeometryContact.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns false when no element matches the native pointer.
  /// </summary>
  public bool Remove(GeometryContact value) {
    bool ret = agxCollideSWIGPINVOKE.GeometryContactPtrVector_Remove(swigCPtr, GeometryContact.getCPtr(value));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
