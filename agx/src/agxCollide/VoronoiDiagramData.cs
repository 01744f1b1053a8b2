/*
 * Wraps a native, growable sequence of VoronoiGenerator.VoronoiCell values as a .NET list-like
 * collection. It holds the native object through swigCPtr and forwards element operations to
 * agxCollideSWIGPINVOKE entry points. After most native calls it checks for an exception left
 * pending by the native side and throws it there, so index and range checks beyond those in CopyTo
 * and Capacity are left to the native code. Ownership is tracked by swigCMemOwn: Dispose releases
 * the native object only when this wrapper owns it, then zeroes the handle. Enumeration uses a
 * struct enumerator that snapshots Count and reads each element through the non-owning indexer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCollide {

using System;
using System.Runtime.InteropServices;

public class VoronoiDiagramData : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.Generic.IEnumerable<VoronoiGenerator.VoronoiCell> {
  /// <summary>
  /// Handle to the native vector; Dispose replaces it with a zero handle, and later native calls
  /// then receive a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native object; it is cleared before
  /// release so a second Dispose or the finalizer does not release it again.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// Stores the given pointer as is; cMemoryOwn decides whether Dispose will later release it.
  /// </summary>
  public VoronoiDiagramData(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what native calls receive for a null argument.
  /// </summary>
  public static HandleRef getCPtr(VoronoiDiagramData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped pointer without releasing the old one and without changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Finalizer path runs the same release logic with disposing false; Dispose() suppresses it, so
  /// release happens at most once.
  /// </summary>
  ~VoronoiDiagramData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this, releases only an owned, non-zero pointer: a referenced class goes
  /// through unreference, anything else through the native delete call. The handle is zeroed in
  /// every case, so disposing a non-owning wrapper only detaches it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
  unreference();
  } catch (AccessViolationException) {}
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_VoronoiDiagramData(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Creates a new owned native vector via this() and then adds the elements one at a time. The
  /// foreach casts each element, so a non-cell element throws InvalidCastException partway through
  /// and leaves the earlier ones added.
  /// </summary>
  public VoronoiDiagramData(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (VoronoiGenerator.VoronoiCell element in c) {
      this.Add(element);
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
  /// Reads go through getitem, so the returned cell is a non-owning wrapper; writes go through
  /// setitem.
  /// </summary>
  public VoronoiGenerator.VoronoiCell this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter rejects any value below Count, which includes every negative value because size()
  /// is unsigned. For example, with Count 5, Capacity = 3 throws and Capacity = 10 calls
  /// reserve(10).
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
  /// Both short overloads copy the whole collection from index 0 through the four-argument
  /// overload.
  /// </summary>
  public void CopyTo(VoronoiGenerator.VoronoiCell[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(VoronoiGenerator.VoronoiCell[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before anything is copied, so a failed call leaves array untouched.
  /// Example: with Count 4, index 2 and count 3 give 2+3 = 5 &gt; 4, which throws
  /// ArgumentException. Each copied element comes from getitemcopy and is therefore wrapped as
  /// owning.
  /// </summary>
  public void CopyTo(int index, VoronoiGenerator.VoronoiCell[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<VoronoiGenerator.VoronoiCell> System.Collections.Generic.IEnumerable<VoronoiGenerator.VoronoiCell>.GetEnumerator() {
    return new VoronoiDiagramDataEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new VoronoiDiagramDataEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the struct enumerator directly, so foreach over a
  /// VoronoiDiagramData uses it without boxing.
  /// </summary>
  public VoronoiDiagramDataEnumerator GetEnumerator() {
    return new VoronoiDiagramDataEnumerator(this);
  }

  /// <summary>
  /// Records Count at creation and stops once Count differs. Only a change in Count is detected, so
  /// replacing an element through the indexer does not end enumeration.
  /// </summary>
  public struct VoronoiDiagramDataEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<VoronoiGenerator.VoronoiCell> {
    private VoronoiDiagramData collectionRef;
    private int currentIndex;
    private VoronoiGenerator.VoronoiCell currentObject;
    private bool valid;
    private int currentSize;

    public VoronoiDiagramDataEnumerator(VoronoiDiagramData collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    public VoronoiGenerator.VoronoiCell Current {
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
    /// <summary>
    /// Example with Count 3: calls return true for indices 0, 1 and 2, and the fourth finds 3 &lt;
    /// 3 false and returns false. If an Add happens mid-loop, size no longer equals currentSize, so
    /// MoveNext returns false with valid cleared and Current then throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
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
    /// Rewinds first and then throws if Count changed since creation, so the enumerator is left
    /// rewound either way.
    /// </summary>
    public void Reset() {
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

  /// <summary>
  /// Created on first request with Interlocked.CompareExchange, so concurrent first callers all get
  /// the same object even if several of them allocate one.
  /// </summary>
  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  /// <summary>
  /// The cast throws InvalidCastException for any array that is not a VoronoiCell array.
  /// </summary>
  void System.Collections.ICollection.CopyTo(Array array, int index){ 
    CopyTo((VoronoiGenerator.VoronoiCell[])array, index);
  }

  public void Clear() {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_Clear(swigCPtr);
    // The native side can record an exception during the call; it is retrieved and thrown here,
    // and the same check follows the other native calls.
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(VoronoiGenerator.VoronoiCell x) {
    // Passes x by native pointer, so a null x is passed as a zero pointer.
    agxCollideSWIGPINVOKE.VoronoiDiagramData_Add(swigCPtr, VoronoiGenerator.VoronoiCell.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCollideSWIGPINVOKE.VoronoiDiagramData_size(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCollideSWIGPINVOKE.VoronoiDiagramData_capacity(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_reserve(swigCPtr, n);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native vector; a pending native exception is thrown after the wrapper
  /// already exists.
  /// </summary>
  public VoronoiDiagramData() : this(agxCollideSWIGPINVOKE.new_VoronoiDiagramData__SWIG_0(), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes other's native pointer, a zero pointer when other is null, and takes ownership of the
  /// new native object that is returned.
  /// </summary>
  public VoronoiDiagramData(VoronoiDiagramData other) : this(agxCollideSWIGPINVOKE.new_VoronoiDiagramData__SWIG_1(VoronoiDiagramData.getCPtr(other)), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public VoronoiDiagramData(int capacity) : this(agxCollideSWIGPINVOKE.new_VoronoiDiagramData__SWIG_2(capacity), true) {
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as owning, so disposing the result releases it independently of
  /// this collection.
  /// </summary>
  private VoronoiGenerator.VoronoiCell getitemcopy(int index) {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiDiagramData_getitemcopy(swigCPtr, index), true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer as non-owning, so disposing the result never releases it; the
  /// indexer and the enumerator use this path.
  /// </summary>
  private VoronoiGenerator.VoronoiCell getitem(int index) {
    VoronoiGenerator.VoronoiCell ret = new VoronoiGenerator.VoronoiCell(agxCollideSWIGPINVOKE.VoronoiDiagramData_getitem(swigCPtr, index), false);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, VoronoiGenerator.VoronoiCell val) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_setitem(swigCPtr, index, VoronoiGenerator.VoronoiCell.getCPtr(val));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(VoronoiDiagramData values) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_AddRange(swigCPtr, VoronoiDiagramData.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public VoronoiDiagramData GetRange(int index, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.VoronoiDiagramData_GetRange(swigCPtr, index, count);
    // The result is wrapped as owning, so disposing it frees the native vector GetRange
    // returned.
    VoronoiDiagramData ret = (cPtr == IntPtr.Zero) ? null : new VoronoiDiagramData(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index and range checks for this and the other positional calls happen on the native side and
  /// surface through the pending exception check.
  /// </summary>
  public void Insert(int index, VoronoiGenerator.VoronoiCell x) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_Insert(swigCPtr, index, VoronoiGenerator.VoronoiCell.getCPtr(x));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, VoronoiDiagramData values) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_InsertRange(swigCPtr, index, VoronoiDiagramData.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_RemoveAt(swigCPtr, index);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_RemoveRange(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static VoronoiDiagramData Repeat(VoronoiGenerator.VoronoiCell value, int count) {
    IntPtr cPtr = agxCollideSWIGPINVOKE.VoronoiDiagramData_Repeat(VoronoiGenerator.VoronoiCell.getCPtr(value), count);
    // Wrapped as owning, like GetRange, so Dispose frees the returned vector.
    VoronoiDiagramData ret = (cPtr == IntPtr.Zero) ? null : new VoronoiDiagramData(cPtr, true);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_Reverse__SWIG_0(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, VoronoiDiagramData values) {
    agxCollideSWIGPINVOKE.VoronoiDiagramData_SetRange(swigCPtr, index, VoronoiDiagramData.getCPtr(values));
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality means both wrappers hold the same native pointer; an argument that is not a
  /// VoronoiDiagramData falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    VoronoiDiagramData tmp = rhs as VoronoiDiagramData;
    if (tmp == null)
      return base.Equals(rhs);
    return swigCPtr.Handle.Equals(tmp.swigCPtr.Handle);
  }

  /// <summary>
  /// Hashes the same pointer that Equals compares, which keeps the two consistent.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Checks for a null left side before calling Equals, so null == null is true and null == x is
  /// false for a non-null x.
  /// </summary>
  public static bool operator==(VoronoiDiagramData o1, VoronoiDiagramData o2) {
    if( ((object)o1)==null ) return (object)o2==null;
    return o1.Equals(o2);
  }
  public static bool operator!=(VoronoiDiagramData o1, VoronoiDiagramData o2) {
    return !(o1 == o2);
  }
}

}
