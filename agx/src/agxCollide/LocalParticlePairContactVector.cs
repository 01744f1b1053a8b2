/*
 * Wraps a native vector of LocalParticlePairContact values as a .NET collection: every read, write
 * and resize goes through an agxCollideSWIGPINVOKE call on the pointer held in swigCPtr, and each
 * call is followed by a check that rethrows any exception left pending by the native side.
 * Constructors either create a fresh native vector that the wrapper owns, or adopt an existing
 * pointer with an ownership flag chosen by the caller. Dispose or the finalizer releases an owned
 * vector at most once. The indexer returns non-owning element wrappers, CopyTo hands out owned
 * copies, and the nested struct enumerator walks by index and stops when the count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

public class LocalParticlePairContactVector : agx.CSBase, IDisposable, global::System.Collections.ICollection, global::System.Collections.Generic.IEnumerable<LocalParticlePairContact> {
  /// <summary>
  /// Native address paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// while a native call runs; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must release the native vector; it is cleared before releasing, so a second
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first request.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer without allocating anything; cMemoryOwn decides whether
  /// Dispose will release it.
  /// </summary>
  public LocalParticlePairContactVector(IntPtr cPtr, bool cMemoryOwn) :
    base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LocalParticlePairContactVector obj) {
    // A null wrapper maps to a zero handle rather than throwing, so callers such as the copy
    // constructor or AddRange forward null as a null native pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
    // Repoints the wrapper without freeing the old native vector or changing swigCMemOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashing uses the native address, matching Equals, so two wrappers around one native vector
    // act as one key.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    LocalParticlePairContactVector otherObject = rhs as LocalParticlePairContactVector;
    if (!(otherObject == null))
      return swigCPtr.Handle == otherObject.swigCPtr.Handle;
    // Anything that is not a vector, including null, falls back to base.Equals.
    return base.Equals(rhs);
  }

  public static bool operator ==(LocalParticlePairContactVector o1, LocalParticlePairContactVector o2)
  {
    // The cast to object makes this a reference null check instead of a recursive call into this
    // operator.
    if ((object) o1 == null)
      return (object) o2 == null;

    return o1.Equals((object) o2);
  }

  public static bool operator !=(LocalParticlePairContactVector o1, LocalParticlePairContactVector o2)
  {
    return !(o1 == o2);
  }

  ~LocalParticlePairContactVector() {
    // Reached only when Dispose was never called; neither branch of Dispose(bool) reads the flag
    // it is given.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer run is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Serializes concurrent Dispose calls on the same wrapper, so the ownership flag is tested and
    // cleared only once.
    lock(this) 
    {
      // Referenced types are released through unreference; other types go through the native
      // delete call.
      if(isReferencedClass())
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          // Cleared before the native call, so a later Dispose will not try to release again even
          // if this one throws.
          swigCMemOwn = false;
          try {
                      unreference(); 
          }
          catch (AccessViolationException ) {
                      // SWIG does not sync over the lifetime of the underlying reference.
                      // It may have been already released when the C# bindings are released.
          }
        }
      }
      else
      {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_LocalParticlePairContactVector(swigCPtr);
        }
      }
      // Zeroing the handle after either branch means later native calls receive a null pointer,
      // and Equals treats any two disposed vectors as equal.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() first creates an owned empty native vector, then each element is appended; the typed
  /// foreach casts each item and throws InvalidCastException for anything else.
  /// </summary>
  public LocalParticlePairContactVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (LocalParticlePairContact element in c) {
      this.Add(element);
    }
  }

  object global::System.Collections.ICollection.SyncRoot {
    get {
      // CompareExchange installs the new object only while the field is still null, so racing
      // threads all return the same instance.
      if (_syncRoot == null) {
        // This member is treated as a constant, and needs to be thread-safe.
        #pragma warning disable 0420
        global::System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        #pragma warning restore 0420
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

  /// <summary>
  /// Reading yields a wrapper built with ownership false (see getitem), so disposing it does not
  /// free the stored element; writing goes through setitem.
  /// </summary>
  public LocalParticlePairContact this[int index]  {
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
      // Capacity can only be set at or above Count: with 5 elements, setting 3 throws and setting
      // 10 reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(LocalParticlePairContact[] array) {
    // Copies the whole vector into the start of array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LocalParticlePairContact[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before any element is copied, so a failing call leaves array
  /// untouched. With Count 4, index 1 and count 3, elements 1 to 3 go to array[arrayIndex] onward;
  /// count 4 throws because 1+4 &gt; 4.
  /// </summary>
  public void CopyTo(int index, LocalParticlePairContact[] array, int arrayIndex, int count) {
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index) {
    // Copies the whole vector starting at array[index]; the cast throws if array is not a
    // LocalParticlePairContact[].
    CopyTo(0, (LocalParticlePairContact[])array, index, this.Count);
  }

  global::System.Collections.Generic.IEnumerator<LocalParticlePairContact> global::System.Collections.Generic.IEnumerable<LocalParticlePairContact>.GetEnumerator() {
    return new LocalParticlePairContactVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new LocalParticlePairContactVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach use it without boxing; the two interface versions
  /// return the same enumerator boxed.
  /// </summary>
  public LocalParticlePairContactVectorEnumerator GetEnumerator() {
    return new LocalParticlePairContactVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct LocalParticlePairContactVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<LocalParticlePairContact>
  {
    private LocalParticlePairContactVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element cached by the last successful MoveNext; Current returns it without reading the
    /// vector again.
    /// </summary>
    private LocalParticlePairContact currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext refuses to advance once the live Count differs.
    /// </summary>
    private int currentSize;

    public LocalParticlePairContactVectorEnumerator(LocalParticlePairContactVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LocalParticlePairContact Current {
      get {
        // -1 means MoveNext has not run yet, or Reset or Dispose rewound the enumerator.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // valid is false after any MoveNext that returned false.
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // With 3 elements, successive calls move to indices 0, 1 and 2, and the fourth returns
      // false; if the vector grows to 4 after construction, 4 differs from currentSize 3 and the
      // call fails at once.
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
      currentIndex = -1;
      valid = false;
      // The rewind happens before the check, so the enumerator is back at its start state even
      // when this throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  private uint size() {
    // The native call comes first; the pending check on the next line turns any error the native
    // side recorded into a thrown .NET exception.
    uint ret = agxCollideSWIGPINVOKE.LocalParticlePairContactVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.LocalParticlePairContactVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a newly created native vector and owns it.
  /// </summary>
  public LocalParticlePairContactVector() : this(agxCollideSWIGPINVOKE.new_LocalParticlePairContactVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native vector from other and owns it; a null other is passed as a zero
  /// handle.
  /// </summary>
  public LocalParticlePairContactVector(LocalParticlePairContactVector other) : this(agxCollideSWIGPINVOKE.new_LocalParticlePairContactVector__SWIG_1(LocalParticlePairContactVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int argument goes to the native constructor unchecked on this side.
  /// </summary>
  public LocalParticlePairContactVector(int capacity) : this(agxCollideSWIGPINVOKE.new_LocalParticlePairContactVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LocalParticlePairContact x) {
    // x is passed by handle, so a null x reaches the native side as a zero pointer.
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Add(swigCPtr, LocalParticlePairContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private LocalParticlePairContact getitemcopy(int index) {
    // Ownership true: the returned wrapper frees its native copy when disposed, unlike getitem.
    LocalParticlePairContact ret = new LocalParticlePairContact(agxCollideSWIGPINVOKE.LocalParticlePairContactVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private LocalParticlePairContact getitem(int index) {
    // Ownership false: the result is a view whose disposal leaves the vector's element in place.
    LocalParticlePairContact ret = new LocalParticlePairContact(agxCollideSWIGPINVOKE.LocalParticlePairContactVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LocalParticlePairContact val) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_setitem(swigCPtr, index, LocalParticlePairContact.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LocalParticlePairContactVector values) {
    // values is passed by handle, so a null vector becomes a zero pointer.
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_AddRange(swigCPtr, LocalParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalParticlePairContactVector GetRange(int index, int count) {
    // Index and count are forwarded as they are; range errors come back through the
    // pending-exception check.
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalParticlePairContactVector_GetRange(swigCPtr, index, count);
    // The wrapper owns the returned pointer, so its native memory is freed when the
    // wrapper is disposed. A null pointer gives null.
    LocalParticlePairContactVector ret = (cPtr == IntPtr.Zero) ? null : new LocalParticlePairContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LocalParticlePairContact x) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Insert(swigCPtr, index, LocalParticlePairContact.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LocalParticlePairContactVector values) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_InsertRange(swigCPtr, index, LocalParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LocalParticlePairContactVector Repeat(LocalParticlePairContact value, int count) {
    // Static, so no existing vector is needed; value is passed by handle.
    IntPtr cPtr = agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Repeat(LocalParticlePairContact.getCPtr(value), count);
    // As with GetRange, the result is wrapped with ownership and is null when the native call
    // returns no pointer.
    LocalParticlePairContactVector ret = (cPtr == IntPtr.Zero) ? null : new LocalParticlePairContactVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // Reverses the whole vector in place.
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    // Reverses only count elements starting at index, in place.
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LocalParticlePairContactVector values) {
    // Overwrites elements starting at index with those of values.
    agxCollideSWIGPINVOKE.LocalParticlePairContactVector_SetRange(swigCPtr, index, LocalParticlePairContactVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
