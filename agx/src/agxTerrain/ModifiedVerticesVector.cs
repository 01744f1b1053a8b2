/*
 * Wraps a native vector of agx.Vec2i and presents it as a growable .NET list with an indexer, Add,
 * Insert, range operations, CopyTo and enumeration. Elements live in native memory, and each
 * accessor calls agxTerrainSWIGPINVOKE and then rethrows any pending native exception. Equality
 * and hashing use the native address, so two wrappers are equal only when they share one native
 * vector. Whether Dispose frees the native vector depends on the ownership flag given at
 * construction. Constructors that allocate own the vector, and a wrapper built around an existing
 * pointer owns it only if told to.
 */
namespace agxTerrain
{

using System;
using System.Runtime.InteropServices;

public class ModifiedVerticesVector : agx.CSBase, IDisposable, global::System.Collections.ICollection, global::System.Collections.Generic.IEnumerable<agx.Vec2i> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily on the first SyncRoot read.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing pointer without allocating; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public ModifiedVerticesVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModifiedVerticesVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, matching Equals, so equal wrappers give equal hashes.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    ModifiedVerticesVector rhsVec = rhs as ModifiedVerticesVector;
    // Two distinct native vectors with the same elements compare unequal, and an argument that is
    // not a vector falls back to base.Equals.
    return (rhsVec != null) ? (this.swigCPtr.Handle == rhsVec.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator ==(ModifiedVerticesVector o1, ModifiedVerticesVector o2) {
    // The object casts bypass this operator, so the null test does not recurse. Two nulls are
    // equal, and a null left side is unequal to any wrapper.
    if ((object) o1 == null)
            return (object) o2 == null;
         return o1.Equals(o2);
  }

  public static bool operator !=(ModifiedVerticesVector o1, ModifiedVerticesVector o2) {
    return !(o1 == o2);
  }

  ~ModifiedVerticesVector() {
    // Runs only if Dispose was not called, since Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before release, so finalizer and Dispose never free the vector twice. A
  /// non-owning view frees nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // A reference-counted object drops a reference; any other object is deleted through the
        // native destructor.
        if (isReferencedClass()) {
          try {
            unreference();
          } catch (global::System.AccessViolationException) {}
        } else {
          agxTerrainSWIGPINVOKE.delete_ModifiedVerticesVector(swigCPtr);
        }
      }
      // The handle is zeroed even for a non-owning wrapper, so later calls pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The chained constructor first allocates an empty owned vector. Each element is then cast to
  /// Vec2i, so an element of another type throws InvalidCastException partway through filling.
  /// </summary>
  public ModifiedVerticesVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (agx.Vec2i element in c) {
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast needs a Vec2i array; any other array type throws InvalidCastException before
    // anything is copied.
    CopyTo((agx.Vec2i[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores the new object only if the field is still null, so threads racing
        // here all return the same lock object.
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

  public agx.Vec2i this[int index]  {
    get {
      // Reads go through getitem and writes through setitem; this wrapper makes no managed bounds
      // check.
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
      // int and uint are compared as long, so any negative value also throws. For example, with
      // Count 5, setting 3 throws and setting 10 calls reserve(10).
      if (value < size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // Read from the native size on each access, so it reflects changes made through any wrapper
      // of the same vector.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      // None of the members here take a lock; code that shares the vector across threads can
      // synchronize on SyncRoot.
      return false;
    }
  }

  public void CopyTo(agx.Vec2i[] array)
  {
    // Copies the whole vector to the start of array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(agx.Vec2i[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, agx.Vec2i[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    // For example, with Count 4, index 2 and count 3 would need elements up to position 4, so 2+3
    // > 4 throws; the same test guards the length of the target array.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    // Elements are fetched one at a time through getitemcopy and stored with SetValue.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  global::System.Collections.Generic.IEnumerator<agx.Vec2i> global::System.Collections.Generic.IEnumerable<agx.Vec2i>.GetEnumerator() {
    return new ModifiedVerticesVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new ModifiedVerticesVectorEnumerator(this);
  }

  public ModifiedVerticesVectorEnumerator GetEnumerator() {
    // Returning the struct lets foreach over a ModifiedVerticesVector variable run without boxing;
    // the two interface overloads return it boxed.
    return new ModifiedVerticesVectorEnumerator(this);
  }

  /// <summary>
  /// Takes a snapshot of Count at creation and stops once Count differs. Replacing an element
  /// through the indexer keeps Count unchanged and is not noticed.
  /// </summary>
  public struct ModifiedVerticesVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<agx.Vec2i>
  {
    private ModifiedVerticesVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element read at the last successful MoveNext, so Current makes no native call.
    /// </summary>
    private agx.Vec2i currentObject;
    private int currentSize;
    private bool valid;

    public ModifiedVerticesVectorEnumerator(ModifiedVerticesVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = default(agx.Vec2i);
      currentSize = collectionRef.Count;
      valid = false;
    }

    public agx.Vec2i Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new global::System.InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With Count 2, the index moves from -1 to 0 to 1. The third call fails because 2 < 2 is
      // false, which leaves the index at 1 and valid set to false.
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

    public void Reset() {
      // State is reset before the size check, so the enumerator is rewound even when Reset throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new global::System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the cursor; the vector itself is neither touched nor disposed.
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public ModifiedVerticesVector() : this(agxTerrainSWIGPINVOKE.new_ModifiedVerticesVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other; a null other reaches the native side as a null
  /// pointer.
  /// </summary>
  public ModifiedVerticesVector(ModifiedVerticesVector other) : this(agxTerrainSWIGPINVOKE.new_ModifiedVerticesVector__SWIG_1(ModifiedVerticesVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an owned native vector, passing capacity to the native constructor.
  /// </summary>
  public ModifiedVerticesVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_ModifiedVerticesVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(agx.Vec2i x) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Add(swigCPtr, x);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // The native size is unsigned; Count and Capacity narrow it to int.
    uint ret = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private agx.Vec2i getitemcopy(int index) {
    // getitemcopy serves CopyTo, while getitem serves the indexer.
    agx.Vec2i ret = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_getitemcopy(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private agx.Vec2i getitem(int index) {
    agx.Vec2i ret = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_getitem(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, agx.Vec2i val) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_setitem(swigCPtr, index, val);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ModifiedVerticesVector values) {
    // values is passed as a handle, so a null values becomes a null pointer on the native side.
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_AddRange(swigCPtr, ModifiedVerticesVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModifiedVerticesVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_GetRange(swigCPtr, index, count);
    // The range is a new native copy, which this wrapper owns and frees.
    ModifiedVerticesVector ret = (cPtr == IntPtr.Zero) ? null : new ModifiedVerticesVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, agx.Vec2i x) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Insert(swigCPtr, index, x);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ModifiedVerticesVector values) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_InsertRange(swigCPtr, index, ModifiedVerticesVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ModifiedVerticesVector Repeat(agx.Vec2i value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Repeat(value, count);
    // Returns a new owned vector, or null when the native call yields no pointer.
    ModifiedVerticesVector ret = (cPtr == IntPtr.Zero) ? null : new ModifiedVerticesVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ModifiedVerticesVector values) {
    agxTerrainSWIGPINVOKE.ModifiedVerticesVector_SetRange(swigCPtr, index, ModifiedVerticesVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
