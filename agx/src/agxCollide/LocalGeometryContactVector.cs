/*
 * Wraps a native vector of LocalGeometryContact values so that it behaves like a .NET collection,
 * with indexing, range operations, copying and enumeration. Each member forwards the wrapper's
 * native handle to a matching agxCollideSWIGPINVOKE function and then rethrows any exception the
 * native side left pending. The wrapper frees the native vector on disposal only when it was
 * created with ownership. The nested enumerator reads elements through the indexer and stops when
 * the vector's Count no longer matches the Count it recorded at the start.
 */
namespace agxCollide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class LocalGeometryContactVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<LocalGeometryContact> {
  /// <summary>
  /// Handle to the native vector; Dispose sets it to zero so that later releases see nothing left
  /// to free.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; GetRange, Repeat and the public
  /// constructors set it, while wrappers around borrowed pointers do not.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  public LocalGeometryContactVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(LocalGeometryContactVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reconfigures this container wrapper to point to another unmanaged object.
  /// </summary>
  /// <param name="cPtr">The pointer to the other unmanaged object.</param>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, which keeps it consistent with Equals: wrappers over the same
    // native vector share a hash code.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native vector, not element comparison; two distinct vectors
  /// holding equal contents compare unequal.
  /// </summary>
  public override bool Equals(object rhs) {
    LocalGeometryContactVector p = rhs as LocalGeometryContactVector;
    if ((object) p == null)
      return base.Equals(rhs);

    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

 public static bool operator==(LocalGeometryContactVector o1, LocalGeometryContactVector o2) {
    // Casting to object avoids calling this operator again, and two nulls compare equal.
    if ((object) o1 == null)
      return (object) o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator!=(LocalGeometryContactVector o1, LocalGeometryContactVector o2) {
    return !(o1 == o2);
  }

  ~LocalGeometryContactVector() {
    Dispose(false);
  }

  /// <summary>
  /// Calls Dispose(true) and then calls SuppressFinalize(self) to dequeue finalization
  /// for disposed instance
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Clearing swigCMemOwn before releasing means that a second Dispose, or the finalizer after an
    // explicit Dispose, skips the release.
    lock(this) {
      // Reference-counted natives are released through unreference; all other natives are deleted
      // directly.
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
            // Runing application is not executed through CSAPI so dereferencing
            // by id is bound to fail since internal id is already zero-ed out.
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalGeometryContactVector(swigCPtr);
        }
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Every element must be a LocalGeometryContact, or the foreach cast throws InvalidCastException
  /// after the earlier elements have already been added.
  /// </summary>
  public LocalGeometryContactVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (LocalGeometryContact element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast requires a LocalGeometryContact[]; any other array type throws InvalidCastException
    // before any copying starts.
    this.CopyTo((LocalGeometryContact[])array, index);
  }

  System.Object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null)
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new System.Object(), null);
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
  /// The getter returns a wrapper without ownership that points into the native vector, so it
  /// should not be used after the vector is changed or disposed.
  /// </summary>
  public LocalGeometryContact this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int) capacity();
    }
    set {
      // Example: with 4 elements, setting Capacity to 3 throws, while setting it to 10 reserves
      // room for 10 native elements.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int) size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(LocalGeometryContact[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LocalGeometryContact[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies a range the elements in the vector to an Array.
  /// </summary>
  /// <param name="index">The zero-based index in the source vector at which copying begins.</param>
  /// <param name="array">The array to copy to.</param>
  /// <param name="arrayIndex">The zero-based index in the array at which copying begins.</param>
  /// <param name="count">The number of elements to copy.</param>
  public void CopyTo(int index, LocalGeometryContact[] array, int arrayIndex, int count)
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
    // Example: with Count 5, index 2 and count 3 pass because 2+3 is not more than 5, while count
    // 4 throws because 6 is more than 5; the same check applies to the array side against its
    // Length.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<LocalGeometryContact> System.Collections.Generic.IEnumerable<LocalGeometryContact>.GetEnumerator() {
    // Both interface enumerators and the public GetEnumerator create the same struct, which
    // foreach uses directly without boxing.
    return new LocalGeometryContactVectorEnumerator(this);  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new LocalGeometryContactVectorEnumerator(this);
  }

  public LocalGeometryContactVectorEnumerator GetEnumerator() {
    return new LocalGeometryContactVectorEnumerator(this);
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_Clear(swigCPtr);
    // Native calls record failures instead of throwing across the boundary; every wrapper checks
    // for a pending exception right after the call and rethrows it in managed code.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LocalGeometryContact x) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_Add(swigCPtr, LocalGeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private; callers reach them through Count and Capacity, which
  /// convert between uint and int.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.LocalGeometryContactVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.LocalGeometryContactVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  public LocalGeometryContactVector() : this(agxCollideSWIGPINVOKE.new_LocalGeometryContactVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native vector from another one; a null argument reaches the native side as a zero
  /// handle.
  /// </summary>
  public LocalGeometryContactVector(LocalGeometryContactVector other) : this(agxCollideSWIGPINVOKE.new_LocalGeometryContactVector__SWIG_1(LocalGeometryContactVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native vector with the given capacity reserved.
  /// </summary>
  public LocalGeometryContactVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalGeometryContactVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private LocalGeometryContact getitemcopy(int index) {
    // Passing true gives the caller ownership of the returned copy, so disposing it frees only
    // that copy.
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.LocalGeometryContactVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LocalGeometryContact getitem(int index) {
    LocalGeometryContact ret = new LocalGeometryContact(agxCollideSWIGPINVOKE.LocalGeometryContactVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LocalGeometryContact val) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_setitem(swigCPtr, index, LocalGeometryContact.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other vector's native handle, so a null vector
  /// arrives as a null pointer for the native side to handle.
  /// </summary>
  public void AddRange(LocalGeometryContactVector values) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_AddRange(swigCPtr, LocalGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalGeometryContactVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContactVector_GetRange(swigCPtr, index, count);
    // The returned vector owns the native range and frees it when disposed.
    LocalGeometryContactVector ret = (cPtr == System.IntPtr.Zero) ? null : new LocalGeometryContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalGeometryContact x) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_Insert(swigCPtr, index, LocalGeometryContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalGeometryContactVector values) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_InsertRange(swigCPtr, index, LocalGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the resulting vector is independent of any existing instance.
  /// </summary>
  public static LocalGeometryContactVector Repeat(LocalGeometryContact value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalGeometryContactVector_Repeat(LocalGeometryContact.getCPtr(value), count);
    // As in GetRange, the result is wrapped with ownership.
    LocalGeometryContactVector ret = (cPtr == System.IntPtr.Zero) ? null : new LocalGeometryContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LocalGeometryContactVector values) {
    agxCollideSWIGPINVOKE.LocalGeometryContactVector_SetRange(swigCPtr, index, LocalGeometryContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }



  /// <summary>
  /// As a struct the enumerator is copied by value; a copy taken during enumeration keeps its own
  /// position.
  /// </summary>
  public struct LocalGeometryContactVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<LocalGeometryContact>, IDisposable {
    public LocalGeometryContactVectorEnumerator(LocalGeometryContactVector collection) {
      this.collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Records the element count at creation; MoveNext and Reset compare against it to detect a
      // changed vector.
      currentSize = collectionRef.Count;
      valid = false;
    }

    public LocalGeometryContact Current {
      get {
        if(currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Example: with a recorded size of 3, indices 0 to 2 are readable, and after MoveNext
        // fails at index 2, Current throws here.
        if(currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if(!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (LocalGeometryContact)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with a recorded size of 3 and an index of 1, moving to 2 is allowed; if an Add
      // raised Count to 4, the move fails even though 2 is less than 4.
      bool moveOkay = (currentIndex+1 < size)&&(size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Caches a borrowed wrapper from the indexer, so Current returns the same wrapper object
        // until the next move.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        // Clearing valid makes Current throw after a failed move, including when the vector
        // changed size.
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      valid = false;
      // The position is reset before the size is checked, so the enumerator is already rewound
      // when this throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Dispose releases nothing native and only rewinds the position; the vector keeps its own
    /// ownership.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      valid = false;
    }

    private LocalGeometryContactVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
    private bool valid;
  }

}

}
