/*
 * Wraps a native vector of Unit pointers as a .NET list. Each member calls a cylaRiaSWIGPINVOKE
 * entry point with the handle in swigCPtr, then rethrows any exception the native side left
 * pending. The wrapper releases the native vector only when swigCMemOwn is set, and Dispose or the
 * finalizer does this once, through unreference() or delete_UnitPtrVector. Reads go through
 * getitem or getitemcopy, which wrap each returned pointer in a Unit with a false ownership
 * argument. The nested struct enumerator reads by index and stops once the count differs from the
 * one seen at its creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace cylaRia {

public class UnitPtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, IList<Unit> {
  /// <summary>
  /// Native handle passed to every cylaRiaSWIGPINVOKE call; Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing so a
  /// later Dispose or finalizer pass does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Every other constructor chains here, passing true as cMemoryOwn for vectors it creates itself.
  /// </summary>
  public UnitPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UnitPtrVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // .NET exception being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Replaces the handle without touching swigCMemOwn, so ownership of the new pointer follows the
  /// existing flag.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr ) {
        swigCPtr = new HandleRef( this, cPtr );
  }

  

  public override int GetHashCode() {
    // Hashes the native address, matching Equals so two wrappers over one vector land in the same
    // bucket.
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two UnitPtrVector wrappers are equal when they hold the same native address, even if they are
  /// distinct .NET objects; other types fall back to reference equality.
  /// </summary>
  public override bool Equals(object rhs) {
    UnitPtrVector rhsCast = rhs as UnitPtrVector;
    if (rhsCast != null)
      return this.swigCPtr.Handle == rhsCast.swigCPtr.Handle ? true : false;
    return base.Equals(rhs);
  }

  public static bool operator==(UnitPtrVector o1, UnitPtrVector o2) {
    // The casts to object avoid calling this operator recursively; two nulls compare equal and a
    // null left side never calls Equals.
    if( (object)o1 == null )
      return (object)o2 == null;

    return o1.Equals( o2 );
  }

  public static bool operator!=(UnitPtrVector o1, UnitPtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Passes false because other managed objects may already be finalized; only the native vector is
  /// released.
  /// </summary>
  ~UnitPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native memory is already released, so the finalizer would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps Dispose() and the finalizer path from releasing the same pointer
    // twice.
    lock(this) {
      // Referenced classes drop a reference through unreference() instead of deleting the vector;
      // AccessViolationException from that call is swallowed.
      if(isReferencedClass())
      {
        try {
               if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                  swigCMemOwn = false;
                  unreference();
               }
        }
        catch (AccessViolationException) {}
      }
      else
      {
           if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
              swigCMemOwn = false;
              cylaRiaSWIGPINVOKE.delete_UnitPtrVector(swigCPtr);
           }
      }
      // Runs whether or not anything was released, leaving the wrapper with a zero handle
      // afterwards.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public 
UnitPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (Unit element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast requires a Unit[]; any other array type throws InvalidCastException before copying
    // starts.
    CopyTo((Unit[])array, index);
  }

  object System.Collections.ICollection.SyncRoot
  {
    get {
      // CompareExchange stores the new object only if the field is still null, so racing first
      // calls all return the same lock object.
      if (_syncRoot == null) {
        System.Threading.Interlocked.CompareExchange
          (ref _syncRoot, new object(), null);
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

  public Unit this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reading casts the native unsigned capacity to int. Setting below Count throws: with Count 5,
  /// setting 3 throws, while setting 10 calls reserve(10). Any negative value is also less than
  /// size() and throws.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The unsigned native size is cast to int for the IList contract.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(Unit[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Unit[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements starting at index into array at arrayIndex, using getitemcopy for each.
  /// With Count 4, index 2 and count 3, index+count is 5, which exceeds 4 and throws
  /// ArgumentException before anything is written.
  /// </summary>
  public void CopyTo(int index, Unit[] array, int arrayIndex, int count)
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




  System.Collections.Generic.IEnumerator<Unit> System.Collections.Generic.IEnumerable<Unit>.GetEnumerator() {
    return new UnitPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new UnitPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type directly lets foreach over a UnitPtrVector avoid boxing the
  /// enumerator.
  /// </summary>
  public UnitPtrVectorEnumerator GetEnumerator() {
    return new UnitPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct UnitPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Unit>
  {
    private UnitPtrVector collectionRef;
    private int currentIndex;
    private Unit currentObject;
    private bool valid;
    /// <summary>
    /// Element count captured at construction; MoveNext and Reset compare the live count to it.
    /// </summary>
    private int currentSize;
    /// <summary>
    /// Copying this struct copies its index and cached element, so each copy advances
    /// independently.
    /// </summary>
    public UnitPtrVectorEnumerator(UnitPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Unit Current {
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
    object System.Collections.IEnumerator.Current
    {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while another element exists and the count is unchanged. With currentSize 3,
      // an Add that raises the count to 4 makes this false and sets valid to false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each step makes one native getitem call.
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
      // Reset rewinds first and only then throws if the count changed, so the enumerator is
      // rewound either way.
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
    // Every native call here is followed by the same check, which turns an exception recorded
    // during the native call into a .NET exception on this thread.
    cylaRiaSWIGPINVOKE.UnitPtrVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Unit x) {
    // Stores the native pointer of x in the vector.
    cylaRiaSWIGPINVOKE.UnitPtrVector_Add(swigCPtr, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.UnitPtrVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.UnitPtrVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public 
UnitPtrVector() : this(cylaRiaSWIGPINVOKE.new_UnitPtrVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public 
UnitPtrVector(UnitPtrVector other) : this(cylaRiaSWIGPINVOKE.new_UnitPtrVector__SWIG_1(UnitPtrVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public 
UnitPtrVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_UnitPtrVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; wraps the returned pointer with a false ownership argument and maps a zero
  /// pointer to null.
  /// </summary>
  private Unit getitemcopy(int index) {
    IntPtr ret = cylaRiaSWIGPINVOKE.UnitPtrVector_getitemcopy(swigCPtr, index);
    Unit retobj = (ret == IntPtr.Zero) ? null : new Unit(ret, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return retobj;
  }

  /// <summary>
  /// Used by the indexer and enumerator; like getitemcopy, a zero pointer yields null and the
  /// wrapper gets a false ownership argument.
  /// </summary>
  private Unit getitem(int index) {
    IntPtr ret = cylaRiaSWIGPINVOKE.UnitPtrVector_getitem(swigCPtr, index);
    Unit retobj = (ret == IntPtr.Zero) ? null : new Unit(ret, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return retobj;
  }

  private void setitem(int index, Unit val) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_setitem(swigCPtr, index, Unit.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UnitPtrVector values) {
    // Appends the native contents of values to this vector.
    cylaRiaSWIGPINVOKE.UnitPtrVector_AddRange(swigCPtr, UnitPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is a separate native object; index and count are checked only by the
  /// native side, which reports failures through the pending-exception check.
  /// </summary>
  public UnitPtrVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitPtrVector_GetRange(swigCPtr, index, count);
    // The returned vector owns its native memory. Disposing it deletes the range,
    // and a zero pointer yields null.
    UnitPtrVector ret = (cPtr == IntPtr.Zero) ? null : new UnitPtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Unit x) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_Insert(swigCPtr, index, Unit.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, UnitPtrVector values) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_InsertRange(swigCPtr, index, UnitPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static UnitPtrVector Repeat(Unit value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.UnitPtrVector_Repeat(Unit.getCPtr(value), count);
    // As with GetRange, the result is created with ownership of its native memory.
    UnitPtrVector ret = (cPtr == IntPtr.Zero) ? null : new UnitPtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.UnitPtrVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.UnitPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, UnitPtrVector values) {
    // Overwrites elements starting at index with those of values; bounds are checked natively.
    cylaRiaSWIGPINVOKE.UnitPtrVector_SetRange(swigCPtr, index, UnitPtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Unit value) {
    // Membership, IndexOf, LastIndexOf and Remove all compare by the native pointer of value, so
    // they find a Unit only by its native address.
    bool ret = cylaRiaSWIGPINVOKE.UnitPtrVector_Contains(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitPtrVector_IndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Unit value) {
    int ret = cylaRiaSWIGPINVOKE.UnitPtrVector_LastIndexOf(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Unit value) {
    // Returns the native result, which reports whether an element was removed.
    bool ret = cylaRiaSWIGPINVOKE.UnitPtrVector_Remove(swigCPtr, Unit.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
