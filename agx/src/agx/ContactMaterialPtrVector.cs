/*
 * Exposes a native vector of ContactMaterial pointers to .NET as an IList, forwarding every read
 * and write through agxSWIGPINVOKE calls on the wrapped handle. Each native call is followed by a
 * check for a pending exception, which is then rethrown in managed code. Element wrappers handed
 * out by the indexer and CopyTo are created without the ownership flag, while vectors from the
 * constructors, GetRange and Repeat own their native storage and free it in Dispose. The nested
 * enumerator records the element count when it is created and stops once the native size differs
 * from that count.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class ContactMaterialPtrVector : CSBase , global::System.IDisposable, System.Collections.ICollection, System.Collections.Generic.IList<agx.ContactMaterial> {
  /// <summary>
  /// Handle to the native vector; Dispose replaces it with a zero handle, after which it no longer
  /// points at the native vector.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose releases the native vector; it is cleared before release so that a second
  /// Dispose or the finalizer does not release it again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created by ICollection.SyncRoot and never replaced afterwards.
  /// </summary>
  private object _syncRoot;

  public ContactMaterialPtrVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls that take this vector as an argument
  /// receive a null pointer instead of failing in managed code.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ContactMaterialPtrVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces only the handle; swigCMemOwn keeps its value, so a caller must make sure ownership
  /// still matches the new pointer.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, which keeps it consistent with Equals: wrappers over the same
  /// native vector hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are distinct
  /// managed objects; anything else falls back to reference equality.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is ContactMaterialPtrVector) {
      ContactMaterialPtrVector arg = (ContactMaterialPtrVector)rhs;
      return (swigCPtr.Handle == arg.swigCPtr.Handle);
    }
    return base.Equals(rhs);
  }
  
  public static bool operator==(ContactMaterialPtrVector o1, ContactMaterialPtrVector o2) {
    // The casts to object avoid calling this operator again; two nulls compare equal, and one null
    // compares unequal.
    return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);

  }

  public static bool operator!=(ContactMaterialPtrVector o1, ContactMaterialPtrVector o2) {	
    return !(o1 == o2);
    
    
  }

  ~ContactMaterialPtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance so that an explicit Dispose and a finalizer cannot release
  /// the same pointer at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // When isReferencedClass() is false, an owned, non-null vector is deleted directly;
      // otherwise unreference() is called instead of delete.
      if(!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ContactMaterialPtrVector(swigCPtr);
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
        swigCMemOwn = false;
        try {
          unreference();
        } catch (global::System.AccessViolationException) {
        }
      }
      // Always reached, even for non-owned wrappers, so every later native call gets a zero
      // handle.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends one element at a time; the foreach cast throws
  /// InvalidCastException for any element that is not a ContactMaterial.
  /// </summary>
  public ContactMaterialPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new global::System.ArgumentNullException("c");
    foreach (agx.ContactMaterial element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException unless the array is a ContactMaterial[].
    this.CopyTo((agx.ContactMaterial[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      // CompareExchange installs the new object only if the field is still null, so concurrent
      // first callers all get the same lock object.
      if (this._syncRoot == null) System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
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

  public agx.ContactMaterial this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reads and grows the native reserved storage. Setting a value below Count throws; with Count 5,
  /// setting 3 throws, while setting 10 calls reserve(10). Any negative value is below Count and
  /// therefore always throws.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < (int)size())
        throw new global::System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(agx.ContactMaterial[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(agx.ContactMaterial[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates all arguments before copying anything, so a failed call leaves the target array
  /// unchanged. Example: with Count 4, index 2 and count 3 gives 5 &gt; 4 and throws; index 1 and
  /// count 3 copies elements 1, 2 and 3 into array[arrayIndex] onward.
  /// </summary>
  public void CopyTo(int index, agx.ContactMaterial[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new global::System.ArgumentNullException("array");
    if (index < 0)
      throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new global::System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new global::System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<agx.ContactMaterial> System.Collections.Generic.IEnumerable<agx.ContactMaterial>.GetEnumerator() {
    return new ContactMaterialPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ContactMaterialPtrVectorEnumerator(this);
  }

  public ContactMaterialPtrVectorEnumerator GetEnumerator() {
    return new ContactMaterialPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ContactMaterialPtrVectorEnumerator : System.Collections.IEnumerator, 
      System.Collections.Generic.IEnumerator<ContactMaterial>, 
      System.IDisposable 
  {
  /// <summary>
  /// The vector being walked; the enumerator holds no copy of its elements and reads each one
  /// through the indexer.
  /// </summary>
  private ContactMaterialPtrVector collectionRef;
  /// <summary>
  /// Is -1 before the first MoveNext and after Reset or Dispose.
  /// </summary>
  private int currentIndex;
  private ContactMaterial currentObject;
  /// <summary>
  /// Is true only after a successful MoveNext; any failed move clears it, so Current throws until
  /// Reset.
  /// </summary>
  private bool valid;
  /// <summary>
  /// Element count taken at construction; any later size change ends enumeration.
  /// </summary>
  private int currentSize;

    public ContactMaterialPtrVectorEnumerator(ContactMaterialPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ContactMaterial Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        // Checks run in this order, so an enumerator that has not started reports "not started"
        // before any modification is detected.
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (ContactMaterial)currentObject;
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
      // Moves only while a next index exists and the size still equals the recorded count.
      // Example: recorded 3, an element added so size is 4, and MoveNext returns false even though
      // index 1 exists.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Reads the element when the move happens, so Current returns this wrapper even if the
        // native slot changes later.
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
      // The index and flag are reset before the check, so the enumerator is already rewound when
      // this throws.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Only rewinds the position; it holds no native resource of its own.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    agxSWIGPINVOKE.ContactMaterialPtrVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ContactMaterial x) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_Add(swigCPtr, ContactMaterial.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.ContactMaterialPtrVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.ContactMaterialPtrVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public ContactMaterialPtrVector() : this(agxSWIGPINVOKE.new_ContactMaterialPtrVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's contents; a null other passes a zero handle to
  /// the native constructor.
  /// </summary>
  public ContactMaterialPtrVector(ContactMaterialPtrVector other) : this(agxSWIGPINVOKE.new_ContactMaterialPtrVector__SWIG_1(ContactMaterialPtrVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterialPtrVector(int capacity) : this(agxSWIGPINVOKE.new_ContactMaterialPtrVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private ContactMaterial getitemcopy(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialPtrVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null; otherwise the wrapper is created with the ownership flag false.
    ContactMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ContactMaterial getitem(int index) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialPtrVector_getitem(swigCPtr, index);
    // Same wrapping as getitemcopy: null for a zero pointer, and a wrapper whose ownership flag is
    // false.
    ContactMaterial ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactMaterial(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ContactMaterial val) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_setitem(swigCPtr, index, ContactMaterial.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ContactMaterialPtrVector values) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_AddRange(swigCPtr, ContactMaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ContactMaterialPtrVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialPtrVector_GetRange(swigCPtr, index, count);
    // The returned vector is created as owner, so its Dispose releases the native range it wraps.
    ContactMaterialPtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactMaterialPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ContactMaterial x) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_Insert(swigCPtr, index, ContactMaterial.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ContactMaterialPtrVector values) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_InsertRange(swigCPtr, index, ContactMaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ContactMaterialPtrVector Repeat(ContactMaterial value, int count) {
    global::System.IntPtr cPtr = agxSWIGPINVOKE.ContactMaterialPtrVector_Repeat(ContactMaterial.getCPtr(value), count);
    // The result owns its native vector, like GetRange.
    ContactMaterialPtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ContactMaterialPtrVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSWIGPINVOKE.ContactMaterialPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ContactMaterialPtrVector values) {
    agxSWIGPINVOKE.ContactMaterialPtrVector_SetRange(swigCPtr, index, ContactMaterialPtrVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ContactMaterial value) {
    bool ret = agxSWIGPINVOKE.ContactMaterialPtrVector_Contains(swigCPtr, ContactMaterial.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ContactMaterial value) {
    int ret = agxSWIGPINVOKE.ContactMaterialPtrVector_IndexOf(swigCPtr, ContactMaterial.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ContactMaterial value) {
    int ret = agxSWIGPINVOKE.ContactMaterialPtrVector_LastIndexOf(swigCPtr, ContactMaterial.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(ContactMaterial value) {
    bool ret = agxSWIGPINVOKE.ContactMaterialPtrVector_Remove(swigCPtr, ContactMaterial.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
