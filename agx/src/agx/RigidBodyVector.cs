/*
 * Wraps a native vector of rigid bodies behind the standard .NET list and collection interfaces,
 * and each member passes the stored native handle to a matching native call. After every native
 * call the code checks for an exception recorded on the native side and rethrows it, so native
 * errors surface at the call that caused them. Element reads come back as pooled RigidBody
 * wrappers that do not own the native body. The vector itself may or may not own its native
 * storage, depending on how it was built, and Dispose or the finalizer releases that storage at
 * most once.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBodyVector : CSBase, global::System.IDisposable, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<RigidBody>, global::System.Collections.Generic.ICollection<RigidBody>, global::System.Collections.Generic.IEnumerable<RigidBody>
 {
  /// <summary>
  /// Handle to the native vector. Dispose replaces it with a zero handle, and every later native
  /// call receives that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector on disposal. It is cleared before the
  /// release, so a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose releases it.
  /// </summary>
  public RigidBodyVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }


  public static HandleRef getCPtr(RigidBodyVector obj) {
    // A null wrapper maps to a zero handle, so passing a null vector to a native call such as
    // AddRange sends a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashing and Equals both use the native address, so two wrappers around the same native vector
  /// compare equal and hash alike, whatever their contents.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    RigidBodyVector tmp = rhs as RigidBodyVector;
    if (tmp == null)
      return base.Equals(rhs);
    else
      return swigCPtr.Handle == tmp.swigCPtr.Handle;
  }
  
  public static bool operator == (RigidBodyVector o1, RigidBodyVector o2) {
    // The null check comes first because calling o1.Equals on a null left operand would throw. Two
    // nulls are equal.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator != (RigidBodyVector o1, RigidBodyVector o2) {
    return !(o1 == o2);
  }

  ~RigidBodyVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so concurrent calls cannot both release. Reference-counted
  /// classes drop one reference and ignore an access violation from that call; other classes delete
  /// the native vector directly. Either way the handle is reset to zero, so a second call finds no
  /// handle and skips the release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try{unreference(); }catch(AccessViolationException) { }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBodyVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// First builds an empty owning native vector, then appends each element with one native call.
  /// The foreach casts every element to RigidBody, so a collection holding another type throws
  /// InvalidCastException partway through, and the elements before it stay added.
  /// </summary>
  public RigidBodyVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (RigidBody element in c) {
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index) {
    // An array that cannot be cast to RigidBody[] throws InvalidCastException here, before
    // anything is copied.
    CopyTo((RigidBody[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the new object only if the field is still null, so concurrent
        // first calls all return the same lock object.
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

  /// <summary>
  /// A read returns a fresh pooled wrapper that does not own the body, or null for a null native
  /// entry. A write stores the native pointer of value, and a null value stores a null pointer.
  /// </summary>
  public RigidBody this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }


  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new RigidBodyVectorEnumerator(this);
  }

  global::System.Collections.Generic.IEnumerator<RigidBody> global::System.Collections.Generic.IEnumerable<RigidBody>.GetEnumerator() {
    return new RigidBodyVectorEnumerator(this);
  }

  /// <summary>
  /// A foreach over a RigidBodyVector variable binds to this overload and gets the struct without
  /// boxing; the interface overloads box it.
  /// </summary>
  public RigidBodyVectorEnumerator GetEnumerator() {
    return new RigidBodyVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct RigidBodyVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<RigidBody>, global::System.IDisposable 
  {
    private RigidBodyVector collectionRef;
    private int currentIndex;
    private RigidBody currentObject;
    /// <summary>
    /// Set only by a successful MoveNext. Current refuses to return while it is false.
    /// </summary>
    private bool valid;
    /// <summary>
    /// The Count taken when enumeration began. MoveNext and Reset compare against it to detect
    /// insertions and removals.
    /// </summary>
    private int currentSize;

    public RigidBodyVectorEnumerator(RigidBodyVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public RigidBody Current {
      // Example with three elements: before the first MoveNext the index is -1 and this throws.
      // After each of three successful moves it returns element 0, 1 and then 2. Once MoveNext
      // returns false, valid is false and this throws.
      get {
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
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing needs both a next index within the current count and an unchanged count. Adding
      // or removing elements after the enumerator was created therefore ends enumeration with
      // false, while replacing an element keeps the count and goes undetected. On an empty vector
      // 0 < 0 is false, so the first call returns false.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Each step reads through the indexer: one native call and one new pooled wrapper.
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
      // The index is reset before this check, so even when it throws, the enumerator is back
      // before the first element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; the enumerator holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.RigidBodyVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(RigidBody x) {
    agxSWIGPINVOKE.RigidBodyVector_Add(swigCPtr, RigidBody.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size is unsigned; Count converts it to int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.RigidBodyVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.RigidBodyVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public RigidBodyVector() : this(agxSWIGPINVOKE.new_RigidBodyVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side copies from other; a null other reaches it as a zero handle through getCPtr.
  /// </summary>
  public RigidBodyVector(RigidBodyVector other) : this(agxSWIGPINVOKE.new_RigidBodyVector__SWIG_1(RigidBodyVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyVector(int capacity) : this(agxSWIGPINVOKE.new_RigidBodyVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // An int and a uint compare as long, so a negative value such as -1 against a size of 0
      // counts as below the size and throws, rather than wrapping to a huge uint in reserve. With
      // size 4, a value of 3 throws and a value of 4 or more goes to reserve.
      if (value < size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(RigidBody[] array)
  {
    // Copies the whole vector to the start of array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RigidBody[] array, int arrayIndex)
  {
    // Copies the whole vector starting at arrayIndex. The range check in the full overload rejects
    // an array that is too short.
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, RigidBody[] array, int arrayIndex, int count)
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
    // Both ranges must fit. With Count 5, index 3 and count 3, the sum 6 exceeds 5 and this
    // throws. With an array of length 4, arrayIndex 2 and count 3, the sum 5 exceeds 4 and this
    // throws too.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Wraps the result the same way as getitem but uses the native copy entry point. Only CopyTo
  /// calls it.
  /// </summary>
  private RigidBody getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      // Passing false binds a recycled wrapper to the native pointer without ownership, so
      // disposing that wrapper does not release the body held in the vector.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private RigidBody getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if(cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, RigidBody val) {
    agxSWIGPINVOKE.RigidBodyVector_setitem(swigCPtr, index, RigidBody.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RigidBodyVector values) {
    agxSWIGPINVOKE.RigidBodyVector_AddRange(swigCPtr, RigidBodyVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with cMemoryOwn true, so disposing it releases the
  /// native range.
  /// </summary>
  public RigidBodyVector GetRange(int index, int count) {
    // A zero pointer from native code yields null instead of an empty vector.
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyVector_GetRange(swigCPtr, index, count);
    RigidBodyVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;

  }

  /// <summary>
  /// This side performs no index check; anything the native code reports comes back through the
  /// pending-exception check below.
  /// </summary>
  public void Insert(int index, RigidBody x) {
    agxSWIGPINVOKE.RigidBodyVector_Insert(swigCPtr, index, RigidBody.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RigidBodyVector values) {
    agxSWIGPINVOKE.RigidBodyVector_InsertRange(swigCPtr, index, RigidBodyVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.RigidBodyVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.RigidBodyVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRange, the result owns its native vector. A null value is passed to native
  /// code as a zero pointer.
  /// </summary>
  public static RigidBodyVector Repeat(RigidBody value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyVector_Repeat(RigidBody.getCPtr(value), count);
    RigidBodyVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.RigidBodyVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.RigidBodyVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RigidBodyVector values) {
    agxSWIGPINVOKE.RigidBodyVector_SetRange(swigCPtr, index, RigidBodyVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(RigidBody value) {
    bool ret = agxSWIGPINVOKE.RigidBodyVector_Contains(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The search passes the body's native pointer, so a null value searches for a null pointer.
  /// </summary>
  public int IndexOf(RigidBody value) {
    int ret = agxSWIGPINVOKE.RigidBodyVector_IndexOf(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(RigidBody value) {
    int ret = agxSWIGPINVOKE.RigidBodyVector_LastIndexOf(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(RigidBody value) {
    bool ret = agxSWIGPINVOKE.RigidBodyVector_Remove(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed array goes straight to native code with start and count. This side does not check
  /// that the range fits the array or the vector.
  /// </summary>
  public void populateMatrices(AffineMatrix4x4f[] matrixArrayDst, int start, int count) {
    agxSWIGPINVOKE.RigidBodyVector_populateMatrices(swigCPtr, matrixArrayDst, start, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
