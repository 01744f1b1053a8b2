/*
 * Presents a native vector of DistributionModelRef handles as a managed collection. The wrapper
 * holds the vector's native address and an ownership flag. Indexing, insertion, removal and range
 * operations each forward to agxSWIGPINVOKE and rethrow any pending native exception. Elements
 * read through the indexer are non-owning wrappers, while CopyTo fills arrays with owned copies.
 * Enumeration uses a nested struct that records Count at the start and stops once the size
 * changes, and Dispose deletes or unreferences the native vector when owned and then zeroes the
 * address.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class DistributionModelRefVector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DistributionModelRef> {
  /// <summary>
  /// Native address of the vector, kept in a HandleRef so this object stays alive during native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete or unreference the native vector.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot; no code in this class locks on it.
  /// </summary>
  private object _syncRoot;

  public DistributionModelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which native code receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(DistributionModelRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hash and equality use this wrapper's own native address. Two wrappers of the same vector are
  /// equal, while two separate vectors with equal contents are not.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    DistributionModelRefVector other = rhs as DistributionModelRefVector;
    if (other == null) {
      return base.Equals(rhs);
    }
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(DistributionModelRefVector o1, DistributionModelRefVector o2) {
    if ((object)o1 == null) {
      return (object)o2 == null;
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(DistributionModelRefVector o1, DistributionModelRefVector o2) {
    return !(o1 == o2);
  }

  ~DistributionModelRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under lock(this), isReferencedClass chooses between deleting the native vector and
  /// unreferencing it. Ownership is cleared before either call, so a repeated Dispose skips both.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_DistributionModelRefVector(swigCPtr);
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreferencing is swallowed so disposal does not
            // throw it.
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      // The address is zeroed whatever the ownership, so a disposed wrapper passes a null pointer
      // to any later native call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector and then appends each element. An element that is not a
  /// DistributionModelRef raises InvalidCastException from the foreach cast.
  /// </summary>
  public DistributionModelRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (DistributionModelRef element in c) {
      this.Add(element);
    }
  }

  void ICollection.CopyTo(Array array, int index)
    {
      // The cast accepts only DistributionModelRef[]; any other array type throws
      // InvalidCastException.
      CopyTo((DistributionModelRef[])array, index);
    }
  object ICollection.SyncRoot
    {
      get {
        // CompareExchange installs a new object only if the field is still null, so threads racing
        // on first access all get the same instance.
        if (_syncRoot == null) {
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
  /// get returns a non-owning wrapper for the stored element. Bad indices are detected natively and
  /// surface through the pending-exception check.
  /// </summary>
  public DistributionModelRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The native unsigned capacity is cast to int. Setting a value below the current size throws;
  /// otherwise that many slots are reserved.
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

  /// <summary>
  /// The native unsigned size is cast to int.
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
  /// Copies the whole vector into array, starting at array slot 0.
  /// </summary>
  public void CopyTo(DistributionModelRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DistributionModelRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything. For example, with Count 4, index 2 and count 3,
  /// the sum 5 exceeds 4 and ArgumentException is thrown. Each slot receives getitemcopy, a wrapper
  /// that owns its own handle, unlike the indexer's non-owning wrapper.
  /// </summary>
  public void CopyTo(int index, DistributionModelRef[] array, int arrayIndex, int count)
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
    for (int i = 0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<DistributionModelRef> System.Collections.Generic.IEnumerable<DistributionModelRef>.GetEnumerator() {
    return new DistributionModelRefVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new DistributionModelRefVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct itself lets foreach over this type avoid boxing; the interface versions
  /// above return it boxed.
  /// </summary>
  public DistributionModelRefVectorEnumerator GetEnumerator() {
    return new DistributionModelRefVectorEnumerator(this);
  }

  public void Clear() {
    agxSWIGPINVOKE.DistributionModelRefVector_Clear(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null x is passed to native code as a zero pointer.
  /// </summary>
  public void Add(DistributionModelRef x) {
    agxSWIGPINVOKE.DistributionModelRefVector_Add(swigCPtr, DistributionModelRef.getCPtr(x));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size, capacity and reserve are private helpers behind Count and Capacity.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.DistributionModelRefVector_size(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.DistributionModelRefVector_capacity(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.DistributionModelRefVector_reserve(swigCPtr, n);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public DistributionModelRefVector() : this(agxSWIGPINVOKE.new_DistributionModelRefVector__SWIG_0(), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Copy constructor: native code builds a separate vector from other, and this wrapper owns it.
  /// </summary>
  public DistributionModelRefVector(DistributionModelRefVector other) : this(agxSWIGPINVOKE.new_DistributionModelRefVector__SWIG_1(DistributionModelRefVector.getCPtr(other)), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Passes capacity through to native construction; the new vector is owned by this wrapper.
  /// </summary>
  public DistributionModelRefVector(int capacity) : this(agxSWIGPINVOKE.new_DistributionModelRefVector__SWIG_2(capacity), true) {
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();

  }

  /// <summary>
  /// Owned copy: disposing it releases its own handle, not the vector's slot.
  /// </summary>
  private DistributionModelRef getitemcopy(int index) {
    DistributionModelRef ret = new DistributionModelRef(agxSWIGPINVOKE.DistributionModelRefVector_getitemcopy(swigCPtr, index), true);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper: disposing it does not release the element held in the vector.
  /// </summary>
  private DistributionModelRef getitem(int index) {
    DistributionModelRef ret = new DistributionModelRef(agxSWIGPINVOKE.DistributionModelRefVector_getitem(swigCPtr, index), false);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DistributionModelRef val) {
    agxSWIGPINVOKE.DistributionModelRefVector_setitem(swigCPtr, index, DistributionModelRef.getCPtr(val));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is read natively; a null values reaches native code as a zero pointer.
  /// </summary>
  public void AddRange(DistributionModelRefVector values) {
    agxSWIGPINVOKE.DistributionModelRefVector_AddRange(swigCPtr, DistributionModelRefVector.getCPtr(values));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count are checked natively, and any failure is rethrown by the pending-exception
  /// check.
  /// </summary>
  public DistributionModelRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRefVector_GetRange(swigCPtr, index, count);
    // The returned vector wrapper owns its native pointer.
    DistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new DistributionModelRefVector(cPtr, true);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DistributionModelRef x) {
    agxSWIGPINVOKE.DistributionModelRefVector_Insert(swigCPtr, index, DistributionModelRef.getCPtr(x));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DistributionModelRefVector values) {
    agxSWIGPINVOKE.DistributionModelRefVector_InsertRange(swigCPtr, index, DistributionModelRefVector.getCPtr(values));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.DistributionModelRefVector_RemoveAt(swigCPtr, index);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.DistributionModelRefVector_RemoveRange(swigCPtr, index, count);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned vector built natively from value and count, or null when native code
  /// returns a zero pointer.
  /// </summary>
  public static DistributionModelRefVector Repeat(DistributionModelRef value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.DistributionModelRefVector_Repeat(DistributionModelRef.getCPtr(value), count);
    DistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new DistributionModelRefVector(cPtr, true);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.DistributionModelRefVector_Reverse__SWIG_0(swigCPtr);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.DistributionModelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DistributionModelRefVector values) {
    agxSWIGPINVOKE.DistributionModelRefVector_SetRange(swigCPtr, index, DistributionModelRefVector.getCPtr(values));
  if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mutable struct: copies of an enumerator advance independently of one another.
  /// </summary>
  public struct DistributionModelRefVectorEnumerator : IEnumerator, IEnumerator<DistributionModelRef> {
    public DistributionModelRefVectorEnumerator(DistributionModelRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // currentSize records Count at the start; MoveNext and Reset compare against it to detect
      // additions or removals.
      currentSize = collectionRef.Count;
    }

    public DistributionModelRef Current {
      get {
        // The checks run in order: not started, past the end, then invalidated. After MoveNext
        // returns false, valid is false, so reading Current throws.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (valid == false)
          throw new InvalidOperationException ("Collection modified.");
        return (DistributionModelRef)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Example: with Count 3 at the start, three calls load indices 0 to 2 and return true, and the
    /// fourth sees 3 &lt; 3 as false and returns false. If an Add made Count 4 partway through, the
    /// next call fails because 4 differs from 3.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads through the indexer, so each element is a non-owning wrapper.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking the size, so even when it throws, the enumerator is left at the
    /// start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException ("Collection modified.");
      }
    }


    /// <summary>
    /// Releases nothing: it only resets the position, and currentObject keeps its last value.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }

    private DistributionModelRefVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private bool valid;
    private int currentSize;
  }
}

}
