/*
 * Presents a native vector of InverseDynamics.MoveOperation values as a .NET list, reached through
 * a native address held in swigCPtr. Every operation passes that address to an agxModelSWIGPINVOKE
 * entry point and then rethrows any exception the native side left pending. swigCMemOwn tracks
 * ownership: only an owning wrapper releases the native vector, at most once, through either
 * unreference or the delete call. After Dispose the address is zero. The nested struct enumerator
 * walks the vector by index and treats a change in Count as a modification.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxModel {

public class InverseDynamicsMoveOperationVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<InverseDynamics.MoveOperation> {
  /// <summary>
  /// Native address of the vector. HandleRef also keeps this wrapper reachable while a
  /// platform-invoke call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector. Dispose clears it before releasing, so
  /// a second Dispose or the finalizer does nothing further.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by the ICollection.SyncRoot getter.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native address. cMemoryOwn decides whether Dispose will release the vector.
  /// </summary>
  public InverseDynamicsMoveOperationVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InverseDynamicsMoveOperationVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // .NET exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the native address but leaves swigCMemOwn unchanged, so ownership stays as it was.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hashes the native address, which matches Equals: two wrappers over the same vector hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals( object rhs ) {
    var quickRHS = rhs as InverseDynamicsMoveOperationVector;
    if ( quickRHS != null ) {
      // Identity is the native address, so an owning and a non-owning wrapper over the same vector
      // compare equal.
      return swigCPtr.Handle == quickRHS.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator==(InverseDynamicsMoveOperationVector o1, InverseDynamicsMoveOperationVector o2) {
    // The object casts keep these null tests from calling this operator again recursively.
    if ((object)o1 == null)
      return (object)o2 == null;
    else
      return o1.Equals(o2);
  }
  public static bool operator!=(InverseDynamicsMoveOperationVector o1, InverseDynamicsMoveOperationVector o2) {
    return !(o1 == o2);
  }

  ~InverseDynamicsMoveOperationVector() {
    // The finalizer takes the same release path as Dispose, with disposing set to false.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // lock(this) serializes an explicit Dispose against the finalizer. Both branches require
    // ownership and a nonzero address, and they clear the flag before releasing.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          // This odd construct below is due to us trying to remove pythons ownership
          // of the client assembly (us) by replacing pythons null loader.
          // This method might be called twice and then it will try to dereference a
          // deallocated pointer on the second run.
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_InverseDynamicsMoveOperationVector(swigCPtr);
        }
      }
      // Runs whether or not the vector was owned, so any later call passes a zero address to the
      // native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// The native vector is already allocated by this() before the null check, so a null argument
  /// throws after allocation. foreach casts each item, so an item that is not a MoveOperation
  /// raises InvalidCastException partway through adding.
  /// </summary>
  public InverseDynamicsMoveOperationVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (InverseDynamics.MoveOperation element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(Array array, int index) {
    // The cast throws InvalidCastException for any array that is not a MoveOperation[].
    CopyTo((InverseDynamics.MoveOperation[])array, index);
  }

  System.Object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null)
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new System.Object(), null);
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

  public InverseDynamics.MoveOperation this[int index]  {
    get {
      // getitem returns a non-owning wrapper, so disposing the returned element does not free
      // storage inside the vector.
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
    set {
      // Both operands are widened to long for the comparison, so any negative value throws. For
      // example, with Count 5, setting 3 throws, while setting 10 calls reserve(10).
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned and is cast to int here.
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(InverseDynamics.MoveOperation[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(InverseDynamics.MoveOperation[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, InverseDynamics.MoveOperation[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 2 and count 3, 2+3 exceeds 4, so this throws. The same test
    // bounds the destination array.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<InverseDynamics.MoveOperation> System.Collections.Generic.IEnumerable<InverseDynamics.MoveOperation>.GetEnumerator() {
    return new InverseDynamicsMoveOperationVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new InverseDynamicsMoveOperationVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct directly lets foreach avoid boxing. The two interface versions above box
  /// it.
  /// </summary>
  public InverseDynamicsMoveOperationVectorEnumerator GetEnumerator() {
    return new InverseDynamicsMoveOperationVectorEnumerator(this);
  }

  public void Clear() {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Clear(swigCPtr);
    // The native side records an error instead of throwing across the boundary. This check turns
    // it into a .NET exception. The same pattern follows every native call in this class.
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(InverseDynamics.MoveOperation x) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Add(swigCPtr, InverseDynamics.MoveOperation.getCPtr(x));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_size(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_capacity(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_reserve(swigCPtr, n);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new, empty native vector that this wrapper owns.
  /// </summary>
  public InverseDynamicsMoveOperationVector() : this(agxModelSWIGPINVOKE.new_InverseDynamicsMoveOperationVector__SWIG_0(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning vector from the other vector's handle. A null argument passes a zero
  /// handle.
  /// </summary>
  public InverseDynamicsMoveOperationVector(InverseDynamicsMoveOperationVector other) : this(agxModelSWIGPINVOKE.new_InverseDynamicsMoveOperationVector__SWIG_1(InverseDynamicsMoveOperationVector.getCPtr(other)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity through to the native constructor unchecked.
  /// </summary>
  public InverseDynamicsMoveOperationVector(int capacity) : this(agxModelSWIGPINVOKE.new_InverseDynamicsMoveOperationVector__SWIG_2(capacity), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private InverseDynamics.MoveOperation getitemcopy(int index) {
    // true makes the returned wrapper own its copy, which is released when that wrapper is
    // disposed.
    InverseDynamics.MoveOperation ret = new InverseDynamics.MoveOperation(agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_getitemcopy(swigCPtr, index), true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private InverseDynamics.MoveOperation getitem(int index) {
    // false means the wrapper refers to the element inside the vector and never releases it.
    InverseDynamics.MoveOperation ret = new InverseDynamics.MoveOperation(agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_getitem(swigCPtr, index), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, InverseDynamics.MoveOperation val) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_setitem(swigCPtr, index, InverseDynamics.MoveOperation.getCPtr(val));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(InverseDynamicsMoveOperationVector values) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_AddRange(swigCPtr, InverseDynamicsMoveOperationVector.getCPtr(values));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public InverseDynamicsMoveOperationVector GetRange(int index, int count) {
    IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_GetRange(swigCPtr, index, count);
    // A zero address yields null instead of a wrapper. A nonzero result is owned by the new
    // wrapper.
    InverseDynamicsMoveOperationVector ret = (cPtr == IntPtr.Zero) ? null : new InverseDynamicsMoveOperationVector(cPtr, true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, InverseDynamics.MoveOperation x) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Insert(swigCPtr, index, InverseDynamics.MoveOperation.getCPtr(x));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, InverseDynamicsMoveOperationVector values) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_InsertRange(swigCPtr, index, InverseDynamicsMoveOperationVector.getCPtr(values));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_RemoveAt(swigCPtr, index);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_RemoveRange(swigCPtr, index, count);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static InverseDynamicsMoveOperationVector Repeat(InverseDynamics.MoveOperation value, int count) {
    // Static, so it builds a new owning vector with count copies of the value's handle.
    IntPtr cPtr = agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Repeat(InverseDynamics.MoveOperation.getCPtr(value), count);
    InverseDynamicsMoveOperationVector ret = (cPtr == IntPtr.Zero) ? null : new InverseDynamicsMoveOperationVector(cPtr, true);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Reverse__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, InverseDynamicsMoveOperationVector values) {
    agxModelSWIGPINVOKE.InverseDynamicsMoveOperationVector_SetRange(swigCPtr, index, InverseDynamicsMoveOperationVector.getCPtr(values));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Records Count when created and reports a modification whenever Count later differs. Changes
  /// that keep Count the same, such as setting an element through the indexer, go unnoticed.
  /// </summary>
  public struct InverseDynamicsMoveOperationVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<InverseDynamics.MoveOperation>, System.IDisposable {
    public InverseDynamicsMoveOperationVectorEnumerator(InverseDynamicsMoveOperationVector collection) {
      collectionRef = collection;
      // -1 means MoveNext has not yet been called.
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public InverseDynamics.MoveOperation Current {
      get {
        // The checks run in order: not started, then past the end, then modified. The first one
        // that applies decides the message.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return currentObject;
      }
    }

    System.Object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with three elements and currentIndex 2, 3<3 is false, so enumeration ends. If an
      // element was added, size 4 differs from currentSize 3, so the move fails and valid is
      // cleared, making Current throw.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so currentObject is a non-owning wrapper over the element.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    // Type-safe iterator Reset
    public void Reset() {
      // The index is reset before the size check, so even a throwing Reset leaves the enumerator
      // at its start. currentSize is not refreshed, so after a modification MoveNext keeps
      // returning false.
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        // Only resets the position. The collection and its native vector are left untouched.
        currentIndex = -1;
        valid = false;
    }

    private InverseDynamicsMoveOperationVector collectionRef;
    private int currentIndex;
    private InverseDynamics.MoveOperation currentObject;
    private bool valid;
    private int currentSize;
  }

}

}
