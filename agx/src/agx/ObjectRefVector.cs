/*
 * Presents a native vector of ObjectRef elements as a .NET collection: an indexer, Count,
 * Capacity, CopyTo, enumeration and range operations, each forwarded to an agxSWIGPINVOKE call
 * followed by the pending-exception check. Ownership and disposal follow the same swigCMemOwn
 * rules as ObjectRef. Reads through the indexer return non-owning wrappers onto elements, while
 * CopyTo fills arrays with owning copies from getitemcopy. The enumerator snapshots Count when
 * created and stops as soon as the native size differs. Equality and hashing use the vector's own
 * address.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ObjectRefVector : CSBase, IDisposable, IEnumerable<ObjectRef>, ICollection {
  /// <summary>
  /// Detects changes only through the element count; replacing an element through the indexer keeps
  /// the size the same and goes unnoticed.
  /// </summary>
  public struct ObjectRefVectorEnumerator : System.Collections.IEnumerator
    , IEnumerator<ObjectRef>
{
    ObjectRefVector collectionRef;
    int currentIndex;
    ObjectRef currentObject;
    bool valid;
    /// <summary>
    /// Count when the enumerator was created; MoveNext and Reset compare against it.
    /// </summary>
    int currentSize;

    public ObjectRefVectorEnumerator(ObjectRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ObjectRef Current {
      get {
        // Index -1 means MoveNext has not yet succeeded.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // A failing MoveNext leaves currentIndex where it was and clears valid, so this check is
        // what throws after the end, whether the size changed or the last element was passed.
        // Example with three elements: MoveNext succeeds three times to reach index 2, and the
        // fourth call fails because 3 < 3 is false.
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

    public bool MoveNext() {
      // Count is read from the native vector on every step, so a size change made during the loop
      // is seen at the next step.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer yields a non-owning wrapper onto the element.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// The snapshot is not refreshed, so once the size differs, every Reset throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only invalidates this enumerator; the vector is untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first use of ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  public ObjectRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ObjectRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unlike ObjectRef, hashes the vector's own address, matching Equals below.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    if (rhs == null) return false;
    ObjectRefVector tObj = rhs as ObjectRefVector;
    if (tObj == null) return base.Equals(rhs);
    return swigCPtr.Handle == tObj.swigCPtr.Handle;
  }

  public static bool operator==(ObjectRefVector o1, ObjectRefVector o2) {
    return o1 is null ? o2 is null : o1.Equals(o2);
  }

  public static bool operator!=(ObjectRefVector o1, ObjectRefVector o2) {
    return !(o1 == o2);
  }

  ~ObjectRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rules as ObjectRef.Dispose: release once, only when this wrapper owns a nonzero
  /// handle, then zero the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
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
          agxSWIGPINVOKE.delete_ObjectRefVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from a new, empty owned vector; foreach casts each element to ObjectRef, so elements of
  /// any other type throw InvalidCastException.
  /// </summary>
  public ObjectRefVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ObjectRef element in c) {
      this.Add(element);
    }
  }

    void ICollection.CopyTo(Array array, int index) {
      // Casting to ObjectRef[] throws InvalidCastException for other array types.
      this.CopyTo((ObjectRef[])array, index);
    }

    object ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          // CompareExchange installs one object even if two threads race on the first call, and
          // both get the winner.
          System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
        }
        return this._syncRoot;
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

  public ObjectRef this[int index]  {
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
    // Values below the current size throw; larger ones go to reserve as uint.
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      // The native size is unsigned; the cast gives the int that ICollection expects.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(ObjectRef[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ObjectRef[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before copying anything, so a failed call leaves the array unchanged.
  /// Example: Count 5, index 2, count 4 gives 6 &gt; 5 and throws ArgumentException. Each copied
  /// slot receives an owning wrapper from getitemcopy.
  /// </summary>
  public void CopyTo(int index, ObjectRef[] array, int arrayIndex, int count) {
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

  IEnumerator<ObjectRef> IEnumerable<ObjectRef>.GetEnumerator() {
    return new ObjectRefVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ObjectRefVectorEnumerator(this);
  }

  public ObjectRefVectorEnumerator GetEnumerator() {
    return new ObjectRefVectorEnumerator(this);
  }

  public void Clear() {
    // Enumerators created earlier see the new size and stop.
    agxSWIGPINVOKE.ObjectRefVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ObjectRef x) {
    // A null x is sent as a zero address.
    agxSWIGPINVOKE.ObjectRefVector_Add(swigCPtr, ObjectRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.ObjectRefVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.ObjectRefVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.ObjectRefVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public ObjectRefVector() : this(agxSWIGPINVOKE.new_ObjectRefVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector from other; a null other is sent as a zero address.
  /// </summary>
  public ObjectRefVector(ObjectRefVector other) : this(agxSWIGPINVOKE.new_ObjectRefVector__SWIG_1(ObjectRefVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity is passed to native code as given, without a check here.
  /// </summary>
  public ObjectRefVector(int capacity) : this(agxSWIGPINVOKE.new_ObjectRefVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ObjectRef getitemcopy(int index) {
    // Owning wrapper around a native copy of the element; disposing it releases the copy, not the
    // slot.
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRefVector_getitemcopy(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ObjectRef getitem(int index) {
    // Non-owning wrapper onto the slot; disposing it releases nothing.
    ObjectRef ret = new ObjectRef(agxSWIGPINVOKE.ObjectRefVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ObjectRef val) {
    // A null val is sent as a zero address; native errors surface through the pending-exception
    // check below.
    agxSWIGPINVOKE.ObjectRefVector_setitem(swigCPtr, index, ObjectRef.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ObjectRefVector values) {
    // Native errors, such as from a null values sent as a zero address, surface through the
    // pending-exception check.
    agxSWIGPINVOKE.ObjectRefVector_AddRange(swigCPtr, ObjectRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ObjectRefVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRefVector_GetRange(swigCPtr, index, count);
    // The range is a new native vector owned by the returned wrapper, so disposing the result
    // frees it.
    ObjectRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ObjectRef x) {
    // The index is passed to native code as given, without a check here.
    agxSWIGPINVOKE.ObjectRefVector_Insert(swigCPtr, index, ObjectRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ObjectRefVector values) {
    agxSWIGPINVOKE.ObjectRefVector_InsertRange(swigCPtr, index, ObjectRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    // Enumerators see the smaller size and stop at their next step.
    agxSWIGPINVOKE.ObjectRefVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.ObjectRefVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ObjectRefVector Repeat(ObjectRef value, int count) {
    // Static: value is read through its handle and count goes to native code as given.
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ObjectRefVector_Repeat(ObjectRef.getCPtr(value), count);
    // As with GetRange, the returned vector is owned and freed by its wrapper.
    ObjectRefVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ObjectRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.ObjectRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ObjectRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ObjectRefVector values) {
    // Overwrites elements from index with those of values; the size stays the same, so enumerators
    // do not detect it.
    agxSWIGPINVOKE.ObjectRefVector_SetRange(swigCPtr, index, ObjectRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
