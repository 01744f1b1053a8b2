/*
 * List-style managed view of a native vector of OutputRef elements, implementing ICollection and
 * IEnumerable<OutputRef>. Storage stays in native memory: Count, Capacity and the indexer call
 * into it on every access, and the mutating methods (Add, Insert, RemoveAt, SetRange and others)
 * forward directly, with any native error rethrown afterwards as a managed exception. Elements
 * read through the indexer or the enumerator are non-owning wrappers, while CopyTo hands out
 * owning ones. Equality compares the vector's own native address, not its contents.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace weldaVia {

public class OutputRefVector : agx.CSBase, IDisposable, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<OutputRef> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter; null until first read.
  /// </summary>
  private object _syncRoot;
  
  public OutputRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OutputRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality use the vector's native address, so two vectors with equal contents but
  /// separate storage are unequal, while two wrappers of one native vector are equal.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    OutputRefVector rhsRP = rhs as OutputRefVector;
    if (rhsRP != (OutputRefVector)null)
      return swigCPtr.Handle == rhsRP.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }

  public static bool operator==(OutputRefVector o1, OutputRefVector o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator!=(OutputRefVector o1, OutputRefVector o2) {
    return !(o1 == o2);
  }

  ~OutputRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked against a concurrent finalizer; ownership is cleared before the native delete or
  /// unreference so a repeated Dispose frees nothing twice, and the handle is zeroed last.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
      lock(this) {
        if ( isReferencedClass() ) {

          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {
            }
          }
        } else {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            weldaViaSWIGPINVOKE.delete_OutputRefVector(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Chains to the default constructor first, so an empty native vector exists before elements are
  /// added. foreach casts each element to OutputRef, so a collection holding any other type throws
  /// InvalidCastException partway through.
  /// </summary>
  public OutputRefVector(global::System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (OutputRef element in c) {
      this.Add(element);
    }
  }

    /// <summary>
    /// The cast requires an OutputRef[] array; any other array type throws InvalidCastException
    /// before anything is copied.
    /// </summary>
    void global::System.Collections.ICollection.CopyTo(Array array, int index) {
      CopyTo((OutputRef[])array, index);
    }

    object global::System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
              // CompareExchange installs the new object only if the field is still null, so
              // threads racing on the first read all get the same lock object and a losing
              // thread's object is discarded.
              global::System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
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
  /// Reads wrap the native element with ownership false, so disposing the returned OutputRef
  /// releases nothing; writes pass the value's handle to the native setter.
  /// </summary>
  public OutputRef this[int index]  {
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
    // Shrinking below the element count is refused: with Count 5, setting 3 throws
    // ArgumentOutOfRangeException while 10 calls reserve(10). The int-to-uint comparison widens
    // both sides, so a negative value also throws before the cast.
    set {
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// The native size is a uint, cast to int.
  /// </summary>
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
  /// Both shorter overloads copy the whole vector, starting at its first element.
  /// </summary>
  public void CopyTo(OutputRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(OutputRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before copying, so a failed call writes nothing; e.g. with Count
  /// 4, index 2 and count 3, 2+3 = 5 exceeds 4 and ArgumentException is thrown. Each copied element
  /// comes from getitemcopy, an owning wrapper, unlike the non-owning ones the indexer returns.
  /// </summary>
  public void CopyTo(int index, OutputRef[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<OutputRef> global::System.Collections.Generic.IEnumerable<OutputRef>.GetEnumerator() {
    return new OutputRefVectorEnumerator(this);
  }

  IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new OutputRefVectorEnumerator(this);
  }

  /// <summary>
  /// foreach over a variable typed OutputRefVector binds to this public method and uses the struct
  /// directly; the two interface versions return it boxed.
  /// </summary>
  public OutputRefVectorEnumerator GetEnumerator() {
    return new OutputRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct OutputRefVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<OutputRef> {
    private OutputRefVector collectionRef;
    private int currentIndex;
    private OutputRef currentObject;
    private bool valid;
    /// <summary>
    /// Count captured at construction, compared by MoveNext and Reset to spot size changes.
    /// </summary>
    private int currentSize;

    public OutputRefVectorEnumerator(OutputRefVector collection) {
      collectionRef = collection;
      // -1 means before the first element; Current throws until MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public OutputRef Current {
      get {
        // Checked in order: not started, past the end, then invalidated by a failed MoveNext.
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
    Object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only if another element exists and the size still matches the snapshot. With 3
      // elements, calls move to indices 0, 1, 2; the fourth finds 3 < 3 false, returns false and
      // clears valid, leaving currentIndex at 2, so Current then throws the "Collection modified."
      // message.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Read through the indexer, so the current element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    public void Reset() {
      // Position is reset before the size check, so even when it throws, the enumerator is back
      // before the first element.
      currentIndex = -1;
      valid = false;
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
    weldaViaSWIGPINVOKE.OutputRefVector_Clear(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(OutputRef x) {
    weldaViaSWIGPINVOKE.OutputRefVector_Add(swigCPtr, OutputRef.getCPtr(x));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve work in uint; the public Count and Capacity properties convert to
  /// and from int.
  /// </summary>
  private uint size() {
    uint ret = weldaViaSWIGPINVOKE.OutputRefVector_size(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = weldaViaSWIGPINVOKE.OutputRefVector_capacity(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    weldaViaSWIGPINVOKE.OutputRefVector_reserve(swigCPtr, n);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRefVector() : this(weldaViaSWIGPINVOKE.new_OutputRefVector__SWIG_0(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRefVector(OutputRefVector other) : this(weldaViaSWIGPINVOKE.new_OutputRefVector__SWIG_1(OutputRefVector.getCPtr(other)), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRefVector(int capacity) : this(weldaViaSWIGPINVOKE.new_OutputRefVector__SWIG_2(capacity), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private OutputRef getitemcopy(int index) {
    // Built with ownership true, so the returned OutputRef releases its native reference when
    // disposed.
    OutputRef ret = new OutputRef(weldaViaSWIGPINVOKE.OutputRefVector_getitemcopy(swigCPtr, index), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private OutputRef getitem(int index) {
    OutputRef ret = new OutputRef(weldaViaSWIGPINVOKE.OutputRefVector_getitem(swigCPtr, index), false);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, OutputRef val) {
    weldaViaSWIGPINVOKE.OutputRefVector_setitem(swigCPtr, index, OutputRef.getCPtr(val));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other vector's handle; a null argument reaches
  /// native code as a zero handle through getCPtr.
  /// </summary>
  public void AddRange(OutputRefVector values) {
    weldaViaSWIGPINVOKE.OutputRefVector_AddRange(swigCPtr, OutputRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OutputRefVector GetRange(int index, int count) {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRefVector_GetRange(swigCPtr, index, count);
    // The returned vector owns its native memory and is null only if the native call returns a
    // zero pointer.
    OutputRefVector ret = (cPtr == IntPtr.Zero) ? null : new OutputRefVector(cPtr, true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, OutputRef x) {
    weldaViaSWIGPINVOKE.OutputRefVector_Insert(swigCPtr, index, OutputRef.getCPtr(x));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, OutputRefVector values) {
    weldaViaSWIGPINVOKE.OutputRefVector_InsertRange(swigCPtr, index, OutputRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    weldaViaSWIGPINVOKE.OutputRefVector_RemoveAt(swigCPtr, index);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    weldaViaSWIGPINVOKE.OutputRefVector_RemoveRange(swigCPtr, index, count);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned vector of count entries of value, with the same null rule as
  /// GetRange.
  /// </summary>
  public static OutputRefVector Repeat(OutputRef value, int count) {
    IntPtr cPtr = weldaViaSWIGPINVOKE.OutputRefVector_Repeat(OutputRef.getCPtr(value), count);
    OutputRefVector ret = (cPtr == IntPtr.Zero) ? null : new OutputRefVector(cPtr, true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    weldaViaSWIGPINVOKE.OutputRefVector_Reverse__SWIG_0(swigCPtr);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    weldaViaSWIGPINVOKE.OutputRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, OutputRefVector values) {
    weldaViaSWIGPINVOKE.OutputRefVector_SetRange(swigCPtr, index, OutputRefVector.getCPtr(values));
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
