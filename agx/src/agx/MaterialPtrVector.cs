/*
 * Presents a native vector of material pointers as a .NET IList of Material and an ICollection.
 * Each element operation forwards the vector's handle to agxSWIGPINVOKE and then rethrows any
 * pending native exception. Elements read out come back as new Material wrappers without
 * ownership, so releasing them leaves the native materials alone. Equality and hashing use the
 * native pointer, so two wrappers around one native vector compare equal. A struct enumerator
 * records the count when created and stops once the size differs from it.
 */
namespace agx {
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class MaterialPtrVector : CSBase, IDisposable, IList<Material>, ICollection {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native vector; cleared before releasing so the release
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Only stores the handle and ownership flag; callers pass true only for native vectors this
  /// wrapper must free.
  /// </summary>
  public MaterialPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MaterialPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals so equal wrappers hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    MaterialPtrVector obj = rhs as MaterialPtrVector;
    // For anything that is not a MaterialPtrVector, equality falls back to the base
    // implementation.
    if (obj != null)
      return (swigCPtr.Handle == obj.swigCPtr.Handle);
    else
      return base.Equals(rhs);
  }

  public static bool operator ==(MaterialPtrVector o1, MaterialPtrVector o2) {
    // Two nulls are equal; a null against a non-null is not; otherwise the native pointers are
    // compared through Equals.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(MaterialPtrVector o1, MaterialPtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer path; Dispose() suppresses it, so the native vector is not released a second
  /// time.
  /// </summary>
  ~MaterialPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not consulted: finalizer and explicit calls take the same path under the
  /// lock.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(this.isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Non-referenced vectors are deleted directly instead of being unreferenced.
        agxSWIGPINVOKE.delete_MaterialPtrVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from a new owned empty native vector and appends each element; the typed foreach throws
  /// InvalidCastException on any element that is not a Material.
  /// </summary>
  public MaterialPtrVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Material element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException when the array is not a Material array.
    CopyTo((Material[])array, index);
  }


  object ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores a new object only if none is set yet, so racing threads all end
        // up with the same lock object.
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

  public Material this[int index]  {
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
      // Capacity cannot drop below the element count: with Count 5, setting 3 throws, while
      // setting 10 reserves room for 10.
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

  public void CopyTo(Material[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Material[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements starting at index into array starting at arrayIndex, after validating
  /// every argument.
  /// </summary>
  public void CopyTo(int index, Material[] array, int arrayIndex, int count) {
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
    // Both ranges must fit: with Count 4, index 2 and count 3 gives 5 > 4 and throws before any
    // element is written.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }


  /// <summary>
  /// The interface versions return the struct boxed; the public GetEnumerator below lets foreach
  /// use it unboxed.
  /// </summary>
  IEnumerator<Material> IEnumerable<Material>.GetEnumerator() {
    return new MaterialPtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new MaterialPtrVectorEnumerator(this);
  }


  public MaterialPtrVectorEnumerator GetEnumerator() {
    return new MaterialPtrVectorEnumerator(this);
  }


  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct MaterialPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Material>, IDisposable
  {
    private MaterialPtrVector collectionRef;
    /// <summary>
    /// -1 means before the first element; it is set back to -1 by Reset and Dispose.
    /// </summary>
    private int currentIndex;
    private Material currentObject;
    private bool valid;
    /// <summary>
    /// Count taken when the enumerator was made; any later size change ends or rejects enumeration.
    /// </summary>
    private int currentSize;

    public MaterialPtrVectorEnumerator(MaterialPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Material Current {
      get {
        // Reading Current before the first MoveNext, or after Reset or Dispose, throws.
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
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while a next element exists and the size is unchanged: with 3 recorded
      // elements and currentIndex 2, 3 < 3 fails and false is returned.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each step creates a new non-owning Material wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        // A failed move marks the enumerator invalid, so Current then throws.
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // The position is reset even when the size check below then throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Releases nothing native; it only puts the enumerator back before the first element.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }


  /// <summary>
  /// Creates a new owned empty native vector; the ICollection constructor builds on this.
  /// </summary>
  public MaterialPtrVector() : this(agxSWIGPINVOKE.new_MaterialPtrVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native vector from the other vector's contents; a null other is passed as
  /// a zero handle.
  /// </summary>
  public MaterialPtrVector(MaterialPtrVector other) : this(agxSWIGPINVOKE.new_MaterialPtrVector__SWIG_1(MaterialPtrVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector, passing the requested capacity unchanged.
  /// </summary>
  public MaterialPtrVector(int capacity) : this(agxSWIGPINVOKE.new_MaterialPtrVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native element count as unsigned; Count and the enumerator cast it to int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.MaterialPtrVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.MaterialPtrVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used only by the Capacity setter, which has already rejected values below the count.
  /// </summary>
  private void reserve(uint n) {
    agxSWIGPINVOKE.MaterialPtrVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear()
  {
    agxSWIGPINVOKE.MaterialPtrVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Material x) {
    // A null Material is passed as a zero handle through getCPtr.
    agxSWIGPINVOKE.MaterialPtrVector_Add(swigCPtr, Material.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; the indexer reads through getitem. Both return a non-owning wrapper, or null
  /// for a null native pointer.
  /// </summary>
  private Material getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.MaterialPtrVector_getitemcopy(swigCPtr, index);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Material getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.MaterialPtrVector_getitem(swigCPtr, index);
    Material ret = (cPtr == IntPtr.Zero) ? null : new Material(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Material val) {
    // Index checks, if any, happen on the native side; a failure surfaces as the pending exception
    // rethrown below.
    agxSWIGPINVOKE.MaterialPtrVector_setitem(swigCPtr, index, Material.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(MaterialPtrVector values) {
    // The other vector is passed by handle; a null argument becomes a zero handle.
    agxSWIGPINVOKE.MaterialPtrVector_AddRange(swigCPtr, MaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is a new native vector owned and freed by its wrapper.
  /// </summary>
  public MaterialPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.MaterialPtrVector_GetRange(swigCPtr, index, count);
    // Null when the native call returns no pointer.
    MaterialPtrVector ret = (cPtr == IntPtr.Zero) ? null : new MaterialPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Material x) {
    agxSWIGPINVOKE.MaterialPtrVector_Insert(swigCPtr, index, Material.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, MaterialPtrVector values) {
    // The inserted vector is passed by handle; its wrapper keeps its own ownership.
    agxSWIGPINVOKE.MaterialPtrVector_InsertRange(swigCPtr, index, MaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.MaterialPtrVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.MaterialPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same owning wrap as GetRange. Every slot refers to the same material pointer.
  /// </summary>
  public static MaterialPtrVector Repeat(Material value, int count) {
    // Static: creates a new native vector and touches no existing one.
    IntPtr cPtr = agxSWIGPINVOKE.MaterialPtrVector_Repeat(Material.getCPtr(value), count);
    MaterialPtrVector ret = (cPtr == IntPtr.Zero) ? null : new MaterialPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.MaterialPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.MaterialPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, MaterialPtrVector values) {
    agxSWIGPINVOKE.MaterialPtrVector_SetRange(swigCPtr, index, MaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Material value) {
    // The Material argument is passed by handle, so a null value becomes a zero handle.
    bool ret = agxSWIGPINVOKE.MaterialPtrVector_Contains(swigCPtr, Material.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Material value) {
    int ret = agxSWIGPINVOKE.MaterialPtrVector_IndexOf(swigCPtr, Material.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Material value) {
    int ret = agxSWIGPINVOKE.MaterialPtrVector_LastIndexOf(swigCPtr, Material.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Material value) {
    // Returns the native result as is; the caller learns from it whether an element was removed.
    bool ret = agxSWIGPINVOKE.MaterialPtrVector_Remove(swigCPtr, Material.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
