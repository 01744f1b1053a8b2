/*
 * Wraps a native vector of ScriptIDEAutoCompleteItemRef so managed code can use it like a list.
 * Each member forwards to a briviLorSWIGPINVOKE entry point through the handle in swigCPtr, then
 * rethrows any exception the native side left pending. Indexing, Count, Capacity and enumeration
 * are built on the private helpers getitem, getitemcopy, size, capacity and reserve. The
 * enumerator records Count when it is created and stops as soon as the live count differs.
 * Disposal releases the native vector only when this wrapper owns it, and always leaves a zero
 * handle behind.
 */
namespace briviLor {
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.Collections;
  using global::System.Collections.Generic;

public class ScriptIDEAutocompleteItemVector : agx.CSBase, IDisposable, ICollection, IEnumerable, global::System.Collections.Generic.IEnumerable<ScriptIDEAutoCompleteItemRef> {
  /// <summary>
  /// Native address of the vector, passed to every native call on this instance; it becomes a zero
  /// handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector on disposal; it is cleared before
  /// release, so a second Dispose or the finalizer releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether disposing this wrapper frees
  /// it.
  /// </summary>
  public ScriptIDEAutocompleteItemVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ScriptIDEAutocompleteItemVector obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the wrapped pointer but leaves swigCMemOwn unchanged.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so that it agrees with Equals, which compares addresses.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct managed wrappers over the same native vector are equal; objects of any other type
  /// are compared by base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ScriptIDEAutocompleteItemVector) {
      return swigCPtr.Handle == (((ScriptIDEAutocompleteItemVector)rhs).swigCPtr).Handle;
    }
    return base.Equals(rhs);
  }

  public static bool operator ==(ScriptIDEAutocompleteItemVector o1, ScriptIDEAutocompleteItemVector o2) {
    // Casting to object avoids recursing into this operator; two nulls are equal, and null against
    // non-null is not.
    if ((object)o1 == null) return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(ScriptIDEAutocompleteItemVector o1, ScriptIDEAutocompleteItemVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ScriptIDEAutocompleteItemVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops concurrent Dispose calls from releasing the pointer twice. When
  /// isReferencedClass() is true, ownership is handed back through unreference(), and an
  /// AccessViolationException from it is ignored; otherwise an owned vector is deleted natively.
  /// Both paths end with a zero handle, so later native calls get a null pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(AccessViolationException) {}
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        briviLorSWIGPINVOKE.delete_ScriptIDEAutocompleteItemVector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from a new empty native vector and appends items in enumeration order; an element that
  /// is not a ScriptIDEAutoCompleteItemRef makes the foreach cast throw InvalidCastException.
  /// </summary>
  public ScriptIDEAutocompleteItemVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ScriptIDEAutoCompleteItemRef element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The cast needs a ScriptIDEAutoCompleteItemRef[]; any other array type throws
  /// InvalidCastException before anything is copied.
  /// </summary>
  void System.Collections.ICollection.CopyTo(Array array, int index) {
    CopyTo((ScriptIDEAutoCompleteItemRef[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        // CompareExchange stores only if the field is still null, so concurrent first readers all
        // end up with the same object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }
  private object _syncRoot;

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
  /// Reads come from getitem, whose wrapper is built with ownership false, unlike CopyTo, which
  /// builds owning copies through getitemcopy. Writes pass the value's handle to setitem.
  /// </summary>
  public ScriptIDEAutoCompleteItemRef this[int index]  {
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
    // Capacity cannot drop below Count: with 5 items, setting 3 throws
    // ArgumentOutOfRangeException, while setting 10 calls reserve(10).
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  public void CopyTo(ScriptIDEAutoCompleteItemRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ScriptIDEAutoCompleteItemRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Copies count elements from position index into array starting at arrayIndex, each one an
  /// owning copy from getitemcopy. Example: with Count 3, CopyTo(1, arr, 0, 2) copies items 1 and
  /// 2, while a count of 3 gives 1+3 &gt; 3 and throws ArgumentException.
  /// </summary>
  public void CopyTo(int index, ScriptIDEAutoCompleteItemRef[] array, int arrayIndex, int count)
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
    // Both bounds are checked before any element is written, so a failing call leaves array
    // untouched.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// Both interface versions return the same struct enumerator, boxed behind the interface.
  /// </summary>
  global::System.Collections.Generic.IEnumerator<ScriptIDEAutoCompleteItemRef> global::System.Collections.Generic.IEnumerable<ScriptIDEAutoCompleteItemRef>.GetEnumerator() {
    return new ScriptIDEAutocompleteItemVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ScriptIDEAutocompleteItemVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type directly lets foreach over this class use it without boxing.
  /// </summary>
  public ScriptIDEAutocompleteItemVectorEnumerator GetEnumerator() {
    return new ScriptIDEAutocompleteItemVectorEnumerator(this);
  }

  /// <summary>
  /// A value type, so copying the enumerator also copies its position and snapshot.
  /// </summary>
  public struct ScriptIDEAutocompleteItemVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ScriptIDEAutoCompleteItemRef>, IDisposable {
    private ScriptIDEAutocompleteItemVector collectionRef;
    private int currentIndex;
    private ScriptIDEAutoCompleteItemRef currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at creation; MoveNext and Reset compare against it to detect additions or
    /// removals. Changes that keep the count, such as setitem, are not detected.
    /// </summary>
    private int currentSize;

    public ScriptIDEAutocompleteItemVectorEnumerator(ScriptIDEAutocompleteItemVector collection) {
      collectionRef = collection;
      // -1 means before the first element, so Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    
    /// <summary>
    /// Checks run in order: not started, past the end, then invalid. Once MoveNext has returned
    /// false, valid is cleared and Current throws.
    /// </summary>
    public ScriptIDEAutoCompleteItemRef Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while an element remains and the live count still equals the snapshot.
      // Example: with 2 items, the third call finds 1+1 < 2 false and returns false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so currentObject is a wrapper built with ownership false.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    
    /// <summary>
    /// Rewinds before checking the count, so even when it throws, the enumerator is back before the
    /// first element.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    
    /// <summary>
    /// Only resets the position; the vector itself is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper; a native failure surfaces as the pending
  /// exception.
  /// </summary>
  public ScriptIDEAutocompleteItemVector() : this(briviLorSWIGPINVOKE.new_ScriptIDEAutocompleteItemVector__SWIG_0(), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Makes a native copy of other; a null other is passed as a zero handle through getCPtr.
  /// </summary>
  public ScriptIDEAutocompleteItemVector(ScriptIDEAutocompleteItemVector other) : this(briviLorSWIGPINVOKE.new_ScriptIDEAutocompleteItemVector__SWIG_1(ScriptIDEAutocompleteItemVector.getCPtr(other)), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is passed to the native constructor unchecked.
  /// </summary>
  public ScriptIDEAutocompleteItemVector(int capacity) : this(briviLorSWIGPINVOKE.new_ScriptIDEAutocompleteItemVector__SWIG_2(capacity), true) {
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership true, unlike getitem.
  /// </summary>
  private ScriptIDEAutoCompleteItemRef getitemcopy(int index) {
    ScriptIDEAutoCompleteItemRef ret = new ScriptIDEAutoCompleteItemRef(briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_getitemcopy(swigCPtr, index), true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with ownership false, so this wrapper does not own the element.
  /// </summary>
  private ScriptIDEAutoCompleteItemRef getitem(int index) {
    ScriptIDEAutoCompleteItemRef ret = new ScriptIDEAutoCompleteItemRef(briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_getitem(swigCPtr, index), false);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ScriptIDEAutoCompleteItemRef val) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_setitem(swigCPtr, index, ScriptIDEAutoCompleteItemRef.getCPtr(val));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the item's native handle; a null item is passed as a zero handle.
  /// </summary>
  public void Add(ScriptIDEAutoCompleteItemRef x) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Add(swigCPtr, ScriptIDEAutoCompleteItemRef.getCPtr(x));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_size(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_capacity(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_reserve(swigCPtr, n);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Clear(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, and null becomes a zero handle.
  /// </summary>
  public void AddRange(ScriptIDEAutocompleteItemVector values) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_AddRange(swigCPtr, ScriptIDEAutocompleteItemVector.getCPtr(values));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptIDEAutocompleteItemVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null; otherwise the returned vector is owned by its new wrapper.
    ScriptIDEAutocompleteItemVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEAutocompleteItemVector(cPtr, true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not checked here and goes straight to the native call.
  /// </summary>
  public void Insert(int index, ScriptIDEAutoCompleteItemRef x) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Insert(swigCPtr, index, ScriptIDEAutoCompleteItemRef.getCPtr(x));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ScriptIDEAutocompleteItemVector values) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_InsertRange(swigCPtr, index, ScriptIDEAutocompleteItemVector.getCPtr(values));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_RemoveAt(swigCPtr, index);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_RemoveRange(swigCPtr, index, count);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector of count copies of value, or returns null when the native
  /// call returns a zero pointer.
  /// </summary>
  public static ScriptIDEAutocompleteItemVector Repeat(ScriptIDEAutoCompleteItemRef value, int count) {
    global::System.IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Repeat(ScriptIDEAutoCompleteItemRef.getCPtr(value), count);
    ScriptIDEAutocompleteItemVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ScriptIDEAutocompleteItemVector(cPtr, true);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Reverse__SWIG_0(swigCPtr);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count go unchecked to the native call, as in RemoveRange and SetRange.
  /// </summary>
  public void Reverse(int index, int count) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ScriptIDEAutocompleteItemVector values) {
    briviLorSWIGPINVOKE.ScriptIDEAutocompleteItemVector_SetRange(swigCPtr, index, ScriptIDEAutocompleteItemVector.getCPtr(values));
    if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
