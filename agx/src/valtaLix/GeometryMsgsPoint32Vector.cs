/*
 * Exposes a native growable array of float points as a managed list: indexing, ranges, insertion,
 * removal, copying and enumeration each forward to one native call and then rethrow any pending
 * native exception. Elements returned by the indexer are non-owning views into the vector, while
 * CopyTo and ToArray hand out owned wrappers. Count and Capacity convert the native unsigned sizes
 * to int. The nested enumerator snapshots Count when it starts and stops as soon as the size
 * differs, giving the modification check described below for the enumerator.
 */
namespace valtaLix {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class GeometryMsgsPoint32Vector : agx.CSBase, IDisposable, IEnumerable , IEnumerable<GeometryMsgsPoint32> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native vector; GetRange and Repeat use this with ownership true.
  /// </summary>
  public GeometryMsgsPoint32Vector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so native range calls receive a null pointer for a null argument.
  /// </summary>
  public static HandleRef getCPtr(GeometryMsgsPoint32Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes only the stored address, without freeing the old vector or changing ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    GeometryMsgsPoint32Vector rhsObj = rhs as GeometryMsgsPoint32Vector;
    if (rhsObj == null) {
      return base.Equals(rhs);
    }
    // Two wrappers are equal when they wrap the same native vector, regardless of contents.
    return (swigCPtr.Handle == rhsObj.swigCPtr.Handle);
  }

  public static bool operator == (GeometryMsgsPoint32Vector o1, GeometryMsgsPoint32Vector o2) {
    // A null left side is handled here because Equals cannot be called on it.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (GeometryMsgsPoint32Vector o1, GeometryMsgsPoint32Vector o2) {
    return !(o1 == o2);
  }

  // Derived enumerator class extends and implements IEnumerator
  public sealed class GeometryMsgsPoint32VectorEnumerator : System.Collections.IEnumerator, 
    System.Collections.Generic.IEnumerator <GeometryMsgsPoint32>
  {
    /// <summary>
    /// The vector being walked; each step reads it by index.
    /// </summary>
    private GeometryMsgsPoint32Vector collectionRef;
    /// <summary>
    /// -1 means not started; MoveNext advances it before reading.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Holds the element last read; null marks that the last MoveNext failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction, compared against the live Count to detect size changes.
    /// </summary>
    private int currentSize;

    // Construct
    public GeometryMsgsPoint32VectorEnumerator(GeometryMsgsPoint32Vector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public GeometryMsgsPoint32 Current {
      get {
        // Three failure states, checked in order: not started, past the end, or the last MoveNext
        // failed, which leaves currentObject null.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (GeometryMsgsPoint32)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-unsafe IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Moves only while the next index is in range and the size is unchanged. With currentSize 3,
      // indices 0, 1 and 2 are returned; if an Add makes Count 4 while at index 1, this is false,
      // currentObject becomes null and Current then throws "Collection modified.".
      bool moveOkay = currentIndex+1 < size && size == currentSize;
      if (moveOkay) {
        currentIndex++;
        // Uses the indexer, so each yielded element is a non-owning view into the native vector.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    // Type-unsafe IEnumerator.Reset
    public void Reset() {
      // Rewinds first, then throws if the size has changed since construction, leaving the
      // enumerator rewound but unusable.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Releases only the enumerator's own position; the vector is not disposed.
        currentIndex = -1;
        currentObject = null;
    }
  }

  ~GeometryMsgsPoint32Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before releasing, so repeated Dispose calls and the finalizer release at
  /// most once; the handle is zeroed afterwards in every case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) { // Probably this Swig object was std::moved into a container, so its destructor has been called already
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        valtaLixSWIGPINVOKE.delete_GeometryMsgsPoint32Vector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends each element in order. The foreach casts every
  /// element to GeometryMsgsPoint32, so an element of another type raises InvalidCastException
  /// partway through.
  /// </summary>
  public GeometryMsgsPoint32Vector(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GeometryMsgsPoint32 element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Typed variant: null throws at once, otherwise elements are appended one by one via Add.
  /// </summary>
  public GeometryMsgsPoint32Vector(IEnumerable<GeometryMsgsPoint32> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GeometryMsgsPoint32 element in c) {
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

  public GeometryMsgsPoint32 this[int index]  {
    get {
      // The returned wrapper does not own its native element, so disposing it leaves the vector
      // intact.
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
      // The unsigned size is widened through ulong to long before comparing, so the check uses the
      // full value. With 5 elements, setting 3 throws and setting 10 reserves 10.
      if (value < (long)(ulong)size())
        throw new ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(GeometryMsgsPoint32[] array) {
    // Copies every element into array starting at array index 0.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GeometryMsgsPoint32[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, GeometryMsgsPoint32[] array, int arrayIndex, int count) {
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
    // Bounds are checked before anything is written. With Count 4, index 2 and count 3, 2+3 is 5,
    // which exceeds 4, so it throws and the array is untouched.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public GeometryMsgsPoint32[] ToArray() {
    // Sized to Count so the full CopyTo fits exactly; an empty vector yields an empty array.
    GeometryMsgsPoint32[] array = new GeometryMsgsPoint32[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<GeometryMsgsPoint32> System.Collections.Generic.IEnumerable<GeometryMsgsPoint32>.GetEnumerator() {
    return new GeometryMsgsPoint32VectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new GeometryMsgsPoint32VectorEnumerator(this);
  }

  /// <summary>
  /// Returns the concrete enumerator type, so foreach over this class uses it directly without
  /// boxing through the interfaces.
  /// </summary>
  public GeometryMsgsPoint32VectorEnumerator GetEnumerator() {
    return new GeometryMsgsPoint32VectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.

  public void Clear() {
    // Every wrapper method below follows the same pattern: one native call, then a check that
    // rethrows any exception the native side recorded.
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Clear(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(GeometryMsgsPoint32 x) {
    // The element is passed by native address; a null element becomes a zero handle.
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Add(swigCPtr, GeometryMsgsPoint32.getCPtr(x));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // Backs Count and the Capacity check; unsigned on the native side.
    uint ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_size(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_capacity(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only by the Capacity setter, after its check that n is not below the current size.
  /// </summary>
  private void reserve(uint n) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_reserve(swigCPtr, n);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public GeometryMsgsPoint32Vector() : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoint32Vector__SWIG_0(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's address; a null other is passed as a zero
  /// handle.
  /// </summary>
  public GeometryMsgsPoint32Vector(GeometryMsgsPoint32Vector other) : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoint32Vector__SWIG_1(GeometryMsgsPoint32Vector.getCPtr(other)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed straight to the native constructor.
  /// </summary>
  public GeometryMsgsPoint32Vector(int capacity) : this(valtaLixSWIGPINVOKE.new_GeometryMsgsPoint32Vector__SWIG_2(capacity), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private GeometryMsgsPoint32 getitemcopy(int index) {
    // Owns the returned native object (ownership true), unlike getitem.
    GeometryMsgsPoint32 ret = new GeometryMsgsPoint32(valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_getitemcopy(swigCPtr, index), true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private GeometryMsgsPoint32 getitem(int index) {
    // Ownership false: the element stays owned by the vector, and the wrapper is only valid while
    // the vector and element exist.
    GeometryMsgsPoint32 ret = new GeometryMsgsPoint32(valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_getitem(swigCPtr, index), false);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GeometryMsgsPoint32 val) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_setitem(swigCPtr, index, GeometryMsgsPoint32.getCPtr(val));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(GeometryMsgsPoint32Vector values) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_AddRange(swigCPtr, GeometryMsgsPoint32Vector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public GeometryMsgsPoint32Vector GetRange(int index, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_GetRange(swigCPtr, index, count);
    // A zero address yields null; otherwise the new vector is owned by the caller. The pending
    // check runs after wrapping, so the exception takes precedence over the result.
    GeometryMsgsPoint32Vector ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoint32Vector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, GeometryMsgsPoint32 x) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Insert(swigCPtr, index, GeometryMsgsPoint32.getCPtr(x));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GeometryMsgsPoint32Vector values) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_InsertRange(swigCPtr, index, GeometryMsgsPoint32Vector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_RemoveAt(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_RemoveRange(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static GeometryMsgsPoint32Vector Repeat(GeometryMsgsPoint32 value, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Repeat(GeometryMsgsPoint32.getCPtr(value), count);
    // Builds a new owned vector from one element and a count; a zero native address gives null.
    GeometryMsgsPoint32Vector ret = (cPtr == IntPtr.Zero) ? null : new GeometryMsgsPoint32Vector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Reverse__SWIG_0(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_Reverse__SWIG_1(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GeometryMsgsPoint32Vector values) {
    valtaLixSWIGPINVOKE.GeometryMsgsPoint32Vector_SetRange(swigCPtr, index, GeometryMsgsPoint32Vector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
