/*
 * Exposes a native vector of GroupIdPair elements as a .NET collection. Each operation forwards to
 * an agxCollideSWIGPINVOKE entry point and then rethrows any exception the native side left
 * pending. Reads through the indexer and the enumerator give wrappers that do not own their
 * element, while CopyTo fills arrays with owning copies. The wrapper holds a native handle plus an
 * ownership flag, and Dispose or the finalizer frees the native vector only when that flag is set,
 * zeroing the handle afterwards. The nested enumerator notices changes in element count between
 * steps.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class GroupIdPairVector : agx.CSBase, IDisposable , System.Collections.ICollection , System.Collections.Generic.IEnumerable<GroupIdPair> {
  /// <summary>
  /// Handle to the native vector; HandleRef keeps this wrapper reachable while a native call is
  /// using it. After Dispose it holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose releases nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object handed out by ICollection.SyncRoot, created on first request; no member of this
  /// class locks on it itself.
  /// </summary>
  private object _syncRoot;
  
  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn true only when this wrapper should free that
  /// vector on Dispose or finalization.
  /// </summary>
  public GroupIdPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which the copy constructor and the range methods then
  /// pass unchanged to native code.
  /// </summary>
  public static HandleRef getCPtr(GroupIdPairVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Retargets the wrapper without touching swigCMemOwn and without releasing the vector it pointed
  /// to before.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, so two wrappers over the same vector, which Equals treats as equal,
  /// also hash alike.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they share a native address, whether or not either owns it;
  /// objects of other types fall back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
      GroupIdPairVector x = rhs as GroupIdPairVector;
      return (x != null) ? (swigCPtr.Handle == x.swigCPtr.Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// ReferenceEquals covers two nulls; otherwise a null left operand gives false and a non-null one
  /// defers to Equals.
  /// </summary>
  public static bool operator==(GroupIdPairVector o1, GroupIdPairVector o2) {
      return ReferenceEquals(o1, o2) || ((object)o1 != null && o1.Equals(o2));
  }

  public static bool operator!=(GroupIdPairVector o1, GroupIdPairVector o2) {
      return !(o1 == o2);
  }

  /// <summary>
  /// Lets an owning wrapper that was never disposed still release its native vector when collected.
  /// </summary>
  ~GroupIdPairVector() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the release stops the finalizer from running Dispose a second
  /// time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this object, either calls unreference when isReferencedClass is true or
  /// deletes the native vector, in both cases only if owned and non-zero. An
  /// AccessViolationException from unreference is swallowed. The disposing flag is not read, so
  /// finalizer and explicit calls behave the same.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_GroupIdPairVector(swigCPtr);
        }
      }
      // The handle is zeroed even for non-owning wrappers, so any later call passes a zero pointer
      // to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty owned vector and appends items in enumeration order; the typed foreach
  /// casts each item, so the first item that is not a GroupIdPair throws InvalidCastException.
  /// </summary>
  public GroupIdPairVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (GroupIdPair element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The cast demands a GroupIdPair[]; an array of any other element type throws
  /// InvalidCastException before anything is copied.
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    CopyTo((GroupIdPair[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      // CompareExchange installs the new object only if the field is still null, so threads racing
      // on first access all get the same instance.
      if (_syncRoot == null) 
        System.Threading.Interlocked.CompareExchange<object>(ref _syncRoot, new Object(), null);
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
  /// The getter wraps the returned pointer without ownership, so disposing the result frees
  /// nothing; CopyTo gives owning copies instead. The setter passes the value's native handle.
  /// </summary>
  public GroupIdPair this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting below the current count throws: with 5 elements, Capacity = 3 throws while Capacity =
  /// 10 reserves room for 10. The int and uint operands compare as long, so a negative value always
  /// throws instead of wrapping in the uint cast.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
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

  /// <summary>
  /// Copies every element to the start of array; an array shorter than Count throws
  /// ArgumentException.
  /// </summary>
  public void CopyTo(GroupIdPair[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(GroupIdPair[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before anything is written; then each slot gets an owning copy from
  /// getitemcopy, independent of later changes to the vector.
  /// </summary>
  public void CopyTo(int index, GroupIdPair[] array, int arrayIndex, int count)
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
    // With Count 4, index 1 and count 3 the range ends at exactly 4 and passes, while count 4
    // would end at 5 and throw.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<GroupIdPair> System.Collections.Generic.IEnumerable<GroupIdPair>.GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the struct itself, so foreach binds to it without boxing; the two
  /// interface forms return the same enumerator boxed.
  /// </summary>
  public GroupIdPairVectorEnumerator GetEnumerator() {
    return new GroupIdPairVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct GroupIdPairVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<GroupIdPair>
  {
    private GroupIdPairVector collectionRef;
    private int currentIndex;
    private GroupIdPair currentObject;
    /// <summary>
    /// True only after a successful MoveNext; Current throws while it is false.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare the live count with it to detect
    /// elements added or removed.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Index -1 means before the first element. Because the count is captured here, a size change
    /// before the first MoveNext also makes MoveNext return false.
    /// </summary>
    public GroupIdPairVectorEnumerator(GroupIdPairVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// For an empty vector MoveNext never advances, so Current throws the not-started error.
    /// </summary>
    public GroupIdPair Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return (GroupIdPair)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the live count and that count still equals the
    /// snapshot. With a snapshot of 3, an Add making the count 4 makes the next call return false
    /// mid-way, and Current then throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so the cached element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking, so the position is reset even when it throws; the snapshot is not
    /// refreshed, so after a size change every later MoveNext still returns false.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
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
    // The native layer records an exception instead of throwing across the boundary; this check
    // rethrows it once the call returns, and every native call below follows the same pattern.
    agxCollideSWIGPINVOKE.GroupIdPairVector_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the element's native handle; a null element becomes a zero handle.
  /// </summary>
  public void Add(GroupIdPair x) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_Add(swigCPtr, GroupIdPair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private native accessors behind Count, Capacity and CopyTo; the public properties cast their
  /// uint results to int.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GroupIdPairVector_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GroupIdPairVector_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each public constructor creates a fresh native vector and wraps it as owned.
  /// </summary>
  public GroupIdPairVector() : this(agxCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the new vector from other's native handle; a null other is passed as a zero handle.
  /// </summary>
  public GroupIdPairVector(GroupIdPairVector other) : this(agxCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_1(GroupIdPairVector.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is forwarded unchanged; it is not range-checked in managed code.
  /// </summary>
  public GroupIdPairVector(int capacity) : this(agxCollideSWIGPINVOKE.new_GroupIdPairVector__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning copy used by CopyTo; disposing the result frees only the copy.
  /// </summary>
  private GroupIdPair getitemcopy(int index) {
    GroupIdPair ret = new GroupIdPair(agxCollideSWIGPINVOKE.GroupIdPairVector_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper used by the indexer getter and hence by the enumerator.
  /// </summary>
  private GroupIdPair getitem(int index) {
    GroupIdPair ret = new GroupIdPair(agxCollideSWIGPINVOKE.GroupIdPairVector_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, GroupIdPair val) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_setitem(swigCPtr, index, GroupIdPair.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values travels as a native handle, so a null argument reaches native code as a zero pointer.
  /// </summary>
  public void AddRange(GroupIdPairVector values) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_AddRange(swigCPtr, GroupIdPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Yields null when native code returns a zero pointer; a pending exception from the call is
  /// thrown instead of returning.
  /// </summary>
  public GroupIdPairVector GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GroupIdPairVector_GetRange(swigCPtr, index, count);
    // The returned wrapper owns its native vector, so disposing it frees that
    // memory.
    GroupIdPairVector ret = (cPtr == IntPtr.Zero) ? null : new GroupIdPairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No bounds are checked in managed code for the positional edits below; any error the native
  /// call reports surfaces as the pending exception.
  /// </summary>
  public void Insert(int index, GroupIdPair x) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_Insert(swigCPtr, index, GroupIdPair.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GroupIdPairVector values) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_InsertRange(swigCPtr, index, GroupIdPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory taking value's handle and a count; the result is null or an owning wrapper, as
  /// with GetRange.
  /// </summary>
  public static GroupIdPairVector Repeat(GroupIdPair value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GroupIdPairVector_Repeat(GroupIdPair.getCPtr(value), count);
    // Like GetRange, the result is wrapped as owning.
    GroupIdPairVector ret = (cPtr == IntPtr.Zero) ? null : new GroupIdPairVector(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GroupIdPairVector_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count elements starting at index, leaving the rest in place.
  /// </summary>
  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values, which is passed by native handle.
  /// </summary>
  public void SetRange(int index, GroupIdPairVector values) {
    agxCollideSWIGPINVOKE.GroupIdPairVector_SetRange(swigCPtr, index, GroupIdPairVector.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
