/*
 * Presents a native vector of Shovel objects as a .NET IList<Shovel>: every size, element, search
 * and range operation is forwarded through agxTerrainSWIGPINVOKE with the handle in swigCPtr, and
 * an error raised on the native side during a call is rethrown as a managed exception right after
 * it. The wrapper releases the native vector only when swigCMemOwn is set, and Dispose or the
 * finalizer clears the handle afterwards. Elements come back as non-owning Shovel wrappers, or
 * null for a zero pointer. Enumeration uses a struct enumerator that snapshots Count and stops
 * once the size changes.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace agxTerrain {

public class ShovelVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Shovel>, System.Collections.Generic.ICollection<Shovel>, System.Collections.Generic.IEnumerable<Shovel>
{
  /// <summary>
  /// Handle to the native vector; a HandleRef keeps this wrapper alive for the length of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating; cMemoryOwn decides whether Dispose
  /// releases it.
  /// </summary>
  public ShovelVector(IntPtr cPtr, bool cMemoryOwn) : base (false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of a NullReferenceException, so native calls
  /// receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ShovelVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle only; swigCMemOwn is left as is and the old pointer is not released.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native pointer so the hash agrees with Equals, which compares pointers.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality follows the native pointer, not the managed object: two wrappers around one native
  /// vector are equal. Any other rhs falls back to base equality.
  /// </summary>
  public override bool Equals(object rhs) {
    return (rhs is ShovelVector) ? this.swigCPtr.Handle == ((ShovelVector) rhs).swigCPtr.Handle : base.Equals(rhs);
  }

  /// <summary>
  /// Casting to object keeps the null checks from re-entering this operator; two nulls are equal, a
  /// null and a non-null are not.
  /// </summary>
  public static bool operator==(ShovelVector o1, ShovelVector o2)
  {
    if((object)o1 == null) {
        return (object)o2 == null;
    }
    else {
        return o1.Equals(o2);
    }
  }

  public static bool operator!=(ShovelVector o1, ShovelVector o2)
  {
    return !(o1 == o2);
  }
  

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ShovelVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer or another thread from releasing twice. Referenced
  /// classes drop a reference through unreference, with an access violation there swallowed; others
  /// delete the native vector. A non-owning wrapper releases nothing but still has its handle
  /// zeroed, so later calls pass a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch( System.AccessViolationException ) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_ShovelVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

/// <summary>
/// Starts from an empty owning vector, then appends in enumeration order; an element that isn't a
/// Shovel throws InvalidCastException from the foreach cast, keeping the elements already added.
/// </summary>
public ShovelVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (Shovel element in c) {
      this.Add(element);
    }
  }


  /// <summary>
  /// Casts the array, so any array that isn't a Shovel[] throws InvalidCastException before
  /// anything is copied.
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((Shovel[])array, index);
  }

  private object _syncRoot;
  /// <summary>
  /// Created lazily; CompareExchange installs the new object only if the field is still null, so
  /// threads racing on the first read all get the same one.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  public bool IsFixedSize => false;

  public bool IsReadOnly => false;

  /// <summary>
  /// Reading may return null when the native slot holds a zero pointer; writing passes the value's
  /// handle, and null becomes a zero handle.
  /// </summary>
  public Shovel this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  
  /// <summary>
  /// Setting below the current size throws; otherwise reserve asks the native side for room, for
  /// example value 10 with Count 3.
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

  /// <summary>
  /// The native size is unsigned and is cast to int.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    } 
  }

  /// <summary>
  /// No member here locks on SyncRoot.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(Shovel[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Shovel[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied, so a rejected call leaves array
  /// untouched. Example: Count 5, index 3, count 3 gives 3 + 3 = 6 &gt; 5 and throws. Elements come
  /// from getitemcopy, which here also yields non-owning wrappers or null.
  /// </summary>
  public void CopyTo(int index, Shovel[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<Shovel> System.Collections.Generic.IEnumerable<Shovel>.GetEnumerator() {
    return new ShovelVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ShovelVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over a ShovelVector use it unboxed; the interface
  /// versions return the same enumerator boxed.
  /// </summary>
  public ShovelVectorEnumerator GetEnumerator() {
    return new ShovelVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ShovelVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Shovel>
  {
    /// <summary>
    /// The vector being walked; every MoveNext reads its live Count and elements.
    /// </summary>
    private ShovelVector collectionRef;
    /// <summary>
    /// -1 means positioned before the first element.
    /// </summary>
    private int currentIndex;
    private Shovel currentObject;
    /// <summary>
    /// True only after a successful MoveNext; a failed move, Reset and Dispose clear it.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare the live Count with it to detect
    /// a size change.
    /// </summary>
    private int currentSize;

    public ShovelVectorEnumerator(ShovelVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Checks run in order: not started, past the snapshot's end, then not valid. A MoveNext that
    /// returns false leaves currentIndex on the last element, so Current then fails on the valid
    /// check. The value returned may be null.
    /// </summary>
    public Shovel Current {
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

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only if the next index is below the live Count and that Count still matches the
    /// snapshot. Example: with size 2 the calls return true, true, then false. Elements are read
    /// through the indexer, so currentObject is non-owning or null.
    /// </summary>
    public bool MoveNext() {
      int tmpSize = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < tmpSize) && (tmpSize == currentSize);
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
    /// Position and validity are reset before the size check, so even when it throws the enumerator
    /// is back before the first element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }
    
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Every native call here is followed by the same check: an exception recorded on the native side
  /// during the call is retrieved and rethrown.
  /// </summary>
  public void Clear() {
    agxTerrainSWIGPINVOKE.ShovelVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's handle; a null x becomes a zero handle.
  /// </summary>
  public void Add(Shovel x) {
    agxTerrainSWIGPINVOKE.ShovelVector_Add(swigCPtr, Shovel.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxTerrainSWIGPINVOKE.ShovelVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.ShovelVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.ShovelVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper around a new, empty native vector.
  /// </summary>
  public ShovelVector() : this(agxTerrainSWIGPINVOKE.new_ShovelVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new vector from other, and the new wrapper owns it; a null other
  /// passes a zero handle.
  /// </summary>
  public ShovelVector(ShovelVector other) : this(agxTerrainSWIGPINVOKE.new_ShovelVector__SWIG_1(ShovelVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity to the native constructor; the resulting vector is owned by this wrapper.
  /// </summary>
  public ShovelVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_ShovelVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike ShovelRefVector, the copy is wrapped with ownership false, so disposing it releases
  /// nothing; a zero pointer yields null.
  /// </summary>
  private Shovel getitemcopy(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelVector_getitemcopy(swigCPtr, index);
    Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, so disposing the returned Shovel leaves the stored element alone; a zero
  /// pointer yields null.
  /// </summary>
  private Shovel getitem(int index) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelVector_getitem(swigCPtr, index);
    Shovel ret = (cPtr == IntPtr.Zero) ? null : new Shovel(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Shovel val) {
    agxTerrainSWIGPINVOKE.ShovelVector_setitem(swigCPtr, index, Shovel.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the contents of values natively; a null values passes a zero handle.
  /// </summary>
  public void AddRange(ShovelVector values) {
    agxTerrainSWIGPINVOKE.ShovelVector_AddRange(swigCPtr, ShovelVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ShovelVector GetRange(int index, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelVector_GetRange(swigCPtr, index, count);
    // The returned range is wrapped with ownership true, so disposing it frees it. A zero
    // pointer yields null.
    ShovelVector ret = (cPtr == IntPtr.Zero) ? null : new ShovelVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Shovel x) {
    agxTerrainSWIGPINVOKE.ShovelVector_Insert(swigCPtr, index, Shovel.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Inserts values at index; as with every range call, errors found natively surface through the
  /// pending-exception check.
  /// </summary>
  public void InsertRange(int index, ShovelVector values) {
    agxTerrainSWIGPINVOKE.ShovelVector_InsertRange(swigCPtr, index, ShovelVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.ShovelVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.ShovelVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no instance handle is used; the native side builds the vector from value and count.
  /// </summary>
  public static ShovelVector Repeat(Shovel value, int count) {
    IntPtr cPtr = agxTerrainSWIGPINVOKE.ShovelVector_Repeat(Shovel.getCPtr(value), count);
    // Wrapped with ownership. A zero pointer yields null.
    ShovelVector ret = (cPtr == IntPtr.Zero) ? null : new ShovelVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.ShovelVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.ShovelVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ShovelVector values) {
    agxTerrainSWIGPINVOKE.ShovelVector_SetRange(swigCPtr, index, ShovelVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The lookup receives only the value's handle, so the match is decided natively on that pointer;
  /// a null value passes a zero handle.
  /// </summary>
  public bool Contains(Shovel value) {
    bool ret = agxTerrainSWIGPINVOKE.ShovelVector_Contains(swigCPtr, Shovel.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever index the native search reports for the value's handle.
  /// </summary>
  public int IndexOf(Shovel value) {
    int ret = agxTerrainSWIGPINVOKE.ShovelVector_IndexOf(swigCPtr, Shovel.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup as IndexOf, with the native side searching from the end.
  /// </summary>
  public int LastIndexOf(Shovel value) {
    int ret = agxTerrainSWIGPINVOKE.ShovelVector_LastIndexOf(swigCPtr, Shovel.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side decides which element to remove; the returned flag is passed through
  /// unchanged.
  /// </summary>
  public bool Remove(Shovel value) {
    bool ret = agxTerrainSWIGPINVOKE.ShovelVector_Remove(swigCPtr, Shovel.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
