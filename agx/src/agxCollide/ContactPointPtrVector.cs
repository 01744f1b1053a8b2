/*
 * Presents a native vector of ContactPoint pointers as a .NET IList<ContactPoint> and ICollection.
 * Each operation passes the native handle to agxCollideSWIGPINVOKE and then rethrows any exception
 * the native side left pending. Elements that are read back come from the ContactPoint object pool
 * and are bound as non-owning, so they point into memory the native side keeps. Whether this
 * wrapper releases the native vector is set by swigCMemOwn, and Dispose clears the handle
 * afterwards. The nested enumerator records Count when it is created and stops or throws once the
 * size differs from that.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ContactPointPtrVector : agx.CSBase, IDisposable, ICollection, System.Collections.Generic.IList<ContactPoint> {
  /// <summary>
  /// Native address of the vector; HandleRef keeps this wrapper reachable until each native call
  /// that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native vector; it is set to false
  /// before release, so a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first request by ICollection.SyncRoot and not used anywhere else in this class.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer without any native call; cMemoryOwn decides whether Dispose
  /// will later release it.
  /// </summary>
  public ContactPointPtrVector (IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
  /// failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ContactPointPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the handle only: ownership is left unchanged and the previously held native object is
  /// not released.
  /// </summary>
  protected void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
  }

	/// <summary>
	/// Hashing follows the native address, which keeps it consistent with Equals.
	/// </summary>
	public override int GetHashCode() {
		return swigCPtr.Handle.GetHashCode();
	}

	/// <summary>
	/// Two distinct wrappers over the same native vector compare equal; anything that is not a
	/// ContactPointPtrVector falls back to reference equality.
	/// </summary>
	public override bool Equals(object rhs) {
		ContactPointPtrVector p = rhs as ContactPointPtrVector;
		if (p == null)
			return base.Equals(rhs);

		return swigCPtr.Handle == p.swigCPtr.Handle;
	}

	/// <summary>
	/// The cast to object avoids calling this operator recursively; null == null is true, while
	/// null == wrapper is false.
	/// </summary>
	public static bool operator ==(ContactPointPtrVector o1, ContactPointPtrVector o2) {
		if (((object)o1) == null)
			return ((object)o2) == null;

		return o1.Equals(o2);
	}

	public static bool operator !=(ContactPointPtrVector o1, ContactPointPtrVector o2) {
		return !(o1 == o2);
	}

  /// <summary>
  /// Finalizer path: Dispose(false) still releases native memory the wrapper owns.
  /// </summary>
  ~ContactPointPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance. Reference-counted classes are unreferenced, with an access
  /// violation swallowed, and all other classes are deleted. The handle is zeroed in every case,
  /// including when the wrapper never owned it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactPointPtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty owning native vector and appends each element. An element that is not a
  /// ContactPoint throws InvalidCastException partway through, leaving the earlier elements already
  /// added.
  /// </summary>
  public ContactPointPtrVector(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ContactPoint element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The array is cast to ContactPoint[], so passing an array of any other element type throws
  /// InvalidCastException.
  /// </summary>
  void ICollection.CopyTo(System.Array array, int index) {
    CopyTo((ContactPoint[])array, index);
  }

  /// <summary>
  /// CompareExchange installs only the first object created, so threads that race here all get the
  /// same lock object.
  /// </summary>
  object ICollection.SyncRoot {
    get {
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
  /// The getter returns a pooled wrapper that does not own its target; the setter stores the native
  /// pointer of the given value.
  /// </summary>
  public ContactPoint this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter refuses values below the current element count: with 5 elements, setting 3 throws,
  /// while setting 10 reserves room for 10.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < (long)size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Converts the native unsigned size to int.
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


  public void CopyTo(ContactPoint[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ContactPoint[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before any copying. For example, with Count 4, index 2 and count 3,
  /// the sum 2+3=5 exceeds 4, so it throws. Elements are fetched through getitemcopy one at a time.
  /// </summary>
  public void CopyTo(int index, ContactPoint[] array, int arrayIndex, int count)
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

  /// <summary>
  /// All three GetEnumerator methods build the same struct enumerator; the interface forms return
  /// it boxed.
  /// </summary>
  System.Collections.Generic.IEnumerator<ContactPoint> System.Collections.Generic.IEnumerable<ContactPoint>.GetEnumerator() {
    return new ContactPointPtrVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ContactPointPtrVectorEnumerator(this);
  }

  public ContactPointPtrVectorEnumerator GetEnumerator() {
    return new ContactPointPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ContactPointPtrVectorEnumerator : IEnumerator, System.Collections.Generic.IEnumerator<ContactPoint>
  {
    /// <summary>
    /// Vector being walked; the enumerator reads it through the indexer on each move.
    /// </summary>
    private ContactPointPtrVector collectionRef;
    private int currentIndex;
    private ContactPoint currentObject;
    private bool valid;
    /// <summary>
    /// Count recorded at construction, compared against the live Count to detect changes in size.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Begins before the first element, so Current throws until MoveNext has succeeded.
    /// </summary>
    public ContactPointPtrVectorEnumerator(ContactPointPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ContactPoint Current {
      // The checks run in this order: not started, past the end, then invalidated by a change in
      // size.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new InvalidOperationException("Collection modified.");
        return (ContactPoint)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Fails once the index would run past the end or the size differs from the recorded one. For
    /// example, with 3 elements and currentIndex 2, 3 &lt; 3 is false, so it returns false and
    /// marks Current invalid.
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
    /// Rewinds first and then throws if the size has changed, so the enumerator is reset even when
    /// the exception is raised.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Leaves the enumerator as if it had not started; the vector itself is untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

    public void Clear() {
      // Every native call below is followed by the same pending-exception check, so native errors
      // surface as managed exceptions thrown straight after the call.
      agxCollideSWIGPINVOKE.ContactPointPtrVector_Clear(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(ContactPoint x) {
      // A null x is passed as a zero handle.
      agxCollideSWIGPINVOKE.ContactPointPtrVector_Add(swigCPtr, ContactPoint.getCPtr(x));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// size, capacity and reserve are private and are reached through Count and Capacity.
    /// </summary>
    private uint size() {
      uint ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_size(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_capacity(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_reserve(swigCPtr, n);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new, empty native vector that this wrapper owns.
    /// </summary>
    public ContactPointPtrVector() : this(agxCollideSWIGPINVOKE.new_ContactPointPtrVector__SWIG_0(), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owning native vector from other; a null other is passed as a zero handle.
    /// </summary>
    public ContactPointPtrVector(ContactPointPtrVector other) : this(agxCollideSWIGPINVOKE.new_ContactPointPtrVector__SWIG_1(ContactPointPtrVector.getCPtr(other)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning native vector sized by the capacity argument.
    /// </summary>
    public ContactPointPtrVector(int capacity) : this(agxCollideSWIGPINVOKE.new_ContactPointPtrVector__SWIG_2(capacity), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Used by CopyTo. A zero native pointer yields null; otherwise a pooled, non-owning
    /// ContactPoint wrapper is returned.
    /// </summary>
    private ContactPoint getitemcopy(int index) {
      System.IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointPtrVector_getitemcopy(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// Used by the indexer and the enumerator, with the same null and pooling behaviour as
    /// getitemcopy.
    /// </summary>
    private ContactPoint getitem(int index) {
      System.IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointPtrVector_getitem(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    private void setitem(int index, ContactPoint val) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_setitem(swigCPtr, index, ContactPoint.getCPtr(val));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ContactPointPtrVector values) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_AddRange(swigCPtr, ContactPointPtrVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ContactPointPtrVector GetRange(int index, int count) {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointPtrVector_GetRange(swigCPtr, index, count);
      // The wrapper is built before the pending exception is checked and is created as owning,
      // so Dispose on it releases the native range.
      ContactPointPtrVector ret = (cPtr == IntPtr.Zero) ? null : new ContactPointPtrVector(cPtr, true);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ContactPoint x) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_Insert(swigCPtr, index, ContactPoint.getCPtr(x));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ContactPointPtrVector values) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_InsertRange(swigCPtr, index, ContactPointPtrVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_RemoveAt(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_RemoveRange(swigCPtr, index, count);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owning vector. A zero pointer gives null, and, as in GetRange, the wrapper
    /// exists before the pending-exception check.
    /// </summary>
    public static ContactPointPtrVector Repeat(ContactPoint value, int count) {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointPtrVector_Repeat(ContactPoint.getCPtr(value), count);
      ContactPointPtrVector ret = (cPtr == IntPtr.Zero) ? null : new ContactPointPtrVector(cPtr, true);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_Reverse__SWIG_0(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ContactPointPtrVector values) {
      agxCollideSWIGPINVOKE.ContactPointPtrVector_SetRange(swigCPtr, index, ContactPointPtrVector.getCPtr(values));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove pass only the element's native pointer; a null
    /// value is sent as a zero handle.
    /// </summary>
    public bool Contains(ContactPoint value) {
      bool ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_Contains(swigCPtr, ContactPoint.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(ContactPoint value) {
      int ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_IndexOf(swigCPtr, ContactPoint.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(ContactPoint value) {
      int ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_LastIndexOf(swigCPtr, ContactPoint.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(ContactPoint value) {
      bool ret = agxCollideSWIGPINVOKE.ContactPointPtrVector_Remove(swigCPtr, ContactPoint.getCPtr(value));
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}
}
