// Stand-in for the native engine's bindings (the native library is not available here):
// the collection proxy agx.ConstraintRefVector, copied from the generated RigidBodyRefVector beside it.
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

/// <summary>
/// Managed wrapper over a native vector of constraint references; it holds only a handle, and every
/// operation forwards to the native side.
/// </summary>
public class ConstraintRefVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<ConstraintRef>
{
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native memory; Dispose clears it so release happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; passing cMemoryOwn true for memory owned elsewhere leads to
  /// a double free.
  /// </summary>
  public ConstraintRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected  void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
  }


  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var item = rhs as ConstraintRefVector;
    if (item != null) {
      return swigCPtr.Handle == item.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  /// <summary>
  /// ReferenceEquals avoids re-entering this operator when o1 is null.
  /// </summary>
  public static bool operator== (ConstraintRefVector o1, ConstraintRefVector o2)
  {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!= (ConstraintRefVector o1, ConstraintRefVector o2)
  {
    return !(o1 == o2);
  }

  ~ConstraintRefVector() {  Dispose(false); }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes the finalizer and explicit Dispose on the same native object.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared first, so repeated disposal releases nothing further.
          swigCMemOwn = false;
          {
            try {
                unreference();
            } catch (System.AccessViolationException ) {
                //Due to Object independent lifetime of Scripts/Wrappers and C++ Objects
                //tear down of object is not 100% deterministic. An invalid reference someplace else
                //may result in access violation when trying to unref/delete this object.
                //simply catch it and continue, since most likely the thing is already gone.
            }
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintRefVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public ConstraintRefVector(System.Collections.ICollection c) : this()
    {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (ConstraintRef element in c)
        Add(element);
    }

  void System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
      CopyTo((ConstraintRef[])array, index);
    }

  object System.Collections.ICollection.SyncRoot
    {
      get
      {
        if (_syncRoot == null)
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        return _syncRoot;
      }
    }

  public bool IsFixedSize
  {
    get {return false;}
  }

  public bool IsReadOnly
  {
    get {return false;}
  }


  public ConstraintRef this[int index] {
      get {return getitem(index);}
      set { setitem(index, value);}
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Capacity can never drop below Count. Example: 4 items, setting 3 throws, setting 10
      // reserves room for 10.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)(value));
    }
  }

  public int Count {
    get { return (int)size(); }
  }
  public bool IsSynchronized {
    get {
       return false;
    }
  }

  //Copy to T[]
  
  public void CopyTo(ConstraintRef[] array)
    {
      CopyTo(0, array, 0, Count);
    }
  
  public void CopyTo(ConstraintRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, Count);
    }

  public void CopyTo(int index, ConstraintRef[] array, int arrayIndex, int count)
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
      // All checks run before any copy, so failure leaves the array untouched. Example: Count 4,
      // index 2, count 3 gives 5 > 4 and throws.
      if (index+count > Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

  //IEnumerable<> 
  System.Collections.Generic.IEnumerator<ConstraintRef> System.Collections.Generic.IEnumerable<ConstraintRef>.GetEnumerator()
    {
      return new ConstraintRefVectorEnumerator(this);
    }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new ConstraintRefVectorEnumerator(this);
    }

  public ConstraintRefVectorEnumerator GetEnumerator() {
      return new ConstraintRefVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ConstraintRefVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<ConstraintRef>
  {
    private ConstraintRefVector collectionRef;
    private int currentIndex;
    private ConstraintRef currentObject;
    private bool valid;
    private int currentSize;

    public ConstraintRefVectorEnumerator(ConstraintRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      // Size snapshot used to detect adds and removes during enumeration; an in-place replacement
      // is not detected.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConstraintRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // valid is false before the first MoveNext, after a failed MoveNext, and after Reset or
        // Dispose.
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
      int size = collectionRef.Count;
      // Fails at the end or when the size has changed since the snapshot. Example: size 2,
      // currentIndex 1 gives 2 < 2, false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // A non-owning element view; it can dangle if the collection is modified or disposed.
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
      // Position is reset before the size check, so a throwing Reset still leaves the enumerator
      // restarted.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.ConstraintRefVector_Clear(swigCPtr);
    // A pending native exception is rethrown after each call so native errors reach managed
    // callers.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ConstraintRef x) {
    agxSWIGPINVOKE.ConstraintRefVector_Add(swigCPtr, ConstraintRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.ConstraintRefVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.ConstraintRefVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.ConstraintRefVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefVector() : this(agxSWIGPINVOKE.new_ConstraintRefVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefVector(ConstraintRefVector other) : this(agxSWIGPINVOKE.new_ConstraintRefVector__SWIG_1(ConstraintRefVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefVector(int capacity) : this(agxSWIGPINVOKE.new_ConstraintRefVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConstraintRef getitemcopy(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      // Owned copy: the wrapper frees its element when the wrapper itself is released.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }
  private ConstraintRef getitem(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      // Non-owning view into the vector's storage.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, ConstraintRef val) {
    agxSWIGPINVOKE.ConstraintRefVector_setitem(swigCPtr, index, ConstraintRef.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ConstraintRefVector values) {
    agxSWIGPINVOKE.ConstraintRefVector_AddRange(swigCPtr, ConstraintRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with cMemoryOwn true, so this wrapper frees the returned native
    // vector.
    ConstraintRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConstraintRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ConstraintRef x) {
    agxSWIGPINVOKE.ConstraintRefVector_Insert(swigCPtr, index, ConstraintRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ConstraintRefVector values) {
    agxSWIGPINVOKE.ConstraintRefVector_InsertRange(swigCPtr, index, ConstraintRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.ConstraintRefVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.ConstraintRefVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ConstraintRefVector Repeat(ConstraintRef value, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefVector_Repeat(ConstraintRef.getCPtr(value), count);
    // The result is wrapped as owning, like GetRange; this wrapper frees the returned
    // native vector.
    ConstraintRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConstraintRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.ConstraintRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ConstraintRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ConstraintRefVector values) {
    agxSWIGPINVOKE.ConstraintRefVector_SetRange(swigCPtr, index, ConstraintRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

} // ConstraintRefVector
} // agx
