/*
 * Exposes a native vector of geometry/long pairs to .NET as a non-generic ICollection and a
 * generic IEnumerable, through the unmanaged pointer held in swigCPtr. Each list operation
 * forwards that pointer to an agxTerrainSWIGPINVOKE entry point, then rethrows any exception the
 * native side left pending. The swigCMemOwn flag decides whether Dispose or the finalizer releases
 * the native vector. The nested enumerator reads elements through the indexer and compares Count
 * against the value it saw when created, ending the walk once the size changes. The indexer
 * returns non-owning element wrappers, while CopyTo fills arrays with owning copies.
 */
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// <p>A std::vector proxy. Early and crude implementation that supports
/// subscripting and for/in
/// </p>
/// <p>C++ includes: Terrain.h
/// </p>
/// </summary>
public class TerrainMaterialsType : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t>
{
  /// <summary>
  /// Native address of the wrapped vector; the HandleRef keeps this wrapper reachable during each
  /// native call, and Dispose resets it to a zero handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Created only on first read of ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;
  /// <summary>
  /// Value-type enumerator; it spots changes to the collection only when the element count differs
  /// from the count taken at construction.
  /// </summary>
  public struct TerrainMaterialsTypeEnumerator : System.Collections.IEnumerator
, System.Collections.Generic.IEnumerator<SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t>
        {
            /// <summary>
            /// Index -1 means not started; currentSize is the count snapshot that MoveNext and
            /// Reset compare against.
            /// </summary>
            public TerrainMaterialsTypeEnumerator(TerrainMaterialsType collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                valid = false;
                currentSize = collectionRef.Count;
            }

            /// <summary>
            /// Throws before the first MoveNext, and again once MoveNext has returned false,
            /// because valid is then cleared.
            /// </summary>
            public SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t Current {
  get {
    if (currentIndex == -1)
      throw new System.InvalidOperationException("Enumeration not started.");
    if (currentIndex > currentSize - 1)
      throw new System.InvalidOperationException("Enumeration finished.");
    if (!valid)
      throw new System.InvalidOperationException("Collection modified.");

    return (SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t)currentObject;
  }
}

object System.Collections.IEnumerator.Current {
  get {
    return (object)Current;
  }
}

/// <summary>
/// Moves on only while the next index exists and the count still matches the snapshot. With two
/// elements, calls return true, true, then false, since 2 &lt; 2 fails; if an Add made the count 3,
/// the next call returns false instead of reading on.
/// </summary>
public bool MoveNext() {
  int size = collectionRef.Count;
  bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
  if (moveOkay) {
    currentIndex++;
    // Read through the indexer, so the stored element is a wrapper that does not own its native
    // value.
    currentObject = collectionRef[currentIndex];
    valid = true;
  } else {
    valid = false;
  }
  return moveOkay;
}

/// <summary>
/// The position is reset before the size check, so the enumerator is rewound even when this throws.
/// </summary>
public void Reset() {
  currentIndex = -1;
  valid = false;
  if (collectionRef.Count != currentSize) {
    throw new System.InvalidOperationException("Collection modified.");
  }
}

/// <summary>
/// Only resets the position; the enumerator holds no native resource.
/// </summary>
public void Dispose() {
  currentIndex = -1;
  valid = false;
}


	private TerrainMaterialsType collectionRef;
	private int currentIndex;
	private SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t currentObject;
	private bool valid;
	private int currentSize;
        }

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether this wrapper must release it.
  /// </summary>
  public TerrainMaterialsType(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TerrainMaterialsType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

/// <summary>
/// Swaps the native address but leaves swigCMemOwn as it was.
/// </summary>
protected void ReconfigureSwigPointer(IntPtr cPtr)  {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
}

  // override stuff for sets

public override int GetHashCode() {
  // Hash and equality follow the native address, so two wrappers of the same vector are equal;
  // other objects fall back to base.Equals.
  return swigCPtr.Handle.GetHashCode();
}

public override bool Equals(object rhs) {
  TerrainMaterialsType p = rhs as TerrainMaterialsType;
  if (p != null) {
    return this.swigCPtr.Handle == p.swigCPtr.Handle;
  }
  return base.Equals(rhs);
}

/// <summary>
/// Handles a null left operand, which o1.Equals could not.
/// </summary>
public static bool operator==(TerrainMaterialsType o1, TerrainMaterialsType o2)
{
  if (object.ReferenceEquals(o1, null)) return object.ReferenceEquals(o2, null);
  return o1.Equals(o2);
}

public static bool operator!=(TerrainMaterialsType o1, TerrainMaterialsType o2) {
  return !(o1 == o2);
}

  /// <summary>
  /// Finalizer path: releases native memory still owned when the wrapper is collected without
  /// Dispose.
  /// </summary>
  ~TerrainMaterialsType() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under lock(this), a referenced class drops its reference through unreference(), with access
  /// violations swallowed; any other owned vector is deleted natively. Either way the handle is
  /// zeroed, so later calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
        {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
        swigCMemOwn = false;
        agxTerrainSWIGPINVOKE.delete_TerrainMaterialsType(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }


    /// <summary>
    /// Chains to the parameterless constructor, which allocates an empty owned native vector, then
    /// appends each element in order; an element of another type makes the foreach throw
    /// InvalidCastException.
    /// </summary>
    public TerrainMaterialsType(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int index)
            {
      // The cast throws InvalidCastException unless the array is an array of the pair wrapper
      // type.
      this.CopyTo((SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t[])array, index);
    }

    object System.Collections.ICollection.SyncRoot
            {
            get {
                if (this._syncRoot == null) {
                    // CompareExchange stores an object only if none is set yet, so threads racing
                    // here all get the same instance.
                    System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
                }
                return this._syncRoot;
            }
        }

    public bool IsFixedSize
            {
      get {
        return false;
      }
    }

    public bool IsReadOnly
            {
      get {
        return false;
      }
    }


    /// <summary>
    /// Get returns a wrapper that does not own the native element; set passes the value's native
    /// pointer to the native setter.
    /// </summary>
    public SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t this[int index] {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity
            {
      get {
        return (int)capacity();
      }
      set {
        // Capacity can only grow past the current size: with 5 elements, setting 3 throws, while
        // setting 10 reserves room for 10.
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // The native unsigned size is cast to int.
        return (int)size();
      }
    }

    public bool IsSynchronized
            {
      get {
        return false;
      }
    }

    public void CopyTo(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t[] array)
    {
      // Copies the whole list starting at array position 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements from position index. With Count 4, index 2 and count 3 give 5 &gt; 4
    /// and throw; each copied element is an owning copy from getitemcopy, unlike the indexer's
    /// wrappers.
    /// </summary>
    public void CopyTo(int index, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t[] array, int arrayIndex, int count)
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
    /// The interface forms box the struct enumerator; foreach on the class type uses the public
    /// GetEnumerator and avoids this.
    /// </summary>
    System.Collections.Generic.IEnumerator<SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t> System.Collections.Generic.IEnumerable<SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t>.GetEnumerator() {
      return new TerrainMaterialsTypeEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new TerrainMaterialsTypeEnumerator(this);
    }

    public TerrainMaterialsTypeEnumerator GetEnumerator() {
      return new TerrainMaterialsTypeEnumerator(this);
    }


  /// <summary>
  /// <p>Removes all elements from the std::vector. Same as calling std::vector.clear()
  /// </p>
  /// </summary>
  public void Clear() {
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_Clear(swigCPtr);
    // Each native call is followed by this check, which turns an exception left pending by the
    // native side into a .NET throw.
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// <p>Adds a new element with the provided value to the end of the std::vector
  /// </p>
  /// <p>Parameters
  /// -------------
  /// x :
  ///   The new element
  /// </p>
  /// </summary>
  public void Add(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t x) {
    // A null x is passed as a zero pointer through getCPtr.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_Add(swigCPtr, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private unsigned helpers behind Count, Capacity and the Capacity setter.
  /// </summary>
  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainMaterialsType_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TerrainMaterialsType_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an empty native vector owned by this wrapper.
  /// </summary>
  public TerrainMaterialsType() : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialsType__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from the one other wraps; a null other passes a zero pointer.
  /// </summary>
  public TerrainMaterialsType(TerrainMaterialsType other) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialsType__SWIG_1(TerrainMaterialsType.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates an owned native vector, passing capacity to the native constructor.
  /// </summary>
  public TerrainMaterialsType(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainMaterialsType__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t getitemcopy(int index) {
    // The wrapper takes ownership of the returned copy, so disposing it releases only that copy.
    SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t ret = new SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t(agxTerrainSWIGPINVOKE.TerrainMaterialsType_getitemcopy(swigCPtr, index), true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t getitem(int index) {
    // Ownership false: the wrapper points into the vector's storage and must not outlive changes
    // to the vector.
    SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t ret = new SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t(agxTerrainSWIGPINVOKE.TerrainMaterialsType_getitem(swigCPtr, index), false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t val) {
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_setitem(swigCPtr, index, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TerrainMaterialsType values) {
    // Appends the elements of values; a null values passes a zero pointer.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_AddRange(swigCPtr, TerrainMaterialsType.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TerrainMaterialsType GetRange(int index, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialsType_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing it releases the native range.
    // A zero pointer yields null.
    TerrainMaterialsType ret = (cPtr == System.IntPtr.Zero) ? null : new TerrainMaterialsType(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t x) {
    // Inserts x before position index, shifting later elements up by one.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_Insert(swigCPtr, index, SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TerrainMaterialsType values) {
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_InsertRange(swigCPtr, index, TerrainMaterialsType.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    // Removes the element at index; later elements shift down by one.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    // Removes count elements starting at index.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TerrainMaterialsType Repeat(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t value, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainMaterialsType_Repeat(SWIGTYPE_p_std__pairT_agxCollide__Geometry_p_long_t.getCPtr(value), count);
    // As with GetRange, the returned list owns its native memory. A zero pointer gives
    // null.
    TerrainMaterialsType ret = (cPtr == System.IntPtr.Zero) ? null : new TerrainMaterialsType(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the whole vector in place.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses only the count elements starting at index.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TerrainMaterialsType values) {
    // Overwrites elements from index onward with the elements of values.
    agxTerrainSWIGPINVOKE.TerrainMaterialsType_SetRange(swigCPtr, index, TerrainMaterialsType.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


}
}
