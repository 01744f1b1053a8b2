/*
 * Presents a native vector of ConnectionRef elements as a managed list. The wrapper holds only the
 * native pointer in swigCPtr and forwards every operation through cylaRiaSWIGPINVOKE. After each
 * native call it checks SWIGPendingException and rethrows any exception recorded on the native
 * side. The swigCMemOwn flag tracks ownership: wrappers from the public constructors, GetRange and
 * Repeat own their vector and release it on Dispose or finalization, while a wrapper made from a
 * raw pointer with cMemoryOwn false never frees it. Equality and hashing compare native addresses,
 * and enumeration uses a struct enumerator that stops once Count changes.
 */
using System;
using System.Collections;                    
using System.Runtime.InteropServices;

namespace cylaRia {

public class ConnectionRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.Generic.IEnumerable<ConnectionRef>
 {
  /// <summary>
  /// Native address of the vector; Dispose resets it to zero, so any later call passes a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created on first read of ICollection.SyncRoot.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing pointer as is; cMemoryOwn decides whether Dispose will free the native
  /// vector.
  /// </summary>
  public ConnectionRefVector(IntPtr cPtr, bool cMemoryOwn) : base (false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is what native calls receive for a null
  /// ConnectionRefVector argument such as AddRange(null).
  /// </summary>
  public static HandleRef getCPtr(ConnectionRefVector obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the pointer without releasing the old one or changing swigCMemOwn, so the caller handles
  /// the previous pointer's ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr); 
  }

  /// <summary>
  /// Hashes the native address, matching Equals; every disposed wrapper hashes the same zero
  /// handle.
  /// </summary>
  public override int GetHashCode()
  {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers over the same native vector are equal; arguments of other types fall back to the
  /// base class comparison.
  /// </summary>
  public override bool Equals(object rhs) 
  {
    ConnectionRefVector rhsValue = rhs as ConnectionRefVector;
    if (rhsValue == null)
        return base.Equals(rhs);
    return swigCPtr.Handle == rhsValue.swigCPtr.Handle;
  }

  /// <summary>
  /// The casts to object keep the null checks from recursing into this operator; null equals only
  /// null.
  /// </summary>
  public static bool operator ==(ConnectionRefVector o1, ConnectionRefVector o2)
  {
    if (((object)o1) == null)
      return ((object)o2) == null;
    else
      return o1.Equals(o2);
  }

  public static bool operator !=(ConnectionRefVector o1, ConnectionRefVector o2)
  {
    return !(o1 == o2);
  }

  /// <summary>
  /// Dispose(bool) ignores its flag, so the finalizer releases the vector the same way as Dispose.
  /// </summary>
  ~ConnectionRefVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so concurrent Dispose calls cannot release the same pointer twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // For referenced classes ownership is given up through unreference instead of deletion, and
      // an AccessViolationException from it is swallowed.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {}
        }
      } else {
        // Only an owned, non-zero pointer is deleted; the flag is cleared first so a repeat call
        // skips this.
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConnectionRefVector(swigCPtr);
        }
      }
      // Zeroed even for non-owning wrappers, so the stale address is never passed to native code
      // again.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() creates the empty native vector before the null check. The foreach cast throws
  /// InvalidCastException for any element that is not a ConnectionRef.
  /// </summary>
  public ConnectionRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ConnectionRef element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// The cast throws InvalidCastException unless array is a ConnectionRef[].
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index)
  {
    CopyTo((ConnectionRef[])array, index);
  }

  Object System.Collections.ICollection.SyncRoot
  {
    get {
      if (_syncRoot == null) {
        // CompareExchange makes racing threads all return the same lock object.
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

  /// <summary>
  /// The getter returns a non-owning wrapper over the element in place. It is meaningful only while
  /// the vector still holds that element, unlike the owning copies made by CopyTo.
  /// </summary>
  public ConnectionRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Can only grow: with Count 5, setting 3 throws, and setting 10 reserves room for 10.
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

  public void CopyTo(ConnectionRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ConnectionRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Example: Count 4, index 2, count 3 gives 2+3 = 5 &gt; 4, so it throws. Each stored element is
  /// an owning copy from getitemcopy and is unaffected by later changes to the vector.
  /// </summary>
  public void CopyTo(int index, ConnectionRef[] array, int arrayIndex, int count)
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

  System.Collections.Generic.IEnumerator<ConnectionRef> System.Collections.Generic.IEnumerable<ConnectionRef>.GetEnumerator() {
    return new ConnectionRefVectorEnumerator(this);
  }

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ConnectionRefVectorEnumerator(this);
  }

  /// <summary>
  /// Returns the struct directly so foreach on this type avoids boxing the enumerator.
  /// </summary>
  public ConnectionRefVectorEnumerator GetEnumerator() {
    return new ConnectionRefVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct ConnectionRefVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ConnectionRef>, IDisposable {
    private ConnectionRefVector collectionRef;
    private int currentIndex;
    private ConnectionRef currentObject;
    private bool valid;
    /// <summary>
    /// Count taken when the enumerator is created; MoveNext and Reset compare against it to detect
    /// size changes.
    /// </summary>
    private int currentSize;

    public ConnectionRefVectorEnumerator(ConnectionRefVector collection)  {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ConnectionRef Current  {
      get  {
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
    Object System.Collections.IEnumerator.Current  {
      get  {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the current Count and Count still equals
    /// currentSize. With a snapshot of 3, adding an element makes MoveNext return false instead of
    /// throwing, and Current then reports the collection as modified.
    /// </summary>
    public bool MoveNext()  {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Uses the indexer, so currentObject is a non-owning view into the vector.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else  {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first, then throws if the size changed, leaving the enumerator rewound either way.
    /// </summary>
    public void Reset()  {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only invalidates the position; the enumerator holds no native resource.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range checks and failures happen natively and surface through the pending-exception check, as
  /// with the other mutators below.
  /// </summary>
  public void Add(ConnectionRef x) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_Add(swigCPtr, ConnectionRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native counts are unsigned; Count and Capacity cast them to int.
  /// </summary>
  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.ConnectionRefVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.ConnectionRefVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns a new empty native vector.
  /// </summary>
  public ConnectionRefVector() : this(cylaRiaSWIGPINVOKE.new_ConnectionRefVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a separate vector from other, and this wrapper owns it.
  /// </summary>
  public ConnectionRefVector(ConnectionRefVector other) : this(cylaRiaSWIGPINVOKE.new_ConnectionRefVector__SWIG_1(ConnectionRefVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owns a new native vector created with the given capacity argument.
  /// </summary>
  public ConnectionRefVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_ConnectionRefVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper over a native copy; disposing it frees only the copy.
  /// </summary>
  private ConnectionRef getitemcopy(int index) {
    ConnectionRef ret = new ConnectionRef(cylaRiaSWIGPINVOKE.ConnectionRefVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper; disposing it leaves the element in the vector.
  /// </summary>
  private ConnectionRef getitem(int index) {
    ConnectionRef ret = new ConnectionRef(cylaRiaSWIGPINVOKE.ConnectionRefVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ConnectionRef val) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_setitem(swigCPtr, index, ConnectionRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Appends the elements of values on the native side.
  /// </summary>
  public void AddRange(ConnectionRefVector values) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_AddRange(swigCPtr, ConnectionRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new, separately owned vector holding count elements starting at index.
  /// </summary>
  public ConnectionRefVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectionRefVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with cMemoryOwn true, so Dispose on it deletes the native
    // range; a zero pointer becomes null.
    ConnectionRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectionRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ConnectionRef x) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_Insert(swigCPtr, index, ConnectionRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ConnectionRefVector values) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_InsertRange(swigCPtr, index, ConnectionRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes count elements starting at index.
  /// </summary>
  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned vector of count elements from value.
  /// </summary>
  public static ConnectionRefVector Repeat(ConnectionRef value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectionRefVector_Repeat(ConnectionRef.getCPtr(value), count);
    // Same ownership rule as GetRange: the returned vector is wrapped with ownership and a zero
    // pointer yields null.
    ConnectionRefVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectionRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reverses only the count elements starting at index.
  /// </summary>
  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overwrites elements starting at index with those of values.
  /// </summary>
  public void SetRange(int index, ConnectionRefVector values) {
    cylaRiaSWIGPINVOKE.ConnectionRefVector_SetRange(swigCPtr, index, ConnectionRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
