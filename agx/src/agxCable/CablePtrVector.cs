/*
 * Presents a native vector of Cable pointers as a managed IList<Cable> and ICollection. Element
 * access, insertion, removal and searching are forwarded to native functions through the held
 * handle, and each call is followed by a check that rethrows a pending native exception. Count and
 * Capacity read the native size and capacity. Elements read out are pooled Cable wrappers that do
 * not own their native cable, while vectors built by the constructors, GetRange and Repeat own
 * their native storage. The nested enumerator records Count when it is created and stops or throws
 * once the size changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCable {

public class CablePtrVector : agx.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<Cable>
   , System.Collections.ICollection {
  /// <summary>
  /// Handle to the native vector. Equality and hashing use its pointer value, not the elements.
  /// </summary>
  internal new HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must release the native vector. It is cleared on release so the release
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Ownership is recorded in swigCMemOwn. Passing false for cMemoryOwn makes this wrapper only
  /// borrow the native vector.
  /// </summary>
  public CablePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CablePtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native vector pointer, so separate vectors with
  /// equal contents compare unequal.
  /// </summary>
  public override bool Equals(object rhs) {
    CablePtrVector rhsCast = rhs as CablePtrVector;
    if (rhsCast != null)
      return this.swigCPtr.Handle == rhsCast.swigCPtr.Handle;
    return base.Equals(rhs);
  }

  public static bool operator==(CablePtrVector o1, CablePtrVector o2) {
    // Casting to object avoids calling this operator recursively, and two nulls compare equal.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
  }

  public static bool operator!=(CablePtrVector o1, CablePtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer disposes with disposing set to false, so an owned native vector can still be
  /// released when Dispose is never called.
  /// </summary>
  ~CablePtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer, which would otherwise run Dispose(false) again.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted vectors are unreferenced and the method returns at once. Plain vectors
      // are deleted through the native delete function. In both cases ownership is cleared first
      // so the release happens only once.
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          try {
            this.unreference();
            return;
          }
          catch (AccessViolationException) {
            return;
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          this.swigCMemOwn = false;
          agxCableSWIGPINVOKE.delete_CablePtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each element is cast to Cable as it is enumerated, so a collection holding other types throws
  /// InvalidCastException part way through, after the earlier elements have already been added.
  /// </summary>
  public CablePtrVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Cable element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo (Array array, int index) {
    // The cast requires a Cable[], so any other array type throws InvalidCastException.
    this.CopyTo((Cable[]) array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      if (_syncRoot == null) {
	// CompareExchange installs the new object only if none is set yet, so threads racing on first
	// access all get the same lock object.
	System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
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

  public Cable this[int index]  {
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
    set {
      // The int is compared with the uint size as long, so a negative value also throws. For
      // example, with Count 5, setting 3 throws and setting 8 reserves room for 8.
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

  public void CopyTo(Cable[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(Cable[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, Cable[] array, int arrayIndex, int count) {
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
    // Checks the bounds of both sides. For example, with Count 4, index 2 and count 3 give 5 > 4,
    // which throws before anything is copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, and each is a pooled wrapper that does not own its native
    // cable.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<Cable> System.Collections.Generic.IEnumerable<Cable>.GetEnumerator() {
    return new CablePtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new CablePtrVectorEnumerator(this);
  }

  public CablePtrVectorEnumerator GetEnumerator() {
    return new CablePtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class CablePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Cable>
  {
    private CablePtrVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count at the time the enumerator was created. Any later size that differs makes MoveNext
    /// return false and Reset throw.
    /// </summary>
    private int currentSize;

    public CablePtrVectorEnumerator(CablePtrVector collection) {
      collectionRef = collection;
      // Index -1 means before the first element, so Current throws until MoveNext has succeeded.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public Cable Current {
      get {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	// currentObject is set to null whenever MoveNext fails, so a read after a failed move ends
	// here.
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (Cable)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
	return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // A move succeeds only while the next index is in range and the size still matches the
      // recorded count. For example, with 3 elements the fourth call finds 3 < 3 false and returns
      // false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
	currentIndex++;
	// Reads through the indexer, so each step makes one native call and takes a fresh pooled
	// wrapper.
	currentObject = collectionRef[currentIndex];
      } else {
	currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Index and current object are reset before the size check, so even when Reset throws, the
      // enumerator is back before the first element.
      if (collectionRef.Count != currentSize) {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }

  }

  private void setitem(int index, Cable val) {
    agxCableSWIGPINVOKE.CablePtrVector_setitem(swigCPtr, index, Cable.getCPtr(val));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(CablePtrVector values) {
    agxCableSWIGPINVOKE.CablePtrVector_AddRange(swigCPtr, CablePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public CablePtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CablePtrVector_GetRange(swigCPtr, index, count);
    // A zero pointer gives null. Otherwise the returned vector owns its native storage and frees
    // it on Dispose.
    CablePtrVector ret = (cPtr == IntPtr.Zero) ? null : new CablePtrVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Cable x) {
    agxCableSWIGPINVOKE.CablePtrVector_Insert(swigCPtr, index, Cable.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, CablePtrVector values) {
    agxCableSWIGPINVOKE.CablePtrVector_InsertRange(swigCPtr, index, CablePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCableSWIGPINVOKE.CablePtrVector_RemoveAt(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCableSWIGPINVOKE.CablePtrVector_RemoveRange(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CablePtrVector Repeat(Cable value, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CablePtrVector_Repeat(Cable.getCPtr(value), count);
    CablePtrVector ret = (cPtr == IntPtr.Zero) ? null : new CablePtrVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCableSWIGPINVOKE.CablePtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCableSWIGPINVOKE.CablePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, CablePtrVector values) {
    agxCableSWIGPINVOKE.CablePtrVector_SetRange(swigCPtr, index, CablePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(Cable value) {
    bool ret = agxCableSWIGPINVOKE.CablePtrVector_Contains(swigCPtr, Cable.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(Cable value) {
    int ret = agxCableSWIGPINVOKE.CablePtrVector_IndexOf(swigCPtr, Cable.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(Cable value) {
    int ret = agxCableSWIGPINVOKE.CablePtrVector_LastIndexOf(swigCPtr, Cable.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(Cable value) {
    bool ret = agxCableSWIGPINVOKE.CablePtrVector_Remove(swigCPtr, Cable.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Clear() {
    agxCableSWIGPINVOKE.CablePtrVector_Clear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Cable x) {
    agxCableSWIGPINVOKE.CablePtrVector_Add(swigCPtr, Cable.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCableSWIGPINVOKE.CablePtrVector_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCableSWIGPINVOKE.CablePtrVector_capacity(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCableSWIGPINVOKE.CablePtrVector_reserve(swigCPtr, n);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless native constructor. The ICollection constructor chains here before adding its
  /// elements.
  /// </summary>
  public CablePtrVector() : this(agxCableSWIGPINVOKE.new_CablePtrVector__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new owned native vector from other through the native constructor.
  /// </summary>
  public CablePtrVector(CablePtrVector other) : this(agxCableSWIGPINVOKE.new_CablePtrVector__SWIG_1(CablePtrVector.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the Capacity setter, this passes the value to native code without a managed range
  /// check.
  /// </summary>
  public CablePtrVector(int capacity) : this(agxCableSWIGPINVOKE.new_CablePtrVector__SWIG_2(capacity), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private Cable getitemcopy(int index) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CablePtrVector_getitemcopy(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      // Takes a wrapper from the Cable object pool and points it at the native cable without
      // ownership.
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private Cable getitem(int index) {
    IntPtr cPtr = agxCableSWIGPINVOKE.CablePtrVector_getitem(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    Cable ret = null;
    if (cPtr != IntPtr.Zero) {
      // Uses the same pooled, non-owning wrapping as getitemcopy. The indexer getter, and through
      // it the enumerator, read elements here.
      ret = Cable.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

}

}
