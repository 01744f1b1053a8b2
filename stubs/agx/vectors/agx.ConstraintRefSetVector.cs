// Stand-in for the native engine's bindings (the native library is not available here):
// the collection proxy agx.ConstraintRefSetVector, copied from the generated RigidBodyRefSetVector beside it.
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

/// <summary>
/// Managed wrapper over a native set-vector of constraint references; it holds only a handle, and
/// every operation forwards to the native side.
/// </summary>
public class ConstraintRefSetVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<ConstraintRef>
{
  /// <summary>
  /// Handle to the native collection; HandleRef keeps this wrapper reachable for the duration of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native memory; Dispose clears it so
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn false when something else will free it, or
  /// it is freed twice.
  /// </summary>
  public ConstraintRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstraintRefSetVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected  void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hash and equality follow the native pointer, so two wrappers around the same native collection
  /// compare equal and hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    var item = rhs as ConstraintRefSetVector;
    if (item != null) {
      return swigCPtr.Handle == item.swigCPtr.Handle;
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator== (ConstraintRefSetVector o1, ConstraintRefSetVector o2)
  {
    // The null check must use ReferenceEquals; using == here would call this operator again and
    // recurse without end.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!= (ConstraintRefSetVector o1, ConstraintRefSetVector o2)
  {
    return !(o1 == o2);
  }

  ~ConstraintRefSetVector() {  Dispose(false); }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from releasing the same native object
  /// together.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release call, so a second Dispose or the finalizer
          // finds nothing left to free.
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
        // Non-referenced classes are deleted outright instead of having a reference count
        // decremented.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ConstraintRefSetVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Copies element by element through Add; a non-ConstraintRef element makes the foreach cast throw
  /// InvalidCastException.
  /// </summary>
  public ConstraintRefSetVector(System.Collections.ICollection c) : this()
    {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (ConstraintRef element in c)
        Add(element);
    }

  void System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
      // The cast throws InvalidCastException for any array that is not a ConstraintRef[].
      CopyTo((ConstraintRef[])array, index);
    }

  object System.Collections.ICollection.SyncRoot
    {
      get
      {
        // Interlocked lets racing readers create the lock object once, and all of them return the
        // same instance.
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

  public int Count {
    // The native size is unsigned; the cast to int would wrap past int.MaxValue.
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

  /// <summary>
  /// Every argument is checked before any copying, so a bad range writes nothing to the array.
  /// Example: Count 5, index 3, count 3 gives 6 &gt; 5 and throws.
  /// </summary>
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
      if (index+count > Count || arrayIndex+count > array.Length)
        throw new System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

  //IEnumerable<> 
  System.Collections.Generic.IEnumerator<ConstraintRef> System.Collections.Generic.IEnumerable<ConstraintRef>.GetEnumerator()
    {
      return new ConstraintRefSetVectorEnumerator(this);
    }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new ConstraintRefSetVectorEnumerator(this);
    }

  public ConstraintRefSetVectorEnumerator GetEnumerator() {
      return new ConstraintRefSetVectorEnumerator(this);
    }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ConstraintRefSetVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<ConstraintRef>
  {
    private ConstraintRefSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ConstraintRefSetVectorEnumerator(ConstraintRefSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      // Captures the size at creation; MoveNext and Reset compare against it to detect structural
      // change.
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConstraintRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // A null current object after MoveNext failed, or after Reset or Dispose, is reported as
        // modification.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ConstraintRef)currentObject;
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
      // Stops both at the end and on any size change. Example: size 3, currentIndex 2 gives 3 < 3,
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Elements come from the non-owning getitem, so Current is only valid while the collection
        // still holds them.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The index is reset before the check, so the enumerator is restarted even when Reset
      // throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.ConstraintRefSetVector_Clear(swigCPtr);
    // Each native call may leave a pending exception; it is rethrown here so native failures
    // surface as managed exceptions.
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ConstraintRef x) {
    agxSWIGPINVOKE.ConstraintRefSetVector_Add(swigCPtr, ConstraintRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.ConstraintRefSetVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.ConstraintRefSetVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefSetVector() : this(agxSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefSetVector(ConstraintRefSetVector other) : this(agxSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_1(ConstraintRefSetVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintRefSetVector(int capacity) : this(agxSWIGPINVOKE.new_ConstraintRefSetVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ConstraintRef getitemcopy(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefSetVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    // A null native element yields null rather than a pooled wrapper.
    ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      // true marks the pooled wrapper as owner of this copy, so releasing the wrapper also
      // releases the copy.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }
  private ConstraintRef getitem(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ConstraintRefSetVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ConstraintRef ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ConstraintRef.GetObjectPool().GetItem();
      // false makes the wrapper a non-owning view of the stored element; it must not outlive the
      // collection entry.
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, ConstraintRef val) {
    agxSWIGPINVOKE.ConstraintRefSetVector_setitem(swigCPtr, index, ConstraintRef.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, ConstraintRef x) {
    agxSWIGPINVOKE.ConstraintRefSetVector_Insert(swigCPtr, arg0, ConstraintRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.ConstraintRefSetVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    agxSWIGPINVOKE.ConstraintRefSetVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ConstraintRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ConstraintRefSetVector values) {
    agxSWIGPINVOKE.ConstraintRefSetVector_SetRange(swigCPtr, index, ConstraintRefSetVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

} // ConstraintRefSetVector
} // agx
