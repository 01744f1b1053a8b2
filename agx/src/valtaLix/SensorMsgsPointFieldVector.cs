/*
 * Wraps a native vector of SensorMsgsPointField elements behind a .NET list-like API. Each
 * operation passes the HandleRef in swigCPtr to a valtaLixSWIGPINVOKE entry point, then rethrows
 * any exception the native side left pending. The swigCMemOwn flag decides whether Dispose or the
 * finalizer releases the native vector. The collection constructors first build an empty owned
 * vector and then append items one by one. The indexer and the enumerator return wrappers that do
 * not own their native element, while CopyTo and ToArray use getitemcopy and return owning copies.
 */
namespace valtaLix {

using System;
using System.Runtime.InteropServices;

public class SensorMsgsPointFieldVector : agx.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<SensorMsgsPointField>
 {
  /// <summary>
  /// Native vector address, with this wrapper as the HandleRef owner so the GC keeps the wrapper
  /// alive during each P/Invoke call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for releasing the native vector. Dispose clears it
  /// before releasing, so the release runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  public SensorMsgsPointFieldVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
  /// method throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SensorMsgsPointFieldVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Swaps the wrapped address without changing swigCMemOwn and without releasing whatever the old
  /// address pointed to.
  /// </summary>
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }




/// <summary>
/// Hashes the native address to stay consistent with Equals, so two wrappers over one vector hash
/// alike. After Dispose the handle is zero, so the hash value changes.
/// </summary>
public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
}

/// <summary>
/// Identity is the native address, so two distinct wrappers over the same pointer are equal.
/// Casting null selects this class's operator ==, whose null branch uses ReferenceEquals and does
/// not call back into Equals. A non-vector rhs falls back to base.Equals.
/// </summary>
public override bool Equals(object rhs) {
    SensorMsgsPointFieldVector pp = rhs as SensorMsgsPointFieldVector;
    if (pp == (SensorMsgsPointFieldVector)null) {
        return base.Equals(rhs);
    }
    return (swigCPtr.Handle == pp.swigCPtr.Handle);
}

/// <summary>
/// Two null operands are equal, and null on the left against non-null on the right is unequal.
/// Every other case goes to Equals and so compares native addresses.
/// </summary>
public static bool operator ==(SensorMsgsPointFieldVector o1, SensorMsgsPointFieldVector o2) {
    if (ReferenceEquals(o1,null)) {
        return ReferenceEquals(o2,null);
    }
    return o1.Equals(o2);
}

public static bool operator !=(SensorMsgsPointFieldVector o1, SensorMsgsPointFieldVector o2) {
    return !(o1 == o2);
}

  /// <summary>
  /// Runs on the finalizer thread with disposing false. Dispose(bool) never branches on that flag,
  /// so the finalizer performs the same release as an explicit Dispose.
  /// </summary>
  ~SensorMsgsPointFieldVector() {
    Dispose(false);
  }

  /// <summary>
  /// Releases now and suppresses finalization, so the GC does not enter Dispose(bool) again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so an explicit Dispose and the finalizer cannot both see swigCMemOwn as
  /// true. If isReferencedClass() is true, unreference is called and any AccessViolationException
  /// from it is swallowed; otherwise the native vector is deleted. In both branches the handle is
  /// zeroed, even when the wrapper never owned the memory.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { unreference(); } catch(System.AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsPointFieldVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }




    /// <summary>
    /// Chains to the parameterless constructor for an owned empty vector, then appends items in
    /// enumeration order. Each item is cast to SensorMsgsPointField, so an item of another type
    /// throws InvalidCastException.
    /// </summary>
    public SensorMsgsPointFieldVector(System.Collections.IEnumerable c)
      : this() {
        if (c == null)
          throw new System.ArgumentNullException("c");
        foreach (SensorMsgsPointField element in c) {
          this.Add(element);
        }
      }

    /// <summary>
    /// Same as the non-generic overload, except that items need no cast. For example, a list of
    /// three fields yields a vector whose Count is 3, in the same order.
    /// </summary>
    public SensorMsgsPointFieldVector(System.Collections.Generic.IEnumerable<SensorMsgsPointField> c)
      : this() {
        if (c == null)
          throw new System.ArgumentNullException("c");
        foreach (SensorMsgsPointField element in c) {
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
    /// The getter returns a non-owning wrapper, so edits through it act on the element stored in
    /// the vector. No index check happens here; an out-of-range index is reported through the
    /// pending-exception check in getitem or setitem.
    /// </summary>
    public SensorMsgsPointField this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Setting a value below Count throws before reserve is called. The int and uint comparison is
    /// done as long, so -1 &lt; 3 also throws. Example: with Count 3, setting Capacity to 10 calls
    /// reserve(10).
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

    public void CopyTo(SensorMsgsPointField[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SensorMsgsPointField[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is validated before anything is copied, so a failed check leaves the array
    /// untouched. Example: with Count 5, index 2 and count 3, elements 2 to 4 are copied. With
    /// index 3 and count 3 it throws, because 6 &gt; 5. Elements come from getitemcopy, so the
    /// array holds owning copies separate from the vector.
    /// </summary>
    public void CopyTo(int index, SensorMsgsPointField[] array, int arrayIndex, int count)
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

    /// <summary>
    /// Allocates exactly Count slots and fills them with owning copies through CopyTo. An empty
    /// vector yields an empty array.
    /// </summary>
    public SensorMsgsPointField[] ToArray() {
      SensorMsgsPointField[] array = new SensorMsgsPointField[this.Count];
      this.CopyTo(array);
      return array;
    }

    global::System.Collections.Generic.IEnumerator<SensorMsgsPointField> global::System.Collections.Generic.IEnumerable<SensorMsgsPointField>.GetEnumerator() {
      return new SensorMsgsPointFieldVectorEnumerator(this);
    }

    global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new SensorMsgsPointFieldVectorEnumerator(this);
    }

    /// <summary>
    /// The public overload is the one foreach binds to when the static type is this class. Both
    /// interface versions return the same nested enumerator.
    /// </summary>
    public SensorMsgsPointFieldVectorEnumerator GetEnumerator() {
      return new SensorMsgsPointFieldVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class SensorMsgsPointFieldVectorEnumerator : System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<SensorMsgsPointField> {
      private SensorMsgsPointFieldVector collectionRef;
      /// <summary>
      /// Holds -1 before the first MoveNext and after Reset or Dispose. A failed MoveNext leaves it
      /// unchanged.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element from the last successful MoveNext, or null when none is current. Current
      /// reports a null value here as a modified collection.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction. Any later mismatch with Count stops MoveNext and makes
      /// Reset throw.
      /// </summary>
      private int currentSize;

      public SensorMsgsPointFieldVectorEnumerator(SensorMsgsPointFieldVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SensorMsgsPointField Current {
        // The checks run in order: not started, then past the captured end, then no current
        // element.
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (SensorMsgsPointField)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object global::System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only when another element exists and Count still equals the captured size.
      /// Example: with a captured size of 3 at index 2, the test 3 &lt; 3 fails and returns false.
      /// If an element was added so that Count is 4, it returns false at once. The element is
      /// fetched through the indexer, so it is a non-owning wrapper.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds before checking the size, so the enumerator is back in the not-started state even
      /// when this throws. currentSize is never refreshed, so after a size change, Reset keeps
      /// throwing.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears only the position; the vector is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

    /// <summary>
    /// Every native call in this class follows the same pattern: call the entry point, then rethrow
    /// anything recorded in SWIGPendingException, so native errors surface as .NET exceptions right
    /// after the call.
    /// </summary>
    private uint size() {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_size(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_capacity(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Called only from the Capacity setter, which has already rejected values below Count.
    /// </summary>
    private void reserve(uint n) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_reserve(swigCPtr, n);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Clear(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null x becomes a zero handle through getCPtr; the native Add then decides what happens.
    /// </summary>
    public void Add(SensorMsgsPointField x) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Add(swigCPtr, SensorMsgsPointField.getCPtr(x));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates and owns an empty native vector. Both collection constructors chain here.
    /// </summary>
    public SensorMsgsPointFieldVector() : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointFieldVector__SWIG_0(), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native vector from other's handle. A null other is passed as a zero
    /// handle.
    /// </summary>
    public SensorMsgsPointFieldVector(SensorMsgsPointFieldVector other) : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointFieldVector__SWIG_1(SensorMsgsPointFieldVector.getCPtr(other)), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SensorMsgsPointFieldVector(int capacity) : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointFieldVector__SWIG_2(capacity), true) {
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the result with ownership, so each call yields a separate object that releases its own
    /// native memory when disposed. CopyTo relies on this.
    /// </summary>
    private SensorMsgsPointField getitemcopy(int index) {
      SensorMsgsPointField ret = new SensorMsgsPointField(valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_getitemcopy(swigCPtr, index), true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the result with cMemoryOwn false, so disposing it never releases the element, which
    /// stays with the vector. Used by the indexer and the enumerator.
    /// </summary>
    private SensorMsgsPointField getitem(int index) {
      SensorMsgsPointField ret = new SensorMsgsPointField(valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_getitem(swigCPtr, index), false);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, SensorMsgsPointField val) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_setitem(swigCPtr, index, SensorMsgsPointField.getCPtr(val));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(SensorMsgsPointFieldVector values) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_AddRange(swigCPtr, SensorMsgsPointFieldVector.getCPtr(values));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owned vector, or null when the native call returns a zero pointer.
    /// </summary>
    public SensorMsgsPointFieldVector GetRange(int index, int count) {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_GetRange(swigCPtr, index, count);
      SensorMsgsPointFieldVector ret = (cPtr == IntPtr.Zero) ? null : new SensorMsgsPointFieldVector(cPtr, true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, SensorMsgsPointField x) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Insert(swigCPtr, index, SensorMsgsPointField.getCPtr(x));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, SensorMsgsPointFieldVector values) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_InsertRange(swigCPtr, index, SensorMsgsPointFieldVector.getCPtr(values));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_RemoveAt(swigCPtr, index);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_RemoveRange(swigCPtr, index, count);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static: returns a new owned vector built from value's handle and count, or null when the
    /// native call returns a zero pointer.
    /// </summary>
    public static SensorMsgsPointFieldVector Repeat(SensorMsgsPointField value, int count) {
      IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Repeat(SensorMsgsPointField.getCPtr(value), count);
      SensorMsgsPointFieldVector ret = (cPtr == IntPtr.Zero) ? null : new SensorMsgsPointFieldVector(cPtr, true);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Reverse__SWIG_0(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites elements starting at index with the elements of values. A null values is passed
    /// as a zero handle.
    /// </summary>
    public void SetRange(int index, SensorMsgsPointFieldVector values) {
      valtaLixSWIGPINVOKE.SensorMsgsPointFieldVector_SetRange(swigCPtr, index, SensorMsgsPointFieldVector.getCPtr(values));
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
