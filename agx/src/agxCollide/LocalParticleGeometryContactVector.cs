/*
 * Wraps a native vector of LocalParticleGeometryContact behind a .NET list-style API. Each
 * operation passes the native handle swigCPtr to an agxCollideSWIGPINVOKE entry point and then
 * rethrows any pending native exception as a .NET exception. The flag swigCMemOwn decides whether
 * Dispose releases the native vector, and Dispose then zeroes the handle. The indexer reads
 * elements as non-owning views, while CopyTo hands out owning copies. The nested enumerator
 * records Count when it is created and stops as soon as the size differs from that.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;


public class LocalParticleGeometryContactVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<LocalParticleGeometryContact>
 {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable until a native call that
  /// receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose or a later finalizer call does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn true, Dispose will release it, with false
  /// the native vector stays with its other owner.
  /// </summary>
  public LocalParticleGeometryContactVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call failing with NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(LocalParticleGeometryContactVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle without touching ownership, so the previously wrapped native vector is not
  /// released here.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, matching Equals, so separate wrappers over one native vector hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Two wrappers are equal when they hold the same native address; an object of another type
    // falls back to base.Equals.
    var lhs = rhs as LocalParticleGeometryContactVector;
    return lhs != null ? swigCPtr.Handle == lhs.swigCPtr.Handle : base.Equals(rhs);
  }

  public static bool operator ==(LocalParticleGeometryContactVector o1, LocalParticleGeometryContactVector o2) {
    // Casting to object avoids calling this operator again; two nulls compare equal, null against
    // non-null does not.
    if (o1 as object == null) {
      return o2 as object == null;
    }

    return o1.Equals(o2);
  }

  public static bool operator !=(LocalParticleGeometryContactVector o1, LocalParticleGeometryContactVector o2) {
    return !(o1 == o2);
  }

  ~LocalParticleGeometryContactVector() {
    // The finalizer passes false, but Dispose(bool) ignores the flag, so it takes the same release
    // path as an explicit Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises a finalizer and an explicit Dispose. A referenced class is unreferenced
    // and a plain one is deleted, and both happen only if this wrapper owns a non-zero handle.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
            // Stop any potential GC thread of accessing deleted Object
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalParticleGeometryContactVector(swigCPtr);
        }
      }
      // Zeroed on every path, so later calls on this wrapper hand a null pointer to the native
      // side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty owned native vector and Adds the elements one at a time in enumeration
  /// order; an element of another type makes the foreach cast throw InvalidCastException.
  /// </summary>
  public LocalParticleGeometryContactVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (LocalParticleGeometryContact element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException unless the array is a LocalParticleGeometryContact[].
    this.CopyTo((LocalParticleGeometryContact[])array, index);
  }

  private object _syncRoot = null;

  object System.Collections.ICollection.SyncRoot {
    get { 
      // Lazily created: when two threads race, CompareExchange keeps only the first object, so
      // every caller gets the same lock object.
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

  public LocalParticleGeometryContact this[int index] {
    get {
      // Returns a wrapper created with ownership false, so disposing it never frees the element
      // inside the native vector.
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
      // Shrinking below the element count is rejected: with Count 5, setting 3 throws, while
      // setting 10 calls reserve(10).
      if (value < size())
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

  public void CopyTo(LocalParticleGeometryContact[] array) {
    // Copies every element to the start of the array through the bounds-checked overload.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LocalParticleGeometryContact[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, LocalParticleGeometryContact[] array, int arrayIndex, int count) {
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
    // Example: with Count 4, index 2 and count 3 give 5 > 4 and throw; a count of 0 passes the
    // checks and copies nothing.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<LocalParticleGeometryContact> System.Collections.Generic.IEnumerable<LocalParticleGeometryContact>.GetEnumerator() {
    return new LocalParticleGeometryContactVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LocalParticleGeometryContactVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct itself lets foreach run without boxing; the two interface versions box
  /// the same enumerator.
  /// </summary>
  public LocalParticleGeometryContactVectorEnumerator GetEnumerator() {
    return new LocalParticleGeometryContactVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct LocalParticleGeometryContactVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<LocalParticleGeometryContact>
     {
    private LocalParticleGeometryContactVector collectionRef;
    /// <summary>
    /// Starts at -1, meaning before the first element.
    /// </summary>
    private int currentIndex;
    private LocalParticleGeometryContact currentObject;
    /// <summary>
    /// True only after a MoveNext that succeeded; a failed MoveNext clears it, so Current then
    /// throws.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count recorded at construction and used to detect a change in size.
    /// </summary>
    private int currentSize;

    public LocalParticleGeometryContactVectorEnumerator(LocalParticleGeometryContactVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LocalParticleGeometryContact Current {
      get {
        // Checked in order: not started, past the end, then invalidated by a failed MoveNext.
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
      // Example: with 3 elements recorded, after index 2 the test 3 < 3 fails and MoveNext returns
      // false; if an Add raised the size to 4, 4 != 3 also fails. Changes to element values are
      // not detected.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so currentObject is a non-owning view into the native vector.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }
    public void Reset() {
      // The rewind happens before the size check, so the enumerator is reset even when Reset
      // throws.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Holds no native resource, so Dispose only rewinds the position.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Clear(swigCPtr);
    // The check must follow the native call directly so that an error recorded there surfaces from
    // this method; Clear and the other wrappers below repeat this step.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LocalParticleGeometryContact x) {
    // Only the element's handle is passed; the caller's wrapper keeps its own ownership flag.
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Add(swigCPtr, LocalParticleGeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public LocalParticleGeometryContactVector() : this(agxCollideSWIGPINVOKE.new_LocalParticleGeometryContactVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side constructs a new vector from other, and this wrapper owns the result.
  /// </summary>
  public LocalParticleGeometryContactVector(LocalParticleGeometryContactVector other) : this(agxCollideSWIGPINVOKE.new_LocalParticleGeometryContactVector__SWIG_1(LocalParticleGeometryContactVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector sized from capacity.
  /// </summary>
  public LocalParticleGeometryContactVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalParticleGeometryContactVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private LocalParticleGeometryContact getitemcopy(int index) {
    // Wrapped with ownership true, so the caller releases this copy.
    LocalParticleGeometryContact ret = new LocalParticleGeometryContact(agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LocalParticleGeometryContact getitem(int index) {
    // Wrapped with ownership false: a view that is not freed on Dispose.
    LocalParticleGeometryContact ret = new LocalParticleGeometryContact(agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LocalParticleGeometryContact val) {
    // The index range is checked natively; a failure reaches the caller through the
    // pending-exception check.
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_setitem(swigCPtr, index, LocalParticleGeometryContact.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LocalParticleGeometryContactVector values) {
    // Appends the elements of values natively.
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_AddRange(swigCPtr, LocalParticleGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalParticleGeometryContactVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership set to true, so disposing it releases its
    // native memory. A null native result yields null.
    LocalParticleGeometryContactVector ret = (cPtr == IntPtr.Zero) ? null : new LocalParticleGeometryContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalParticleGeometryContact x) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Insert(swigCPtr, index, LocalParticleGeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalParticleGeometryContactVector values) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_InsertRange(swigCPtr, index, LocalParticleGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LocalParticleGeometryContactVector Repeat(LocalParticleGeometryContact value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Repeat(LocalParticleGeometryContact.getCPtr(value), count);
    // As with GetRange, the returned wrapper owns its native vector, and a null result
    // gives null.
    LocalParticleGeometryContactVector ret = (cPtr == IntPtr.Zero) ? null : new LocalParticleGeometryContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values; range errors come back as pending
  /// exceptions.
  /// </summary>
  public void SetRange(int index, LocalParticleGeometryContactVector values) {
    agxCollideSWIGPINVOKE.LocalParticleGeometryContactVector_SetRange(swigCPtr, index, LocalParticleGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
