/*
 * Wraps a native vector of cable segment references so managed code can use it as a .NET
 * collection, with indexing, enumeration, copying and range edits. The wrapper holds only a handle
 * to the native vector, and every operation forwards to a native entry point through
 * agxCableSWIGPINVOKE. After each native call the wrapper checks for a pending native exception
 * and rethrows it in managed code. The swigCMemOwn flag decides whether Dispose or the finalizer
 * releases the native vector. Element reads through the indexer and the enumerator return wrappers
 * that do not own their native object, while CopyTo returns owning copies.
 */
namespace agxCable {

using System;
using System.Runtime.InteropServices;

public class CableSegmentRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<CableSegmentRef>
{
  /// <summary>
  /// Native vector pointer paired with this wrapper, so the wrapper stays reachable for the length
  /// of each native call; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native vector; Dispose clears it
  /// before releasing, so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot; null until first requested.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn false when some other owner frees the
  /// vector, as HomogeneousSegmentsRoute.getSegments does.
  /// </summary>
  public CableSegmentRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call hands it a null pointer
  /// rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(CableSegmentRefVector obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only swaps the handle; the previous native object is not released and the ownership flag keeps
  /// its value.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which matches Equals: wrappers over the same native vector share a
  /// hash code.
  /// </summary>
  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    if (rhs is CableSegmentRefVector) {
      // Identity is the native address, so two separate wrappers around one native vector compare
      // equal.
      return this.swigCPtr.Handle == (rhs as CableSegmentRefVector).swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(CableSegmentRefVector o1, CableSegmentRefVector o2)
  {
    // The casts to object keep this null check from re-entering this overloaded operator and
    // recursing.
    if (((object)o1) == null) {
      return (((object)o2) == null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(CableSegmentRefVector o1, CableSegmentRefVector o2)
  {
    return !(o1 == o2);
  }

  ~CableSegmentRefVector()  {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper, so a Dispose call and the finalizer cannot both release the
  /// same native vector.
  /// </summary>
  protected virtual void Dispose(bool disposing)
  {
    lock(this)    {
       if (isReferencedClass())
       {
        // The flag is cleared before the release call, so a repeated Dispose sees false and skips
        // the release.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised while dropping the reference is swallowed, so disposal
          // still goes on to zero the handle.
          try {
            unreference();
          }
          catch (AccessViolationException) {}
        }
       }
       else if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_CableSegmentRefVector(swigCPtr);
       }
       // Runs whether or not anything was released, so a non-owning wrapper is also detached after
       // Dispose.
       swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  // Type-safe version of constructor taking an ICollection
  public CableSegmentRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    // The foreach casts each item to CableSegmentRef, so a collection holding any other type
    // throws InvalidCastException partway through, leaving the elements added so far in the native
    // vector.
    foreach (CableSegmentRef element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // Accepts only a CableSegmentRef array; any other array type fails at this cast.
    this.CopyTo((CableSegmentRef[])array, index); 
  }

  object System.Collections.ICollection.SyncRoot
  { get { 
    // CompareExchange installs an object only while the field is still null, so concurrent first
    // callers all get the same lock object.
    if (_syncRoot == null)   System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null); 
    return _syncRoot; 
  }}

  public bool IsFixedSize
  {
    get {
      return false;
    }
  }

  public bool IsReadOnly
  {
    get {
      return false;
    }
  }

  /// <summary>
  /// The getter returns a wrapper that does not own its native element, and the setter stores the
  /// given element at the index.
  /// </summary>
  public CableSegmentRef this[int index]  
  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity
  {
    get {
      return (int)capacity();
    }
    set {
      // Capacity may grow but may not drop below Count: with 5 elements, setting 3 throws and
      // setting 10 reserves room for 10.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count
  {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized
  {
    get {
      return false;
    }
  }

  public void CopyTo(CableSegmentRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CableSegmentRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a rejected call leaves the destination
  /// array untouched.
  /// </summary>
  public void CopyTo(int index, CableSegmentRef[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 2 and count 3 give 2+3=5 > 4, so the call throws before any
    // element is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each copied element comes from getitemcopy, so the array holds owning copies rather than
    // views into the vector.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<CableSegmentRef> System.Collections.Generic.IEnumerable<CableSegmentRef>.GetEnumerator() {
    return new CableSegmentRefVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new CableSegmentRefVectorEnumerator(this);
  }

  public CableSegmentRefVectorEnumerator GetEnumerator() {
    return new CableSegmentRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct CableSegmentRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<CableSegmentRef>
  {
    /// <summary>
    /// Vector being walked; read again on every MoveNext to detect size changes.
    /// </summary>
    private CableSegmentRefVector collectionRef;
    private int currentIndex;
    private CableSegmentRef currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare the live count against it.
    /// </summary>
    private int currentSize;

    public CableSegmentRefVectorEnumerator(CableSegmentRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // Because the enumerator is a struct, each copy of it carries its own index and snapshot and
      // advances independently.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CableSegmentRef Current {
      get {
        // Checks run in order: not started (-1), past the last snapshot index, then the valid flag
        // set by MoveNext.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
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
      // Example: snapshot 3 and live count 3 allow moves to indexes 0, 1 and 2; if an Add makes
      // the live count 4, the next MoveNext returns false even though elements remain.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Uses the indexer, so Current is a non-owning view of the element in the native vector.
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
      // The index is reset before the size check, so the enumerator is rewound even when this
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxCableSWIGPINVOKE.CableSegmentRefVector_Clear(swigCPtr);
    // Every native call in this class is followed by this check, which turns an error recorded on
    // the native side into a managed exception.
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(CableSegmentRef x) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_Add(swigCPtr, CableSegmentRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an unsigned native count; Count casts it to int.
  /// </summary>
  private uint size() {
    uint ret = agxCableSWIGPINVOKE.CableSegmentRefVector_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCableSWIGPINVOKE.CableSegmentRefVector_capacity(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_reserve(swigCPtr, n);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns and releases on Dispose.
  /// </summary>
  public CableSegmentRefVector() : this(agxCableSWIGPINVOKE.new_CableSegmentRefVector__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native vector from other, owned by the new wrapper.
  /// </summary>
  public CableSegmentRefVector(CableSegmentRefVector other) : this(agxCableSWIGPINVOKE.new_CableSegmentRefVector__SWIG_1(CableSegmentRefVector.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CableSegmentRefVector(int capacity) : this(agxCableSWIGPINVOKE.new_CableSegmentRefVector__SWIG_2(capacity), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native copy, so disposing it leaves the vector's element unaffected.
  /// </summary>
  private CableSegmentRef getitemcopy(int index) {
    CableSegmentRef ret = new CableSegmentRef(agxCableSWIGPINVOKE.CableSegmentRefVector_getitemcopy(swigCPtr, index), true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result does not own its native object; it stays valid only while the element remains in
  /// this vector.
  /// </summary>
  private CableSegmentRef getitem(int index) {
    CableSegmentRef ret = new CableSegmentRef(agxCableSWIGPINVOKE.CableSegmentRefVector_getitem(swigCPtr, index), false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the element's native pointer; a null element is passed as a zero handle.
  /// </summary>
  private void setitem(int index, CableSegmentRef val) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_setitem(swigCPtr, index, CableSegmentRef.getCPtr(val));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CableSegmentRefVector values) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_AddRange(swigCPtr, CableSegmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CableSegmentRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRefVector_GetRange(swigCPtr, index, count);
    // The returned vector is created with ownership, so disposing it releases the native
    // result.
    CableSegmentRefVector ret = (cPtr == IntPtr.Zero) ? null : new CableSegmentRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CableSegmentRef x) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_Insert(swigCPtr, index, CableSegmentRef.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CableSegmentRefVector values) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_InsertRange(swigCPtr, index, CableSegmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_RemoveAt(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_RemoveRange(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CableSegmentRefVector Repeat(CableSegmentRef value, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CableSegmentRefVector_Repeat(CableSegmentRef.getCPtr(value), count);
    // A zero pointer from the native side becomes null rather than an empty vector.
    CableSegmentRefVector ret = (cPtr == IntPtr.Zero) ? null : new CableSegmentRefVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCableSWIGPINVOKE.CableSegmentRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CableSegmentRefVector values) {
    agxCableSWIGPINVOKE.CableSegmentRefVector_SetRange(swigCPtr, index, CableSegmentRefVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
