/*
 * Wraps a native vector of TerrainPager.TileAttachments behind the .NET IList, ICollection and
 * IEnumerable contracts, so managed code can index, search, edit and enumerate it like a List.
 * Every operation is forwarded through agxTerrainSWIGPINVOKE with the native handle in swigCPtr.
 * After each call, a pending native exception, if one is flagged, is retrieved and thrown.
 * Elements come back as new TileAttachments wrappers that do not own their native objects. The
 * vector itself releases its native storage on Dispose or finalization only while swigCMemOwn is
 * true. The nested enumerator records Count when created and stops once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxTerrain {

using System;
using System.Runtime.InteropServices;
 
public class TileAttachmentPtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<TerrainPager.TileAttachments>, ICollection<TerrainPager.TileAttachments>, IEnumerable<TerrainPager.TileAttachments>
 {
  /// <summary>
  /// Native address of the vector, paired with this wrapper in a HandleRef; Dispose sets it to a
  /// zero handle after deleting the native vector.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector; Dispose clears it
  /// before releasing, so a second Dispose or the finalizer releases nothing.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer without allocating; cMemoryOwn decides whether Dispose later
  /// frees it, so pass false for vectors owned elsewhere to keep them from being freed twice.
  /// </summary>
  public TileAttachmentPtrVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is how a null vector argument, for example to AddRange or
  /// the copy constructor, reaches the native side as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TileAttachmentPtrVector obj)
  {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
    
  /// <summary>
  /// Hashes the native address so it agrees with Equals: two wrappers around the same native vector
  /// hash and compare equal.
  /// </summary>
  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }
  
  public override bool Equals(System.Object rhs)
  {
    // Arguments that are not vectors fall back to the base class equality.
    if (rhs is TileAttachmentPtrVector)
      return swigCPtr.Handle == ((TileAttachmentPtrVector) rhs).swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  public static bool operator ==(TileAttachmentPtrVector o1, TileAttachmentPtrVector o2)
  {
    // The null check comes first because calling Equals on a null o1 would throw; two nulls are
    // equal, a null and a non-null are not.
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  public static bool operator !=(TileAttachmentPtrVector o1, TileAttachmentPtrVector o2)
  {
    return !(o1 == o2);
  }
  
  ~TileAttachmentPtrVector() {
    // Finalizer path, reached only if the caller never called Dispose.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize after the release keeps the finalizer from running Dispose again on an
    // object already released.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper so two Dispose calls cannot release at the same time.
  /// Referenced classes drop a reference through unreference, while others delete the native vector
  /// and zero the handle. In both branches swigCMemOwn is cleared first, so only the first call
  /// releases anything. The disposing flag does not change the work done.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised while dropping the reference is swallowed, so Dispose does
          // not throw from this path.
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxTerrainSWIGPINVOKE.delete_TileAttachmentPtrVector(swigCPtr);
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Chains to the parameterless constructor to create an empty owned native vector, then appends
  /// each element in order; an element that is not a TileAttachments makes the foreach cast throw
  /// InvalidCastException.
  /// </summary>
  public TileAttachmentPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (TerrainPager.TileAttachments element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The array must be a TileAttachments[]; any other array type makes the cast throw
    // InvalidCastException before anything is copied.
    this.CopyTo((TerrainPager.TileAttachments[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      // Created lazily; CompareExchange installs the object only if none is set yet, so threads
      // racing on the first access all get the same lock object.
      if (_syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new System.Object(), null);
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
  /// Reads and writes go straight to the native vector through getitem and setitem; a returned
  /// element is a non-owning wrapper, and a zero native pointer comes back as null.
  /// </summary>
  public TerrainPager.TileAttachments this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)this.capacity();
    } 
    set {
      // Comparing int with uint widens both to long, so a negative value is also below size and
      // throws before the uint cast. For example, with Count 3, setting 2 or -1 throws and setting
      // 10 reserves room for 10.
      if (value < size())
	throw new System.ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)(value));
    }
  }

  public int Count {
    get {
      // Queried from the native vector on every access rather than cached; the enumerator relies
      // on this to notice size changes.
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    } 
  }

  public void CopyTo(TerrainPager.TileAttachments[] array)
  {
    // Copies the whole vector into array from position 0, so the array must be at least Count
    // long.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TerrainPager.TileAttachments[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements starting at index into array from arrayIndex, after checking both
  /// ranges. Example: with Count 3, index 1 and count 2 pass because 1+2 = 3, but arrayIndex 4 into
  /// an array of length 5 fails because 4+2 = 6 exceeds 5. Elements are fetched with getitemcopy,
  /// one native call each.
  /// </summary>
  public void CopyTo(int index, TerrainPager.TileAttachments[] array, int arrayIndex, int count)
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
    for (int i = 0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<TerrainPager.TileAttachments> System.Collections.Generic.IEnumerable<TerrainPager.TileAttachments>.GetEnumerator() {
    return new TileAttachmentPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new TileAttachmentPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the struct itself, so foreach over a TileAttachmentPtrVector avoids boxing; the
  /// interface versions above return the same enumerator boxed.
  /// </summary>
  public TileAttachmentPtrVectorEnumerator GetEnumerator() {
    return new TileAttachmentPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct TileAttachmentPtrVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<TerrainPager.TileAttachments>
  {
    /// <summary>
    /// Records the size at creation; MoveNext compares the live Count against it to detect
    /// additions or removals.
    /// </summary>
    public TileAttachmentPtrVectorEnumerator(TileAttachmentPtrVector collection) {
      this.collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    public TerrainPager.TileAttachments Current {
      get {
        // Throws before the first MoveNext and after any MoveNext that returned false, since that
        // leaves valid false. Example with two elements: MoveNext reaches index 0, then 1, then
        // returns false, and Current then throws.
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
    /// Advances only if another element exists and the size still equals the recorded one. The
    /// element is fetched once here and cached in currentObject, so Current makes no native call. A
    /// replaced element at unchanged size is not detected.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        valid = true;
      }
      else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position and valid are reset before the size check, so they are reset even when Reset
      // throws.
      currentIndex = -1;
      valid = false;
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

    private TileAttachmentPtrVector collectionRef;
    private int currentIndex;
    private TerrainPager.TileAttachments currentObject;
    private bool valid;
    private int currentSize;
  }



  /// <summary>
  /// Backing field for ICollection.SyncRoot, null until first requested.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public TileAttachmentPtrVector() : this(agxTerrainSWIGPINVOKE.new_TileAttachmentPtrVector__SWIG_0(), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native vector built from other and owns it; a null other is passed as a zero handle
  /// through getCPtr.
  /// </summary>
  public TileAttachmentPtrVector(TileAttachmentPtrVector other) : this(agxTerrainSWIGPINVOKE.new_TileAttachmentPtrVector__SWIG_1(TileAttachmentPtrVector.getCPtr(other)), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity goes to the native constructor; the resulting vector is owned by this wrapper.
  /// </summary>
  public TileAttachmentPtrVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TileAttachmentPtrVector__SWIG_2(capacity), true) {
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo. Like getitem, it wraps the returned pointer without ownership and maps a zero
  /// pointer to null.
  /// </summary>
  private TerrainPager.TileAttachments getitemcopy(int index) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_getitemcopy(swigCPtr, index);
    TerrainPager.TileAttachments ret = (cPtr == System.IntPtr.Zero) ? null : new TerrainPager.TileAttachments(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private TerrainPager.TileAttachments getitem(int index) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_getitem(swigCPtr, index);
    TerrainPager.TileAttachments ret = (cPtr == System.IntPtr.Zero) ? null : new TerrainPager.TileAttachments(cPtr, false);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TerrainPager.TileAttachments val) {
    // The native pointer of val is stored; a null val is passed as a zero handle through getCPtr.
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_setitem(swigCPtr, index, TerrainPager.TileAttachments.getCPtr(val));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TileAttachmentPtrVector values) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_AddRange(swigCPtr, TileAttachmentPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is wrapped with cMemoryOwn true, so disposing it frees its native
  /// storage.
  /// </summary>
  public TileAttachmentPtrVector GetRange(int index, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_GetRange(swigCPtr, index, count);
    // A zero native pointer gives null instead of a wrapper.
    TileAttachmentPtrVector ret = (cPtr == System.IntPtr.Zero) ? null : new TileAttachmentPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TerrainPager.TileAttachments x) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Insert(swigCPtr, index, TerrainPager.TileAttachments.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TileAttachmentPtrVector values) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_InsertRange(swigCPtr, index, TileAttachmentPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_RemoveAt(swigCPtr, index);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with GetRange, the result owns its native vector.
  /// </summary>
  public static TileAttachmentPtrVector Repeat(TerrainPager.TileAttachments value, int count) {
    System.IntPtr cPtr = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Repeat(TerrainPager.TileAttachments.getCPtr(value), count);
    TileAttachmentPtrVector ret = (cPtr == System.IntPtr.Zero) ? null : new TileAttachmentPtrVector(cPtr, true);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TileAttachmentPtrVector values) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_SetRange(swigCPtr, index, TileAttachmentPtrVector.getCPtr(values));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(TerrainPager.TileAttachments value) {
    // Search is done natively; the element is identified to the native side by its native pointer
    // from getCPtr, as in IndexOf, LastIndexOf and Remove.
    bool ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Contains(swigCPtr, TerrainPager.TileAttachments.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(TerrainPager.TileAttachments value) {
    int ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_IndexOf(swigCPtr, TerrainPager.TileAttachments.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(TerrainPager.TileAttachments value) {
    int ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_LastIndexOf(swigCPtr, TerrainPager.TileAttachments.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(TerrainPager.TileAttachments value) {
    bool ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Remove(swigCPtr, TerrainPager.TileAttachments.getCPtr(value));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

   
  public void Clear() {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Clear(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(TerrainPager.TileAttachments x) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_Add(swigCPtr, TerrainPager.TileAttachments.getCPtr(x));
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    // Native element count as an unsigned value; Count and Capacity convert it to int.
    uint ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_size(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_capacity(swigCPtr);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxTerrainSWIGPINVOKE.TileAttachmentPtrVector_reserve(swigCPtr, n);
    if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
