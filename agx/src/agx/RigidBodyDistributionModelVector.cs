/*
 * Exposes a native vector of rigid-body distribution models as a .NET list, so callers can index,
 * enumerate, copy and edit it with the usual IList and ICollection calls. Almost every member
 * forwards to a native function through agxSWIGPINVOKE, passing the vector's handle, and then
 * rethrows any error the native side left pending. The native vector is the only storage, and
 * elements come back as new wrappers around native pointers rather than cached managed objects.
 * The nested enumerator reads through the indexer and stops once the element count differs from
 * the count it saw at creation.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class RigidBodyDistributionModelVector : CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.ICollection, System.Collections.Generic.IList<RigidBodyEmitter.DistributionModel>, System.Collections.Generic.ICollection<RigidBodyEmitter.DistributionModel>, System.Collections.Generic.IEnumerable<RigidBodyEmitter.DistributionModel>
 {
  /// <summary>
  /// Handle to the native vector; it is replaced by a zero handle once the instance has been
  /// disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native vector. Dispose clears it
  /// first, so a second Dispose or the finalizer does nothing further.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first request by ICollection.SyncRoot and never replaced afterwards.
  /// </summary>
  private object _syncRoot;
  
  /// <summary>
  /// With cMemoryOwn false the native vector is never freed from here, which is how vectors owned
  /// elsewhere are wrapped.
  /// </summary>
  public RigidBodyDistributionModelVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls taking a vector argument can be given
  /// null.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(RigidBodyDistributionModelVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native pointer in place; the ownership flag is left as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
   // Hashes the native address, which matches Equals: two wrappers of the same native vector give
   // the same hash.
   return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs) {
    RigidBodyDistributionModelVector rp = rhs as RigidBodyDistributionModelVector;
    // Two wrappers are equal when they point at the same native vector, even if they are different
    // managed objects.
    return (rp != null) ? (this.swigCPtr.Handle == rp.swigCPtr.Handle) : base.Equals(rhs);
  }

  public static bool operator == (RigidBodyDistributionModelVector o1, RigidBodyDistributionModelVector o2) {
    // Casting to object avoids calling this operator again; null equals only null.
    if ((object) o1 == null) return ((object) o2 == null);
    return o1.Equals(o2);
  }

  public static bool operator != (RigidBodyDistributionModelVector o1, RigidBodyDistributionModelVector o2) {
    return !(o1 == o2);
  }

  ~RigidBodyDistributionModelVector() {
    // The finalizer passes false, and Dispose(bool) does the same native release either way.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that Dispose and the finalizer cannot release the native vector twice at the same
  /// time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A reference-counted native object is released by dropping a reference instead of deleting
      // it; an AccessViolationException from that call is caught and ignored.
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // Non-counted vectors that this wrapper owns are deleted outright.
          agxSWIGPINVOKE.delete_RigidBodyDistributionModelVector(swigCPtr);
        }
      }
      // The handle is zeroed in every branch, including when the wrapper never owned the vector.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Builds an owning native vector and then adds each element in turn; an element that is not a
  /// DistributionModel makes the foreach cast throw InvalidCastException.
  /// </summary>
  public RigidBodyDistributionModelVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (RigidBodyEmitter.DistributionModel element in c) {
      this.Add(element);
    }
  }
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The array is cast to the typed array, so an array of any other element type throws
    // InvalidCastException before anything is copied.
    CopyTo((RigidBodyEmitter.DistributionModel[])array, index);
  }
  object System.Collections.ICollection.SyncRoot {
    get {
      if (this._syncRoot == null) {
        // CompareExchange installs the new object only if none exists yet, so threads that race on
        // the first read all get the same lock object.
        System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
      }
      return this._syncRoot;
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

  public RigidBodyEmitter.DistributionModel this[int index]  {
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
      // size() is unsigned, so both sides are widened to long and a negative value is rejected
      // too. With Count 5, setting 3 throws, and setting 10 reserves room for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is narrowed to int here.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(RigidBodyEmitter.DistributionModel[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(RigidBodyEmitter.DistributionModel[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements starting at index into array starting at arrayIndex. With Count 4, index
  /// 2 and count 3, 2+3 = 5 exceeds 4, so it throws before any element is written.
  /// </summary>
  public void CopyTo(int index, RigidBodyEmitter.DistributionModel[] array, int arrayIndex, int count)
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
    // Each element is fetched with its own native call and written through Array.SetValue.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<RigidBodyEmitter.DistributionModel> System.Collections.Generic.IEnumerable<RigidBodyEmitter.DistributionModel>.GetEnumerator() {
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  /// <summary>
  /// Public struct-returning overload, so a foreach over the concrete type uses it rather than the
  /// interface versions.
  /// </summary>
  public RigidBodyDistributionModelVectorEnumerator GetEnumerator() {
    return new RigidBodyDistributionModelVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct RigidBodyDistributionModelVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<RigidBodyEmitter.DistributionModel>, System.IDisposable
   {
    /// <summary>
    /// The enumerated vector; elements are read through its indexer on each MoveNext.
    /// </summary>
    private RigidBodyDistributionModelVector collectionRef;
    /// <summary>
    /// -1 before the first MoveNext, then the index of the element held in currentObject.
    /// </summary>
    private int currentIndex;
    private RigidBodyEmitter.DistributionModel currentObject;
    /// <summary>
    /// False before the first successful MoveNext and after any failed one; Current throws while it
    /// is false.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Element count when the enumerator was created, compared on every MoveNext and Reset.
    /// </summary>
    private int currentSize;

    public RigidBodyDistributionModelVectorEnumerator(RigidBodyDistributionModelVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public RigidBodyEmitter.DistributionModel Current {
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
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-unsafe IEnumerator.MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advancing requires both another element and an unchanged count. With 3 elements at
      // creation, if one is added after the first step the count is 4, so MoveNext returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The element is read once here and cached, so Current does not call into native code.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    // Type-unsafe IEnumerator.Reset
    public void Reset() {
      currentIndex = -1;
      valid = false;
      // The position is reset before the check, so the enumerator is reset even when the exception
      // is thrown.
      if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Puts the enumerator back to its not-started state; the collection is left alone.
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(RigidBodyEmitter.DistributionModel x) {
    // A null element is passed as a zero handle; whatever the native side does with it surfaces as
    // the pending exception below.
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_Add(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(x));
    // Every native call is followed by this check, so an error raised on the native side comes
    // back as a managed exception from the calling method.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public RigidBodyDistributionModelVector() : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from the other vector's native handle.
  /// </summary>
  public RigidBodyDistributionModelVector(RigidBodyDistributionModelVector other) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_1(RigidBodyDistributionModelVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The argument goes straight to native construction; nothing is checked on the managed side.
  /// </summary>
  public RigidBodyDistributionModelVector(int capacity) : this(agxSWIGPINVOKE.new_RigidBodyDistributionModelVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private RigidBodyEmitter.DistributionModel getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelVector_getitemcopy(swigCPtr, index);
    // The element wrapper does not own its native object, so disposing it leaves the vector's
    // contents alone.
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private RigidBodyEmitter.DistributionModel getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelVector_getitem(swigCPtr, index);
    // Used by the indexer; a zero pointer comes back as null.
    RigidBodyEmitter.DistributionModel ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyEmitter.DistributionModel(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, RigidBodyEmitter.DistributionModel val) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_setitem(swigCPtr, index, RigidBodyEmitter.DistributionModel.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(RigidBodyDistributionModelVector values) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_AddRange(swigCPtr, RigidBodyDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyDistributionModelVector GetRange(int index, int count) {
    // index and count are forwarded unchecked, and range errors come back as the pending
    // exception.
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so disposing it frees the native range.
    RigidBodyDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, RigidBodyEmitter.DistributionModel x) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_Insert(swigCPtr, index, RigidBodyEmitter.DistributionModel.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, RigidBodyDistributionModelVector values) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_InsertRange(swigCPtr, index, RigidBodyDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static RigidBodyDistributionModelVector Repeat(RigidBodyEmitter.DistributionModel value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyDistributionModelVector_Repeat(RigidBodyEmitter.DistributionModel.getCPtr(value), count);
    // The new vector is owned by the returned wrapper, and a zero pointer yields null.
    RigidBodyDistributionModelVector ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyDistributionModelVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native call with a start index and a source vector; no range checks are made on the managed
  /// side.
  /// </summary>
  public void SetRange(int index, RigidBodyDistributionModelVector values) {
    agxSWIGPINVOKE.RigidBodyDistributionModelVector_SetRange(swigCPtr, index, RigidBodyDistributionModelVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(RigidBodyEmitter.DistributionModel value) {
    // The element is found by its native handle, so a null value is passed as a zero handle.
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_Contains(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(RigidBodyEmitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_IndexOf(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(RigidBodyEmitter.DistributionModel value) {
    int ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_LastIndexOf(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(RigidBodyEmitter.DistributionModel value) {
    // Returns the native result as it is, so false can mean that no matching element was found.
    bool ret = agxSWIGPINVOKE.RigidBodyDistributionModelVector_Remove(swigCPtr, RigidBodyEmitter.DistributionModel.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
