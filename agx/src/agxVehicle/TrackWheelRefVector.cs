/*
 * Wraps a native vector of TrackWheelRef values as a .NET list-like collection, sending every read
 * and change to agxVehicleSWIGPINVOKE through the handle in swigCPtr. After each native call the
 * wrapper checks SWIGPendingException and rethrows any error the native side recorded, so failures
 * surface at the call site. Reads through the indexer and the enumerator get non-owning element
 * wrappers, while CopyTo asks for owning ones. The ownership flag decides whether Dispose or the
 * finalizer releases the native vector, and after disposal the handle is zero.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/**
  Proxy of C++ TrackWheelRefVector class
*/
public class TrackWheelRefVector : agx.CSBase, IDisposable , ICollection , IEnumerable
 , System.Collections.Generic.IEnumerable<TrackWheelRef>
 {
  /// <summary>
  /// Native vector handle; Dispose replaces it with a zero handle, after which every call passes a
  /// zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native vector; wrappers made by GetRange and Repeat
  /// pass true and free the vector they receive.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, null until first requested.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether Dispose
  /// later releases it.
  /// </summary>
  public TrackWheelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
}

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing vector to native functions
  /// without checking first.
  /// </summary>
  public static HandleRef getCPtr(TrackWheelRefVector obj)
    {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
}

  /* Re-configures the SWIG pointer after a change in the underlying C#
     wrapper. This is used when returning pooled objects from pools. */
  protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
    swigCPtr = new HandleRef(this, cPtr);
}

  /// <summary>
  /// Hash follows the native address, matching Equals, so wrappers of the same native vector hash
  /// alike.
  /// </summary>
  public override int GetHashCode()
    {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native vector: two wrappers are equal when they hold the same
  /// pointer, whatever the contents. Anything that is not a TrackWheelRefVector falls back to
  /// base.Equals.
  /// </summary>
  public override bool Equals(object rhs)
    {
    TrackWheelRefVector o = rhs as TrackWheelRefVector;
    if ((object)o == null)
      return base.Equals(rhs);

    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(TrackWheelRefVector o1, TrackWheelRefVector o2) 
    {
	// The casts to object avoid recursing into this operator; a null left side equals only a null
	// right side.
	if ( (object)o1 == null ) {
		return (object)o2 == null;
	}
    return o1.Equals(o2);
  }

  public static bool operator !=(TrackWheelRefVector o1, TrackWheelRefVector o2) 
    {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~TrackWheelRefVector()
    {
    Dispose(false);
  }

  public void Dispose()
    {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock, releases the native vector at most once: swigCMemOwn is cleared before
  /// releasing, so a repeated Dispose or a later finalizer finds nothing to free. Referenced
  /// classes drop a reference; other classes delete the native vector.
  /// </summary>
  protected virtual void Dispose(bool disposing)
    {
    lock(this) {
      if( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
            return;
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxVehicleSWIGPINVOKE.delete_TrackWheelRefVector(swigCPtr);
      }
      // Zeroing the handle leaves a wrapper that no longer points at the released vector.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Builds an empty native vector via this(), then appends each element in order. An element of
  /// another type makes the foreach cast throw InvalidCastException partway, with earlier elements
  /// already added.
  /// </summary>
  public TrackWheelRefVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (TrackWheelRef element in c) {
      this.Add(element);
    }
  }

  void System.Collections.ICollection.CopyTo(System.Array array, int index)
    {
    // The cast throws InvalidCastException for an array of any other element type, before anything
    // is copied.
    CopyTo((TrackWheelRef[])array, index);
  }

  object System.Collections.ICollection.SyncRoot
    {
    get {
      if (_syncRoot == null) {
        // CompareExchange installs the new object only while the field is still null, so
        // concurrent first calls all return the same lock object.
        System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
      }
      return _syncRoot;
    }
  }

  public bool IsFixedSize
    {
    get {
      return false;
    }
  }

  public bool IsReadOnly
    {
    get {
      return false;
    }
  }

  public TrackWheelRef this[int index]
    {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting below Count throws. Because size() is unsigned, the comparison widens both sides, so
  /// any negative value throws too. Example: with Count 5, Capacity = 3 throws and Capacity = 10
  /// reserves room for 10.
  /// </summary>
  public int Capacity {
    get {
	  return (int)capacity();
    }
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(TrackWheelRef[] array) 
    {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(TrackWheelRef[] array, int arrayIndex) 
    {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before copying starts, so a failing call leaves array untouched.
  /// Example: Count 4, index 2, count 3 gives 2+3 = 5 &gt; 4 and throws ArgumentException.
  /// </summary>
  public void CopyTo(int index, TrackWheelRef[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  #region IEnumerable<TrackWheelRef> Members

  /// <summary>
  /// Returning through the interface boxes the struct enumerator; foreach on the concrete type
  /// binds to the public GetEnumerator and avoids the boxing.
  /// </summary>
  System.Collections.Generic.IEnumerator<TrackWheelRef> System.Collections.Generic.IEnumerable<TrackWheelRef>.GetEnumerator() 
    {
    return new TrackWheelRefVectorEnumerator(this);
  }

  #endregion

  #region IEnumerable Members

  IEnumerator IEnumerable.GetEnumerator() 
    {
    return new TrackWheelRefVectorEnumerator(this);
  }

  #endregion

  #region Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public TrackWheelRefVectorEnumerator GetEnumerator() 
    {
    return new TrackWheelRefVectorEnumerator(this);
  }

  /// <summary>
  /// Records Count at creation and stops as soon as the live Count differs, which is how size
  /// changes are detected. Being a struct, each copy advances independently.
  /// </summary>
  public struct TrackWheelRefVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<TrackWheelRef>
    {
    private TrackWheelRefVector collectionRef;
    private int currentIndex;
    private TrackWheelRef currentObject;
    private bool valid;
    private int currentSize;

    public TrackWheelRefVectorEnumerator(TrackWheelRefVector collection) 
      {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public TrackWheelRef Current {
      // Checks run in order: not started (index -1), past the recorded end, then invalidated by a
      // failed MoveNext.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (valid == false)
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

    /// <summary>
    /// Example: with a recorded size of 3, three calls read elements 0 to 2 and the fourth fails
    /// because 3 &lt; 3 is false. If an Add makes Count 4 mid-loop, the next call fails because 4
    /// differs from 3, and Current then throws "Collection modified."
    /// </summary>
    public bool MoveNext() 
      {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer gives a non-owning wrapper, so currentObject views the element held by the
        // native vector.
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking, so even when it throws for a changed size the enumerator is already
    /// back before the first element.
    /// </summary>
    public void Reset() 
      {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Only rewinds; the vector itself is not released.
    /// </summary>
    public void Dispose() 
      {
      currentIndex = -1;
      valid = false;
    }
  }

  #endregion

  public void Clear() {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_Clear(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null x is passed as a zero pointer through getCPtr.
  /// </summary>
  public void Add(TrackWheelRef x) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_Add(swigCPtr, TrackWheelRef.getCPtr(x));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native size is unsigned; Count and Capacity cast it to int.
  /// </summary>
  private uint size() {
    uint ret = agxVehicleSWIGPINVOKE.TrackWheelRefVector_size(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxVehicleSWIGPINVOKE.TrackWheelRefVector_capacity(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_reserve(swigCPtr, n);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector that this wrapper owns.
  /// </summary>
  public TrackWheelRefVector() : this(agxVehicleSWIGPINVOKE.new_TrackWheelRefVector__SWIG_0(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the new vector from other's native vector; a null other is passed as a zero pointer.
  /// </summary>
  public TrackWheelRefVector(TrackWheelRefVector other) : this(agxVehicleSWIGPINVOKE.new_TrackWheelRefVector__SWIG_1(TrackWheelRefVector.getCPtr(other)), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes to native code unchecked here; any native error comes back as the pending
  /// exception.
  /// </summary>
  public TrackWheelRefVector(int capacity) : this(agxVehicleSWIGPINVOKE.new_TrackWheelRefVector__SWIG_2(capacity), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper: the returned TrackWheelRef is responsible for its own native element.
  /// </summary>
  private TrackWheelRef getitemcopy(int index) {
    TrackWheelRef ret = new TrackWheelRef(agxVehicleSWIGPINVOKE.TrackWheelRefVector_getitemcopy(swigCPtr, index), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper: it views an element the vector still owns.
  /// </summary>
  private TrackWheelRef getitem(int index) {
    TrackWheelRef ret = new TrackWheelRef(agxVehicleSWIGPINVOKE.TrackWheelRefVector_getitem(swigCPtr, index), false);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, TrackWheelRef val) {
    // No index check happens on this side; native errors come back through the pending exception.
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_setitem(swigCPtr, index, TrackWheelRef.getCPtr(val));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(TrackWheelRefVector values) {
    // values is passed by pointer, and a null values becomes a zero pointer.
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_AddRange(swigCPtr, TrackWheelRefVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackWheelRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRefVector_GetRange(swigCPtr, index, count);
    // The result is wrapped with ownership, so this wrapper frees the returned native
    // vector.
    TrackWheelRefVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelRefVector(cPtr, true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, TrackWheelRef x) {
    // Position checks, if any, happen natively and surface through the pending exception.
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_Insert(swigCPtr, index, TrackWheelRef.getCPtr(x));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, TrackWheelRefVector values) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_InsertRange(swigCPtr, index, TrackWheelRefVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_RemoveAt(swigCPtr, index);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_RemoveRange(swigCPtr, index, count);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it builds a new vector without touching an existing one; value is passed by
  /// pointer.
  /// </summary>
  public static TrackWheelRefVector Repeat(TrackWheelRef value, int count) {
    IntPtr cPtr = agxVehicleSWIGPINVOKE.TrackWheelRefVector_Repeat(TrackWheelRef.getCPtr(value), count);
    // Same owning wrap as GetRange; a zero pointer yields null.
    TrackWheelRefVector ret = (cPtr == IntPtr.Zero) ? null : new TrackWheelRefVector(cPtr, true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, TrackWheelRefVector values) {
    // values is passed by pointer; a null values becomes a zero pointer.
    agxVehicleSWIGPINVOKE.TrackWheelRefVector_SetRange(swigCPtr, index, TrackWheelRefVector.getCPtr(values));
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
