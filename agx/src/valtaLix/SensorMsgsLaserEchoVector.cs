namespace valtaLix {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native vector of SensorMsgsLaserEcho; every operation goes through the native
/// side, and this object only holds the pointer and whether it owns it.
/// </summary>
public class SensorMsgsLaserEchoVector : agx.CSBase, IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<valtaLix.SensorMsgsLaserEcho>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper frees or unreferences the native vector on Dispose or
  /// finalization; when false, the native object must outlive this wrapper.
  /// </summary>
  public SensorMsgsLaserEchoVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SensorMsgsLaserEchoVector obj) {
    // A null wrapper maps to a zero handle, so passing null to native calls sends a null pointer
    // rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    // Hash and equality follow the native address, so two wrappers over the same native vector
    // compare equal and hash alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(Object rhs) {
    SensorMsgsLaserEchoVector other = rhs as SensorMsgsLaserEchoVector;
    // Non-vector or null arguments fall back to reference equality from the base class.
    if (other == null)
			return base.Equals(rhs);
    return this.swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(SensorMsgsLaserEchoVector o1, SensorMsgsLaserEchoVector o2) {
    // Checks for null with ReferenceEquals because using == here would recurse back into this
    // operator.
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(SensorMsgsLaserEchoVector o1, SensorMsgsLaserEchoVector o2) {
    return !(o1 == o2);
  }

  ~SensorMsgsLaserEchoVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same native object
    // twice.
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          // Ownership is cleared before release, so a second Dispose call finds nothing to free.
          swigCMemOwn = false;
          try {
            // Reference-counted native objects are released by dropping a reference, not deleted,
            // since other holders may still use them.
            unreference();
          } catch (AccessViolationException) {}
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          valtaLixSWIGPINVOKE.delete_SensorMsgsLaserEchoVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Create new vector with contents from a .NET IEnumerable.
    /// </summary>
    /// <param name="c">IEnumerable source</param>
    public SensorMsgsLaserEchoVector(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      // Each element is cast, so a non-SensorMsgsLaserEcho item throws InvalidCastException after
      // the earlier items have already been added.
      foreach (object elem in c) {
        this.Add((SensorMsgsLaserEcho)elem);
      }
    }

    /// <summary>
    /// Create new vector with contents from a .NET IEnumerable.
    /// </summary>
    /// <param name="c">IEnumerable source</param>
    public SensorMsgsLaserEchoVector(System.Collections.Generic.IEnumerable<SensorMsgsLaserEcho> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (SensorMsgsLaserEcho elem in c) {
        this.Add(elem);
      }
    }

    /// <summary>
    /// Return a value that indicates whether the SensorMsgsLaserEchoVector has a fixed size.
    /// </summary>
    public bool IsFixedSize {
      get {
        return false;
      }
    }

    /// <summary>
    /// Return a value that indicates whether the SensorMsgsLaserEchoVector is read-only.
    /// </summary>
    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Gets or sets the element at the specified index.
    /// </summary>
    public SensorMsgsLaserEcho this[int index] {
      get {
        // Returns a non-owning wrapper that points into the vector's storage; it becomes invalid
        // once the vector is resized, cleared or disposed.
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The total number of elements the internal data structure can hold without resizing.
    /// </summary>
    public int Capacity { 
      get {
        return (int)capacity();
      } 
      set {
        // Capacity cannot drop below Count; for example, with 5 elements, setting 3 throws while
        // setting 8 reserves room for 8.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    /// <summary>
    /// The number of elements contained in the SensorMsgsLaserEchoVector.
    /// </summary>
    public int Count {
      get {
        return (int)size();
      }
    }

    /// <summary>
    /// Return a value that indicates whether access to the SensorMsgsLaserEchoVector is synchronized (thread-safe).
    /// </summary>
    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Copies the entire SensorMsgsLaserEchoVector to an existing one-dimensional array.
    /// </summary>
    /// <param name="array">The one-dimensional array to copy to.</param>
    public void CopyTo(SensorMsgsLaserEcho[] array)
    {
      // Copies all elements starting at array index 0, so the array must hold at least Count
      // slots.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SensorMsgsLaserEcho[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies a range of elements from the SensorMsgsLaserEchoVector to an existing one-dimensional array.
    /// </summary>
    /// <param name="array">The one-dimensional array to copy to.</param>
    /// <param name="index">The zero-based index in the source at which copying begins.</param>
    /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
    /// <param name="count">The number of elements to copy.</param>
    public void CopyTo(int index, SensorMsgsLaserEcho[] array, int arrayIndex, int count)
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
      // Bounds are checked before anything is copied, so a request that is too large leaves the
      // target array untouched; with Count 4, index 2 and count 3 gives 5 > 4, which throws.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Creates a new array with a copy of the vector's contents.
    /// </summary>
    /// <returns>An array of SensorMsgsLaserEcho elements holding a copy of the vector's contents..</returns>
    public SensorMsgsLaserEcho[] ToArray() {
      SensorMsgsLaserEcho[] array = new SensorMsgsLaserEcho[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<SensorMsgsLaserEcho> System.Collections.Generic.IEnumerable<valtaLix.SensorMsgsLaserEcho>.GetEnumerator() {
      // Both interface enumerators return the same snapshot-checked enumerator as the public
      // GetEnumerator.
      return new SensorMsgsLaserEchoVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SensorMsgsLaserEchoVectorEnumerator(this);
    }

    /// <summary>
    /// Gets the enumerator for the vector.
    /// The enumerator returned by this method is the same as returned by this.AsEnumerable().GetEnumerator() (the default implementation for any IEnumerable).
    /// </summary>
    /// <returns>Enumerator over the elements in the vector.</returns>
  public SensorMsgsLaserEchoVectorEnumerator GetEnumerator() {
    return new SensorMsgsLaserEchoVectorEnumerator(this);
  }

  public void Clear() {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Clear(swigCPtr);
    // Native errors are stored as pending exceptions and rethrown here; every native call below
    // follows this same pattern.
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(SensorMsgsLaserEcho x) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Add(swigCPtr, SensorMsgsLaserEcho.getCPtr(x));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_size(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_capacity(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_reserve(swigCPtr, n);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorMsgsLaserEchoVector() : this(valtaLixSWIGPINVOKE.new_SensorMsgsLaserEchoVector__SWIG_0(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorMsgsLaserEchoVector(SensorMsgsLaserEchoVector other) : this(valtaLixSWIGPINVOKE.new_SensorMsgsLaserEchoVector__SWIG_1(SensorMsgsLaserEchoVector.getCPtr(other)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorMsgsLaserEchoVector(int capacity) : this(valtaLixSWIGPINVOKE.new_SensorMsgsLaserEchoVector__SWIG_2(capacity), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private SensorMsgsLaserEcho getitemcopy(int index) {
    // The native copy is owned by the returned wrapper and is freed when that wrapper is disposed.
    SensorMsgsLaserEcho ret = new SensorMsgsLaserEcho(valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_getitemcopy(swigCPtr, index), true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SensorMsgsLaserEcho getitem(int index) {
    SensorMsgsLaserEcho ret = new SensorMsgsLaserEcho(valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_getitem(swigCPtr, index), false);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SensorMsgsLaserEcho val) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_setitem(swigCPtr, index, SensorMsgsLaserEcho.getCPtr(val));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SensorMsgsLaserEchoVector values) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_AddRange(swigCPtr, SensorMsgsLaserEchoVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public SensorMsgsLaserEchoVector GetRange(int index, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_GetRange(swigCPtr, index, count);
    // A zero pointer from the native side becomes null rather than a wrapper around address zero.
    SensorMsgsLaserEchoVector ret = (cPtr == IntPtr.Zero) ? null : new SensorMsgsLaserEchoVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SensorMsgsLaserEcho x) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Insert(swigCPtr, index, SensorMsgsLaserEcho.getCPtr(x));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SensorMsgsLaserEchoVector values) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_InsertRange(swigCPtr, index, SensorMsgsLaserEchoVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_RemoveAt(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_RemoveRange(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SensorMsgsLaserEchoVector Repeat(SensorMsgsLaserEcho value, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Repeat(SensorMsgsLaserEcho.getCPtr(value), count);
    SensorMsgsLaserEchoVector ret = (cPtr == IntPtr.Zero) ? null : new SensorMsgsLaserEchoVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Reverse__SWIG_0(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SensorMsgsLaserEchoVector values) {
    valtaLixSWIGPINVOKE.SensorMsgsLaserEchoVector_SetRange(swigCPtr, index, SensorMsgsLaserEchoVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Custom enumerator for the vector. Gets instantiated by the GetEnumerator method.
    /// </summary>
    public sealed class SensorMsgsLaserEchoVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<valtaLix.SensorMsgsLaserEcho>
 {
      /// <summary>
      /// Iterates by index and detects modification only by a change in Count; a replacement made
      /// with setitem that keeps the size the same goes unnoticed.
      /// </summary>
      private SensorMsgsLaserEchoVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      /// <summary>
      /// Construct the enumerator from a vector reference.
      /// </summary>
      /// <param name="collection">Vector to enumerate.</param>
      public SensorMsgsLaserEchoVectorEnumerator(SensorMsgsLaserEchoVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // The size is captured once here, and MoveNext stops early if the live Count later differs
        // from it.
        currentSize = collectionRef.Count;
      }

      /// <summary>
      /// Gets the current element from the enumeration.
      /// </summary>
      public SensorMsgsLaserEcho Current {
        get {
	        if (currentIndex == -1)
		        throw new InvalidOperationException("Enumeration not started.");
	        if (currentIndex > currentSize - 1) 
		        throw new InvalidOperationException("Enumeration finished.");
	        // A null currentObject after a valid index means MoveNext failed because the size
	        // changed.
	        if (currentObject == null)
		        throw new InvalidOperationException("Collection modified.");
          return (SensorMsgsLaserEcho)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Move to the next position of the enumerator.
      /// </summary>
      /// <returns>True if the new position is valid.</returns>
      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advancing requires both a next index inside the current size and an unchanged size; for
        // example, with a captured size of 3, an Add that raises Count to 4 ends the loop.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
	        currentIndex++;
	        // Holds a view element, not a copy, so it reflects any later in-place changes to that
	        // slot.
	        currentObject = collectionRef[currentIndex];
        } else {
	        currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Reset the enumerator to its initial position.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is reset first, and only then does a size change raise an error, so the
        // enumerator is left at its start either way.
        if (collectionRef.Count != currentSize) {
	        throw new InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Disposal method (resets the enumerator state).
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }
}
}
