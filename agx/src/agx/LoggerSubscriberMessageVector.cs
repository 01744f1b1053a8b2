/*
 * Presents a native vector of LoggerMessage as a .NET collection. Indexing, Count, Capacity and
 * the list-style methods forward to native calls, while the collection constructor, CopyTo and the
 * enumerator are built in C# on top of Add, size, getitem and getitemcopy. Reading by index gives
 * a non-owning wrapper onto the element inside the vector, whereas CopyTo fills the array with
 * owning copies. The nested struct enumerator records Count when created and stops when the size
 * changes.
 */
namespace agx {
  using System;
  using System.Runtime.InteropServices;
  using System.Collections;
  using System.Collections.Generic;

public class LoggerSubscriberMessageVector : CSBase, IDisposable, ICollection , IEnumerable , IEnumerable<LoggerMessage> {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor argument: true for the public constructors, GetRange and Repeat, and
  /// false when wrapping a pointer owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first request to ICollection.SyncRoot and then reused.
  /// </summary>
  private object _syncRoot;

  public LoggerSubscriberMessageVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(LoggerSubscriberMessageVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, matching Equals, which compares addresses.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    // Objects of any other type fall back to base.Equals.
    if (rhs is LoggerSubscriberMessageVector)
      return (this.swigCPtr.Handle == ((LoggerSubscriberMessageVector)rhs).swigCPtr.Handle);
    return base.Equals(rhs);
  }

  public static bool operator==(LoggerSubscriberMessageVector o1, LoggerSubscriberMessageVector o2) {
    // A null left side equals only a null right side.
    if (o1 is null)      return o2 is null;
    return o1.Equals(o2);
  }

  public static bool operator!=(LoggerSubscriberMessageVector o1, LoggerSubscriberMessageVector o2) {
    return !(o1 == o2);
  }

  ~LoggerSubscriberMessageVector() {
    // Runs with disposing false; only an owning wrapper frees the native vector.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Frees the native vector only when this wrapper owns it; results of GetRange and Repeat own
  /// theirs.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_LoggerSubscriberMessageVector(swigCPtr);
        }
      }
      // Zeroing the handle makes a repeated Dispose skip both branches.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() first creates an empty owned native vector, then each element is cast to LoggerMessage,
  /// so an element of another type throws InvalidCastException partway through filling.
  /// </summary>
  public LoggerSubscriberMessageVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (LoggerMessage element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index) {
    // Casting to LoggerMessage[] throws InvalidCastException for arrays of an incompatible element
    // type.
    CopyTo((LoggerMessage[])array, index);
  }

  object ICollection.SyncRoot { 
    get { 
      if (_syncRoot == null) {
        // If two threads race, CompareExchange keeps only the first object stored, so every caller
        // gets the same lock object.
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

  /// <summary>
  /// The getter returns a wrapper that does not own the element, so it refers into the native
  /// vector rather than a copy; the setter passes the value's native pointer.
  /// </summary>
  public LoggerMessage this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
	}
  }

  /// <summary>
  /// Reads the native capacity, cast from uint to int.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Any value below the current size throws, which also rejects negatives before the uint
      // cast; with Count 5, Capacity = 3 throws and Capacity = 10 reserves 10.
      if (value < size()) 
	throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native uint size is cast to int.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(LoggerMessage[] array) 
  {
    // Copies the whole vector to the start of the array.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(LoggerMessage[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a failing call leaves the array
  /// unchanged.
  /// </summary>
  public void CopyTo(int index, LoggerMessage[] array, int arrayIndex, int count)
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
    // Both ends must fit: with Count 4, index 2 and count 3, 2+3 = 5 exceeds 4 and throws.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with getitemcopy, so the array receives owning copies independent of
    // later changes to the vector.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<LoggerMessage> IEnumerable<LoggerMessage>.GetEnumerator() {
    return new LoggerSubscriberMessageVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new LoggerSubscriberMessageVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach on this class avoid boxing the enumerator; the two
  /// interface versions return the same struct boxed.
  /// </summary>
  public LoggerSubscriberMessageVectorEnumerator GetEnumerator() {
    return new LoggerSubscriberMessageVectorEnumerator(this);
  }

  public void Clear() {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(LoggerMessage x) {
    // The element is passed by native pointer; a null element reaches native code as a zero
    // handle.
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_Add(swigCPtr, LoggerMessage.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private; Count and Capacity expose these native sizes as int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.LoggerSubscriberMessageVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.LoggerSubscriberMessageVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper over a new empty native vector; the collection constructor builds on this one.
  /// </summary>
  public LoggerSubscriberMessageVector() : this(agxSWIGPINVOKE.new_LoggerSubscriberMessageVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoggerSubscriberMessageVector(LoggerSubscriberMessageVector other) : this(agxSWIGPINVOKE.new_LoggerSubscriberMessageVector__SWIG_1(LoggerSubscriberMessageVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int is passed unchanged to the native constructor.
  /// </summary>
  public LoggerSubscriberMessageVector(int capacity) : this(agxSWIGPINVOKE.new_LoggerSubscriberMessageVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership, so each copy is freed when its wrapper is disposed or finalized.
  /// </summary>
  private LoggerMessage getitemcopy(int index) {
    LoggerMessage ret = new LoggerMessage(agxSWIGPINVOKE.LoggerSubscriberMessageVector_getitemcopy(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership; the element stays owned by the native vector.
  /// </summary>
  private LoggerMessage getitem(int index) {
    LoggerMessage ret = new LoggerMessage(agxSWIGPINVOKE.LoggerSubscriberMessageVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, LoggerMessage val) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_setitem(swigCPtr, index, LoggerMessage.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(LoggerSubscriberMessageVector values) {
    // Appends the elements of values; the values vector itself is only read through its pointer.
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_AddRange(swigCPtr, LoggerSubscriberMessageVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public LoggerSubscriberMessageVector GetRange(int index, int count) {
    // A zero native pointer yields null rather than a wrapper.
    System.IntPtr cPtr = agxSWIGPINVOKE.LoggerSubscriberMessageVector_GetRange(swigCPtr, index, count);
    // The result owns its native memory.
    LoggerSubscriberMessageVector ret = (cPtr == System.IntPtr.Zero) ? null : new LoggerSubscriberMessageVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, LoggerMessage x) {
    // index and count arguments here and in the range methods below are passed unchanged to native
    // code, which performs its own range handling.
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_Insert(swigCPtr, index, LoggerMessage.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, LoggerSubscriberMessageVector values) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_InsertRange(swigCPtr, index, LoggerSubscriberMessageVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static LoggerSubscriberMessageVector Repeat(LoggerMessage value, int count) {
    // Static, so no vector pointer is passed; value is handed over by its native pointer.
    System.IntPtr cPtr = agxSWIGPINVOKE.LoggerSubscriberMessageVector_Repeat(LoggerMessage.getCPtr(value), count);
    // The result is owned, so disposing it frees the native vector.
    LoggerSubscriberMessageVector ret = (cPtr == System.IntPtr.Zero) ? null : new LoggerSubscriberMessageVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, LoggerSubscriberMessageVector values) {
    // Writes the elements of values starting at index in this vector.
    agxSWIGPINVOKE.LoggerSubscriberMessageVector_SetRange(swigCPtr, index, LoggerSubscriberMessageVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct LoggerSubscriberMessageVectorEnumerator : IEnumerator<LoggerMessage>
  {
    /// <summary>
    /// The collection being walked; MoveNext and Reset compare its live Count with currentSize.
    /// </summary>
    private LoggerSubscriberMessageVector collectionRef;
    /// <summary>
    /// -1 means not started; MoveNext raises it by one per step.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// The wrapper fetched by MoveNext through the indexer, so Current does not call native code
    /// again.
    /// </summary>
    private LoggerMessage currentObject;
    /// <summary>
    /// False before the first MoveNext, after a failed MoveNext, and after Reset or Dispose.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count recorded at construction; Reset does not update it.
    /// </summary>
    private int currentSize;

    public LoggerSubscriberMessageVectorEnumerator(LoggerSubscriberMessageVector collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public LoggerMessage Current
    {
      get
      {
        // Checks run in order: not started, past the end, then not valid.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return (LoggerMessage)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      // Advances only while a next index exists and the size still matches; with three elements
      // the indices 0, 1 and 2 succeed and the fourth call returns false, as does any call after
      // an Add changes Count.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        valid = true;
      }
      else
      {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset()
    {
      // Index and valid are reset before the size check, so even a throwing Reset leaves the
      // enumerator at its start; because currentSize is kept, after a size change Reset keeps
      // throwing and MoveNext keeps returning false.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize)
      {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose()
    {
      // Only resets the walk state; the enumerator holds no native resources of its own.
      currentIndex = -1;
      valid = false;
    }
  }
}
}
