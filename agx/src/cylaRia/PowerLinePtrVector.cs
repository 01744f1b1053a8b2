/*
 * Wraps an unmanaged vector of PowerLine pointers as a .NET list, holding its address in a
 * HandleRef and forwarding each list operation to a matching cylaRiaSWIGPINVOKE entry point. After
 * every such call the pending-exception slot is checked, and any exception recorded during the
 * native call is rethrown in managed code. The swigCMemOwn flag decides whether Dispose or the
 * finalizer releases the native vector, and Dispose zeroes the handle afterwards. Elements are
 * read back as new non-owning PowerLine wrappers, so reading the list never takes ownership of an
 * element. The nested enumerator records Count when it is created and stops as soon as the size
 * differs.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace cylaRia {

public class PowerLinePtrVector :  agx.CSBase, IDisposable, ICollection , IEnumerable, IList<PowerLine>, ICollection<PowerLine>, IEnumerable<PowerLine> {
  /// <summary>
  /// Address of the unmanaged vector; zeroed by Dispose, after which every call forwards a null
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing so a
  /// second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn true hands its release to this object, while
  /// false leaves it to whoever created it.
  /// </summary>
  public PowerLinePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle so native entry points can accept an absent vector.
  /// </summary>
  public static HandleRef getCPtr(PowerLinePtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped address without touching swigCMemOwn, so the ownership of the old pointer
  /// carries over to the new one.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals so wrappers around one vector hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they point at the same native vector, even if they are distinct
  /// managed objects; any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    PowerLinePtrVector rhsPX = rhs as PowerLinePtrVector;
    if (rhsPX != null) {
      return swigCPtr.Handle == rhsPX.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(PowerLinePtrVector o1, PowerLinePtrVector o2) {
    // The casts to object stop this check from calling the overloaded operator again and
    // recursing.
    if (((object)o1)==null) {
        return ((object)o2)==null;
    }
    return o1.Equals(o2);
  }
	
  public static bool operator!=(PowerLinePtrVector o1, PowerLinePtrVector o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// Finalizer path: passes false, and Dispose(bool) then releases the native vector only if this
  /// wrapper still owns it.
  /// </summary>
  ~PowerLinePtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that the finalizer and an explicit Dispose cannot both release the same pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects drop a reference through unreference; other objects are deleted
      // outright by the native destructor call.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
            // Ignore Access Violation when destructing
            // since the memory has been freed in Dispose(bool) in
            // agx.CSBase before releasing to the pool.
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_PowerLinePtrVector(swigCPtr);
        }
      }
      // Reset even when nothing was owned, so a disposed wrapper never keeps a stale address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and adds items in enumeration order; an element that is not
  /// a PowerLine throws InvalidCastException from the foreach cast.
  /// </summary>
  public PowerLinePtrVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PowerLine po in c) {
      Add(po);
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
  /// Each get returns a fresh non-owning wrapper, so reading the same index twice gives two
  /// different PowerLine objects.
  /// </summary>
  public PowerLine this[int index]  {
    get {
      return getitem(index);
    }
    
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The cast requires a PowerLine[]; any other array type throws InvalidCastException.
  /// </summary>
  void System.Collections.ICollection.CopyTo(Array array, int index) {
    CopyTo((PowerLine[])array, index);
  }

  /// <summary>
  /// Native size and capacity are unsigned and are cast to int here.
  /// </summary>
  public   int Capacity { 
    get {
      return (int)capacity();
    }
    
    set {
      // The int is compared with the uint size in a wider type, so negative values also throw;
      // with Count 5, setting 3 throws and setting 8 reserves room for 8.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public   int Count { 
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  private   object _syncRoot;

  /// <summary>
  /// Created lazily; CompareExchange makes concurrent first callers all receive the same object.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref _syncRoot,new object(), null);
      }
      return _syncRoot;
    }
  }

  public void CopyTo(PowerLine[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(PowerLine[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything, so a failed call leaves the array untouched.
  /// </summary>
  public void CopyTo(int index, PowerLine[] array, int arrayIndex, int count) 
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
    // Example: with Count 5, index 3 and count 3 gives 6 > 5 and throws; index 2 and count 3
    // copies elements 2, 3 and 4.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched through getitemcopy as a new non-owning wrapper.
    for (int i=0; i<count; i++) 
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<PowerLine> IEnumerable<PowerLine>.GetEnumerator() {
    PowerLinePtrVectorEnumerator e = new PowerLinePtrVectorEnumerator(this);
    return e;
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    PowerLinePtrVectorEnumerator e = new PowerLinePtrVectorEnumerator(this);
    return e;
  }


  /// <summary>Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public PowerLinePtrVectorEnumerator GetEnumerator(){
    PowerLinePtrVectorEnumerator e = new PowerLinePtrVectorEnumerator(this);
    return e;
  }


  /// <summary>
  /// Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  /// </summary>
  public sealed class PowerLinePtrVectorEnumerator : IDisposable, System.Collections.IEnumerator, IEnumerator<PowerLine>
  {
		
    /// <summary>
    /// The enumerator keeps the vector reachable while enumerating but never disposes it.
    /// </summary>
    private PowerLinePtrVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count recorded at construction; MoveNext compares the live Count with it to detect adds and
    /// removes.
    /// </summary>
    private int currentSize;

    public PowerLinePtrVectorEnumerator(PowerLinePtrVector collection) 
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }


    /// <summary>Type-safe iterator Current</summary>
    public PowerLine Current {
      get {
        // Index -1 means MoveNext has not yet succeeded since construction, Reset or Dispose.
        if (currentIndex == -1) {
          throw new InvalidOperationException("Enumeration not started.");
        }
        if (currentIndex > currentSize - 1) {
          throw new InvalidOperationException("Enumeration finished.");
        }
        // MoveNext sets currentObject to null when it stops because the size changed, and that is
        // reported here.
        if (currentObject == null) {
          throw new InvalidOperationException("Collection modified.");
        }
        return (PowerLine)currentObject;
      }
    }


    /// <summary>Type-unsafe IEnumerator.Current</summary>
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>Type-unsafe IEnumerator.MoveNext</summary>
    public bool MoveNext() {
      // Example: for a 3-element vector, after two MoveNext calls an Add makes size 4 ≠ 3, so this
      // returns false and a following Current throws "Collection modified."
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Fetches through the indexer, so each step creates a new non-owning element wrapper.
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    /// <summary>Type-unsafe IEnumerator.Reset</summary>
    public void Reset() {
      // The position is cleared before the size check, so a Reset that throws still leaves the
      // enumerator unstarted.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only resets the position; there is no native resource here to free.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's native pointer, so the vector stores that address and not a copy of the
  /// managed wrapper.
  /// </summary>
  public void Add(PowerLine x) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_Add(swigCPtr, PowerLine.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public PowerLinePtrVector() : this(cylaRiaSWIGPINVOKE.new_PowerLinePtrVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate owned native vector from other; a null other is passed on as a zero pointer.
  /// </summary>
  public PowerLinePtrVector(PowerLinePtrVector other) : this(cylaRiaSWIGPINVOKE.new_PowerLinePtrVector__SWIG_1(PowerLinePtrVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the capacity straight to the native constructor, with no managed range check.
  /// </summary>
  public PowerLinePtrVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_PowerLinePtrVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private PowerLine getitemcopy(int index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLinePtrVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null; otherwise the wrapper is non-owning, so it never frees the
    // element.
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private PowerLine getitem(int index) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLinePtrVector_getitem(swigCPtr, index);
    // Same ownership rule as getitemcopy: the returned wrapper does not release the element.
    PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PowerLine val) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_setitem(swigCPtr, index, PowerLine.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(PowerLinePtrVector values) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_AddRange(swigCPtr, PowerLinePtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PowerLinePtrVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLinePtrVector_GetRange(swigCPtr, index, count);
    // The sub-range is a new native vector owned by the returned wrapper, so disposing it frees
    // that vector.
    PowerLinePtrVector ret = (cPtr == IntPtr.Zero) ? null : new PowerLinePtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, PowerLine x) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_Insert(swigCPtr, index, PowerLine.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, PowerLinePtrVector values) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_InsertRange(swigCPtr, index, PowerLinePtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static PowerLinePtrVector Repeat(PowerLine value, int count) {
    // Builds a new owned vector holding count copies of the value's native pointer.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLinePtrVector_Repeat(PowerLine.getCPtr(value), count);
    PowerLinePtrVector ret = (cPtr == IntPtr.Zero) ? null : new PowerLinePtrVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, PowerLinePtrVector values) {
    cylaRiaSWIGPINVOKE.PowerLinePtrVector_SetRange(swigCPtr, index, PowerLinePtrVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(PowerLine value) {
    // Only the element's native pointer is passed, so the native side decides what counts as a
    // match.
    bool ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_Contains(swigCPtr, PowerLine.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(PowerLine value) {
    // The native result is returned unchanged, including whatever it returns when no element
    // matches.
    int ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_IndexOf(swigCPtr, PowerLine.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(PowerLine value) {
    int ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_LastIndexOf(swigCPtr, PowerLine.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(PowerLine value) {
    // Returns the native result, which tells whether an element was removed.
    bool ret = cylaRiaSWIGPINVOKE.PowerLinePtrVector_Remove(swigCPtr, PowerLine.getCPtr(value));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
