/*
 * Wraps a native vector of RigidBodyDistributionModelRef elements behind the .NET list and
 * collection interfaces, holding only a HandleRef to the native object and whether this wrapper
 * owns it. Each member forwards to an agxSWIGPINVOKE entry point and then rethrows any exception
 * the native side left pending. Reads made through the indexer or the enumerator get non-owning
 * element wrappers, while CopyTo fills arrays with owning copies. Dispose and the finalizer free
 * the native vector only while the wrapper still owns it, and equality compares native handles
 * rather than wrapper identity.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RigidBodyDistributionModelRefVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable
    , IEnumerable<RigidBodyDistributionModelRef>
 {
  /// <summary>
  /// Native vector address; set to a zero handle at the end of Dispose unless the referenced-class
  /// branch returns first.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector; Dispose clears it before releasing, so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// Lets other wrappers pass this vector to native calls; a null vector becomes a zero handle
  /// rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(RigidBodyDistributionModelRefVector obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  public RigidBodyDistributionModelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Swaps in a new native address but leaves swigCMemOwn unchanged and does not free the previous
  /// pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which keeps it consistent with Equals: two wrappers over one native
  /// vector hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    RigidBodyDistributionModelRefVector p = rhs as RigidBodyDistributionModelRefVector;
    if (object.ReferenceEquals(p, null)) {
      return base.Equals(rhs);
    }
    // Two distinct wrapper objects over the same native address compare equal here.
    return (this.swigCPtr.Handle == p.swigCPtr.Handle);
  }

  public static bool operator ==(RigidBodyDistributionModelRefVector o1, RigidBodyDistributionModelRefVector o2) {
    // Handles a null left side without calling Equals, so null == null is true and null == vector
    // is false.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(RigidBodyDistributionModelRefVector o1, RigidBodyDistributionModelRefVector o2) {
    return !(o1 == o2);
  }

  ~RigidBodyDistributionModelRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this) so Dispose and the finalizer cannot release the same native object
  /// twice. When isReferencedClass() is true, ownership is dropped through unreference(), and an
  /// AccessViolationException from it is caught and ignored; that branch returns before swigCPtr is
  /// cleared.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
        return;
      }
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_RigidBodyDistributionModelRefVector(swigCPtr);
      }
      swigCPtr = new HandleRef((object)null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor first, so a native vector exists before any Add. Each
  /// element is cast in the foreach, so a collection holding other types throws
  /// InvalidCastException partway through.
  /// </summary>
  public RigidBodyDistributionModelRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (RigidBodyDistributionModelRef element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast requires a RigidBodyDistributionModelRef[]; an object[] or another array type
    // throws InvalidCastException.
    this.CopyTo((RigidBodyDistributionModelRef[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the lock object only if the field is still null, so threads
        // racing on first access all get the same object.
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

  public RigidBodyDistributionModelRef this[int index]  {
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
      // Rejects shrinking below the element count: with Count 5, Capacity = 3 throws, while
      // Capacity = 10 reserves room for 10.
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

  public void CopyTo(RigidBodyDistributionModelRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RigidBodyDistributionModelRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, RigidBodyDistributionModelRef[] array, int arrayIndex, int count)
  {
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
    // Bounds check on both sides: with Count 4, index 2 and count 3 gives 5 > 4 and throws, even
    // when the array is large enough.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }
  System.Collections.Generic.IEnumerator<RigidBodyDistributionModelRef> System.Collections.Generic.IEnumerable<RigidBodyDistributionModelRef>.GetEnumerator() {
    return new RigidBodyDistributionModelRefVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new RigidBodyDistributionModelRefVectorEnumerator(this);
  }

  public RigidBodyDistributionModelRefVectorEnumerator GetEnumerator() {
    return new RigidBodyDistributionModelRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct RigidBodyDistributionModelRefVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<RigidBodyDistributionModelRef>
  {
    private RigidBodyDistributionModelRefVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    private int currentSize;

    /// <summary>
    /// Snapshots the element count; MoveNext and Reset compare against it to detect additions or
    /// removals. As a struct, each copy of the enumerator keeps its own position.
    /// </summary>
    public RigidBodyDistributionModelRefVectorEnumerator(RigidBodyDistributionModelRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public RigidBodyDistributionModelRef Current {
      get {
        // The checks run in order: not started, past the end, then the valid flag that MoveNext
        // clears when it fails.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (valid == false)
          throw new InvalidOperationException("Collection modified.");
        return (RigidBodyDistributionModelRef)currentObject;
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
      // Advances only while there is a next index and the size still matches the snapshot. With
      // three elements and an Add during iteration, Count becomes 4 and MoveNext returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so the cached element is a non-owning wrapper from getitem.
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
      // The position is reset before the size check, so the enumerator is rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Clear(swigCPtr);
// Native errors are recorded as pending during the call and rethrown here as managed exceptions
// once it returns; every later forwarding method repeats this check.
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(RigidBodyDistributionModelRef x) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Add(swigCPtr, RigidBodyDistributionModelRef.getCPtr(x));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_size(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_capacity(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_reserve(swigCPtr, n);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelRefVector() : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRefVector__SWIG_0(), true) {
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelRefVector(RigidBodyDistributionModelRefVector other) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRefVector__SWIG_1(RigidBodyDistributionModelRefVector.getCPtr(other)), true) {
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelRefVector(int capacity) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelRefVector__SWIG_2(capacity), true) {
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private RigidBodyDistributionModelRef getitemcopy(int index) {
    // Passes true, so the returned wrapper owns its native copy of the element.
    RigidBodyDistributionModelRef ret = new RigidBodyDistributionModelRef(agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_getitemcopy(swigCPtr, index), true);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RigidBodyDistributionModelRef getitem(int index) {
    // Passes false, so the returned wrapper does not own the element it wraps.
    RigidBodyDistributionModelRef ret = new RigidBodyDistributionModelRef(agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_getitem(swigCPtr, index), false);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RigidBodyDistributionModelRef val) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_setitem(swigCPtr, index, RigidBodyDistributionModelRef.getCPtr(val));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The whole operation runs on the native side in a single call with the other vector's handle,
  /// with no managed loop over elements.
  /// </summary>
  public void AddRange(RigidBodyDistributionModelRefVector values) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_AddRange(swigCPtr, RigidBodyDistributionModelRefVector.getCPtr(values));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with cMemoryOwn true, so disposing it deletes the native range.
    RigidBodyDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelRefVector(cPtr, true);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RigidBodyDistributionModelRef x) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Insert(swigCPtr, index, RigidBodyDistributionModelRef.getCPtr(x));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RigidBodyDistributionModelRefVector values) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_InsertRange(swigCPtr, index, RigidBodyDistributionModelRefVector.getCPtr(values));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_RemoveAt(swigCPtr, index);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_RemoveRange(swigCPtr, index, count);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it builds a new native vector of count copies of value without touching any
  /// existing instance.
  /// </summary>
  public static RigidBodyDistributionModelRefVector Repeat(RigidBodyDistributionModelRef value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Repeat(RigidBodyDistributionModelRef.getCPtr(value), count);
    // As with GetRange, the returned vector is owned by its wrapper.
    RigidBodyDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelRefVector(cPtr, true);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Reverse__SWIG_0(swigCPtr);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count elements starting at index; bounds are left to the native side, and
  /// any error there is rethrown by the pending check.
  /// </summary>
  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RigidBodyDistributionModelRefVector values) {
    // Overwrites elements starting at index with those of values, passed to the native side by
    // handle.
    agxSWIGPINVOKE.RigidBodyDistributionModelRefVector_SetRange(swigCPtr, index, RigidBodyDistributionModelRefVector.getCPtr(values));
if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
