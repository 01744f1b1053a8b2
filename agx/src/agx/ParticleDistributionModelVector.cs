/*
 * Wraps a native vector of ParticleEmitter.DistributionModel handles so managed code can use it as
 * an IList and ICollection. Each operation passes the stored handle to an agxSWIGPINVOKE entry
 * point and then checks for a pending native exception, which it rethrows in managed code. Element
 * reads build new non-owning DistributionModel wrappers around the returned pointers. Vectors
 * returned from GetRange and Repeat own their memory. Enumeration uses a struct enumerator that
 * records Count at the start and stops advancing once the size changes. Dispose or the finalizer
 * releases the native vector once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace agx {

/// <summary>
/// IsFixedSize and IsReadOnly are false, so callers may add and remove elements. IsSynchronized is
/// false, and Dispose is the only member that takes a lock.
/// </summary>
public class ParticleDistributionModelVector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.Generic.IList<ParticleEmitter.DistributionModel> {
  /// <summary>
  /// Handle of the native vector. Dispose sets it to zero, and any later call passes that zero
  /// handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector. Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose releases the native vector. Pass false for pointers the
  /// caller must not free.
  /// </summary>
  public ParticleDistributionModelVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so methods that take another vector pass a zero pointer to
  /// native code instead of dereferencing null here.
  /// </summary>
  public static HandleRef getCPtr(ParticleDistributionModelVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds this wrapper to another native pointer without changing swigCMemOwn and without
  /// releasing the previous pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address to match Equals, so two wrappers of the same native vector get the
  /// same hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects. Arguments of any other type fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    ParticleDistributionModelVector other = rhs as ParticleDistributionModelVector;
    if (other != null)
      return this.swigCPtr.Handle == other.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator ==(ParticleDistributionModelVector o1, ParticleDistributionModelVector o2) {
    // Casting to Object avoids calling this operator recursively. A null left operand equals only
    // a null right operand.
    if (o1 as Object == null) return o2 as Object == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ParticleDistributionModelVector o1, ParticleDistributionModelVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) releases native memory the same way whatever the
  /// flag is.
  /// </summary>
  ~ParticleDistributionModelVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Ownership has already been given up at this point, so the finalizer has no work left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, so only one of them can see swigCMemOwn still
    // true.
    lock(this) {
      // Reference-counted native objects are released through unreference. An
      // AccessViolationException thrown by it is swallowed so that disposal still finishes.
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          // Native vectors that are not reference-counted are deleted directly.
          agxSWIGPINVOKE.delete_ParticleDistributionModelVector(swigCPtr);
        }
      }
      // The handle is set to zero even when this wrapper never owned the memory, so it no longer
      // refers to the native vector.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor first, so an empty native vector already exists before
  /// the null check runs. foreach casts each element to DistributionModel. An element of another
  /// type throws InvalidCastException after the earlier elements have been added.
  /// </summary>
  public ParticleDistributionModelVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (ParticleEmitter.DistributionModel element in c) {
      this.Add(element);
    }
  }

  object System.Collections.ICollection.SyncRoot
  {
    get {
      // CompareExchange stores a new object only while the field is still null, so callers racing
      // on first access all get the same lock object.
      if (_syncRoot == null) System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      return _syncRoot; 
    }
  }
  private object _syncRoot;

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException for any array not typed as DistributionModel[].
    CopyTo((ParticleEmitter.DistributionModel[])array, index);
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
  /// Reads go through getitem and writes go through setitem. No managed range check is made before
  /// the native call.
  /// </summary>
  public ParticleEmitter.DistributionModel this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The native capacity is unsigned and is cast to int. Setting a value below Count throws.
  /// Otherwise reserve is called with the value, so with Count 3, Capacity = 10 reserves 10.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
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

  /// <summary>
  /// Both short overloads copy every element, starting at vector index 0.
  /// </summary>
  public void CopyTo(ParticleEmitter.DistributionModel[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ParticleEmitter.DistributionModel[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before anything is copied, so a call that fails writes nothing to
  /// the array. Example: with Count 4, index 2 and count 3 give 2 + 3 = 5 &gt; 4, which throws
  /// ArgumentException. Elements are read through getitemcopy rather than getitem, and each is
  /// wrapped as non-owning.
  /// </summary>
  public void CopyTo(int index, ParticleEmitter.DistributionModel[] array, int arrayIndex, int count)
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
  /// The explicit interface forms return the same struct enumerator, boxed.
  /// </summary>
  System.Collections.Generic.IEnumerator<ParticleEmitter.DistributionModel> System.Collections.Generic.IEnumerable<ParticleEmitter.DistributionModel>.GetEnumerator() {
    return new ParticleDistributionModelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ParticleDistributionModelVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type directly lets foreach over this class run without boxing the
  /// enumerator.
  /// </summary>
  public ParticleDistributionModelVectorEnumerator GetEnumerator() {
    return new ParticleDistributionModelVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ParticleDistributionModelVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ParticleEmitter.DistributionModel>
  {
    private ParticleDistributionModelVector collectionRef;
    /// <summary>
    /// Set to -1 before the first MoveNext and again after Reset or Dispose.
    /// </summary>
    private int currentIndex;
    private ParticleEmitter.DistributionModel currentObject;
    /// <summary>
    /// Set by a successful MoveNext and cleared by a failed MoveNext, by Reset or by Dispose.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count captured at construction. MoveNext will not advance once Count differs from it.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Because this is a struct, each copy of the enumerator keeps and advances its own position.
    /// </summary>
    public ParticleDistributionModelVectorEnumerator(ParticleDistributionModelVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current  
    public ParticleEmitter.DistributionModel Current {
      get {
        // The checks run in a fixed order: not started, then past the end, then invalid.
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

    /// <summary>
    /// Advances only while a next element exists and Count still equals the size recorded at
    /// construction. Example: recorded size 2, then one Add during enumeration makes Count 3, and
    /// the next MoveNext returns false. The element is fetched through the indexer, so each step
    /// creates a new wrapper.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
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

    /// <summary>
    /// currentIndex and valid are reset before the size check, so the enumerator is rewound even
    /// when this call then throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position, because the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.ParticleDistributionModelVector_Clear(swigCPtr);
    // If the native call left an exception pending, it is rethrown here in managed code. The same
    // check follows every agxSWIGPINVOKE call below.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ParticleEmitter.DistributionModel x) {
    // Passes the element's native handle. A null element becomes a zero handle through getCPtr.
    agxSWIGPINVOKE.ParticleDistributionModelVector_Add(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size is unsigned. Count casts it to int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.ParticleDistributionModelVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.ParticleDistributionModelVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only by the Capacity setter, after that setter has checked the lower bound.
  /// </summary>
  private void reserve(uint n) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new empty native vector that this wrapper owns.
  /// </summary>
  public ParticleDistributionModelVector() : this(agxSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle. A null other is passed as a zero handle.
  /// </summary>
  public ParticleDistributionModelVector(ParticleDistributionModelVector other) : this(agxSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_1(ParticleDistributionModelVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to native code without a managed check.
  /// </summary>
  public ParticleDistributionModelVector(int capacity) : this(agxSWIGPINVOKE.new_ParticleDistributionModelVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is non-owning, so disposing it does not release the element. Returns null when
  /// native code returns a zero pointer.
  /// </summary>
  private ParticleEmitter.DistributionModel getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelVector_getitemcopy(swigCPtr, index);
    ParticleEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping rules as getitemcopy, but uses the getitem entry point. The indexer and the
  /// enumerator read through this method.
  /// </summary>
  private ParticleEmitter.DistributionModel getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelVector_getitem(swigCPtr, index);
    ParticleEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new ParticleEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ParticleEmitter.DistributionModel val) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_setitem(swigCPtr, index, ParticleEmitter.DistributionModel.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Accepts only another vector wrapper, not an arbitrary collection. The whole append runs in one
  /// native call.
  /// </summary>
  public void AddRange(ParticleDistributionModelVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_AddRange(swigCPtr, ParticleDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count are passed to native code without a managed check. Null is returned only when
  /// native code yields a zero pointer.
  /// </summary>
  public ParticleDistributionModelVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelVector_GetRange(swigCPtr, index, count);
    // The wrapper returned here owns its memory, so disposing it frees the new vector.
    ParticleDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Insert and the range methods below pass their indexes to native code without managed
  /// validation.
  /// </summary>
  public void Insert(int index, ParticleEmitter.DistributionModel x) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_Insert(swigCPtr, index, ParticleEmitter.DistributionModel.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticleDistributionModelVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_InsertRange(swigCPtr, index, ParticleDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory. Like GetRange, it returns a vector that owns its memory.
  /// </summary>
  public static ParticleDistributionModelVector Repeat(ParticleEmitter.DistributionModel value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelVector_Repeat(ParticleEmitter.DistributionModel.getCPtr(value), count);
    ParticleDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two Reverse overloads call separate native entry points.
  /// </summary>
  public void Reverse() {
    agxSWIGPINVOKE.ParticleDistributionModelVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParticleDistributionModelVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelVector_SetRange(swigCPtr, index, ParticleDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove pass the element's native handle. Matching is
  /// therefore decided in native code, not by the managed Equals of DistributionModel wrappers.
  /// </summary>
  public bool Contains(ParticleEmitter.DistributionModel value) {
    bool ret = agxSWIGPINVOKE.ParticleDistributionModelVector_Contains(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ParticleEmitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.ParticleDistributionModelVector_IndexOf(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ParticleEmitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.ParticleDistributionModelVector_LastIndexOf(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ParticleEmitter.DistributionModel value) {
    bool ret = agxSWIGPINVOKE.ParticleDistributionModelVector_Remove(swigCPtr, ParticleEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
