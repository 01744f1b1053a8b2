/*
 * Exposes a native sequence of uint group ids as a .NET IList<uint>. Every operation forwards to
 * an agxCollideSWIGPINVOKE entry point and is followed by a check that rethrows any exception the
 * native side left pending. Elements cross the boundary by value, so the indexer, the enumerator
 * and CopyTo all yield plain numbers with no native lifetime of their own. A handle and an
 * ownership flag decide whether Dispose or the finalizer frees the native storage, and the handle
 * is zero afterwards. Searches and removal by value run natively and return their results as
 * given.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class GroupSet : agx.CSBase, IDisposable , System.Collections.ICollection , IList<uint> {
  /// <summary>
  /// Native handle; HandleRef keeps this wrapper alive across each native call using it, and
  /// Dispose leaves it zeroed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must free the native list; cleared before releasing so a repeated
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first request and not used by any member
  /// here.
  /// </summary>
  private object _syncRoot;
  
  /// <summary>
  /// Takes an existing native pointer as is; cMemoryOwn decides whether disposal frees it.
  /// </summary>
  public GroupSet(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, which the copy constructor and the range methods forward
  /// unchanged.
  /// </summary>
  public static HandleRef getCPtr(GroupSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Changes the target pointer only; ownership and the previously held list are left as they were.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Based on the native address, matching Equals, so wrappers over one list share a hash.
  /// </summary>
  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers compare equal by native address regardless of ownership; non-GroupSet arguments use
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
      GroupSet x = rhs as GroupSet;
      return (x != null) ? (swigCPtr.Handle == x.swigCPtr.Handle) : base.Equals(rhs);
  }

  /// <summary>
  /// Both null gives true through ReferenceEquals; a null left side against a non-null right gives
  /// false.
  /// </summary>
  public static bool operator==(GroupSet o1, GroupSet o2) {
      return ReferenceEquals(o1, o2) || ((object)o1 != null && o1.Equals(o2));
  }

  public static bool operator!=(GroupSet o1, GroupSet o2) {
      return !(o1 == o2);
  }

  /// <summary>
  /// Ensures an owned list is still released if the wrapper is collected without Dispose.
  /// </summary>
  ~GroupSet() {
    Dispose(false);
  }

  /// <summary>
  /// GC.SuppressFinalize keeps the finalizer from repeating the release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks this object, then either unreferences (when isReferencedClass holds) or deletes the
  /// native list, only when owned and the handle is non-zero; an AccessViolationException during
  /// unreference is ignored. disposing is never read, so both callers share one path.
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
          agxCollideSWIGPINVOKE.delete_GroupSet(swigCPtr);
        }
      }
      // Zeroed regardless of ownership, so later calls reach native code with a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Appends each item of c to a new empty list in order; each item is unboxed to uint, so a boxed
  /// int or any other type throws InvalidCastException at that item.
  /// </summary>
  public GroupSet(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (uint element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Only a uint[] is accepted; any other array type fails the cast before copying starts.
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    CopyTo((uint[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      // Interlocked.CompareExchange publishes one object even if several threads ask at once.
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
  /// Both accessors move the value by copy; changing a read value has no effect on the list until
  /// it is assigned back.
  /// </summary>
  public uint this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Rejects values below Count: with 4 ids, Capacity = 2 throws and Capacity = 8 reserves 8 slots.
  /// The comparison is done in long, so negative values throw rather than becoming huge after the
  /// uint cast.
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
  /// Whole-list copy into array from slot 0; throws ArgumentException if array holds fewer than
  /// Count slots.
  /// </summary>
  public void CopyTo(uint[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(uint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All checks run before the first write, so a rejected call leaves array untouched; the loop
  /// then stores one id per slot via getitemcopy.
  /// </summary>
  public void CopyTo(int index, uint[] array, int arrayIndex, int count)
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
    // For Count 6, copying count 2 from index 4 ends at 6 and passes, while index 5 ends at 7 and
    // throws; the same sum is checked against array.Length.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<uint> System.Collections.Generic.IEnumerable<uint>.GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  /// <summary>
  /// Returning the struct directly lets foreach avoid boxing; the interface forms box the same
  /// enumerator.
  /// </summary>
  public GroupSetEnumerator GetEnumerator() {
    return new GroupSetEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct GroupSetEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<uint>
  {
    private GroupSet collectionRef;
    private int currentIndex;
    private uint currentObject;
    /// <summary>
    /// Set by a successful MoveNext and cleared by a failed one, by Reset or by Dispose; Current
    /// requires it.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Element count taken when the enumerator was created, the reference for detecting insertions
    /// or removals.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// currentObject starts at 0, a value Current never returns because currentIndex is still -1
    /// and the not-started check throws first.
    /// </summary>
    public GroupSetEnumerator(GroupSet collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = 0;
      valid = false;
      currentSize = collectionRef.Count;
    }

    /// <summary>
    /// Throws if enumeration has not started, if the index is past the snapshot's last position, or
    /// if the last MoveNext failed.
    /// </summary>
    public uint Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return (uint)currentObject;
      }
    }

    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Both the bound and the unchanged-size test must hold. With a snapshot of 2, RemoveAt making
    /// the count 1 stops the next step with false, and Current then throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The id is read once per step through the indexer, so Current returns that cached number
        // even if the slot is later overwritten.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Resets the position first, then throws on a size change; the snapshot stays old, so after
    /// such a change the enumerator can no longer advance.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only clears position and validity; the enumerator owns nothing native.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    // The check after each native call rethrows an exception the native side stored during the
    // call; every method below repeats it.
    agxCollideSWIGPINVOKE.GroupSet_Clear(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id is passed by value and goes through the native Add.
  /// </summary>
  public void Add(uint x) {
    agxCollideSWIGPINVOKE.GroupSet_Add(swigCPtr, x);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native helpers behind Count, Capacity and CopyTo; their uint results are narrowed to int by
  /// the public properties.
  /// </summary>
  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.GroupSet_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.GroupSet_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.GroupSet_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three public constructors each allocate a new native list wrapped as owned.
  /// </summary>
  public GroupSet() : this(agxCollideSWIGPINVOKE.new_GroupSet__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new list from other's native handle; null other is sent as a zero handle.
  /// </summary>
  public GroupSet(GroupSet other) : this(agxCollideSWIGPINVOKE.new_GroupSet__SWIG_1(GroupSet.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes to native code without a managed range check.
  /// </summary>
  public GroupSet(int capacity) : this(agxCollideSWIGPINVOKE.new_GroupSet__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; for uint it returns a plain value just as getitem does.
  /// </summary>
  private uint getitemcopy(int index) {
    uint ret = agxCollideSWIGPINVOKE.GroupSet_getitemcopy(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = agxCollideSWIGPINVOKE.GroupSet_getitem(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, uint val) {
    agxCollideSWIGPINVOKE.GroupSet_setitem(swigCPtr, index, val);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is sent as a native handle; a null argument becomes a zero pointer.
  /// </summary>
  public void AddRange(GroupSet values) {
    agxCollideSWIGPINVOKE.GroupSet_AddRange(swigCPtr, GroupSet.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer from native code becomes null, unless a pending exception is thrown first.
  /// </summary>
  public GroupSet GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GroupSet_GetRange(swigCPtr, index, count);
    // GetRange returns a wrapper that owns its native list, so its memory is freed on dispose or
    // finalize.
    GroupSet ret = (cPtr == IntPtr.Zero) ? null : new GroupSet(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Positional edits below do no managed bounds checks; problems reported by native code arrive as
  /// the pending exception.
  /// </summary>
  public void Insert(int index, uint x) {
    agxCollideSWIGPINVOKE.GroupSet_Insert(swigCPtr, index, x);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GroupSet values) {
    agxCollideSWIGPINVOKE.GroupSet_InsertRange(swigCPtr, index, GroupSet.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.GroupSet_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.GroupSet_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory; a zero native result becomes null, otherwise an owning wrapper is returned.
  /// </summary>
  public static GroupSet Repeat(uint value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.GroupSet_Repeat(value, count);
    // Repeat's result is likewise wrapped as owning.
    GroupSet ret = (cPtr == IntPtr.Zero) ? null : new GroupSet(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.GroupSet_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses the count ids starting at index; ids outside that span keep their places.
  /// </summary>
  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.GroupSet_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the ids of values over this list beginning at index, with values passed by native
  /// handle.
  /// </summary>
  public void SetRange(int index, GroupSet values) {
    agxCollideSWIGPINVOKE.GroupSet_SetRange(swigCPtr, index, GroupSet.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Search runs natively; the bool is returned unchanged.
  /// </summary>
  public bool Contains(uint value) {
    bool ret = agxCollideSWIGPINVOKE.GroupSet_Contains(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index comes straight from native code; its value when the id is absent is decided there.
  /// </summary>
  public int IndexOf(uint value) {
    int ret = agxCollideSWIGPINVOKE.GroupSet_IndexOf(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as IndexOf but the native search reports the last matching position.
  /// </summary>
  public int LastIndexOf(uint value) {
    int ret = agxCollideSWIGPINVOKE.GroupSet_LastIndexOf(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removal by value is native; the returned bool comes back unchanged and is what
  /// ICollection&lt;uint&gt;.Remove reports.
  /// </summary>
  public bool Remove(uint value) {
    bool ret = agxCollideSWIGPINVOKE.GroupSet_Remove(swigCPtr, value);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
