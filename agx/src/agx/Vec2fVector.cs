using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {
public class Vec2fVector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<Vec2f>
 {
  private new HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object _syncRoot;

  public Vec2fVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2fVector obj) {
    // A null vector is passed to native calls as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    Vec2fVector rhsAsSwig = rhs as Vec2fVector;
    if (rhsAsSwig == (object)null)
      return base.Equals(rhs);
    // Equality goes by native address, so two wrappers around the same native vector are equal.
    return swigCPtr.Handle == rhsAsSwig.swigCPtr.Handle;
  }

  public static bool operator ==(Vec2fVector o1, Vec2fVector o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator !=(Vec2fVector o1, Vec2fVector o2) {
    return !(o1 == o2);
  }


   ~Vec2fVector() {
     Dispose(false);
   }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass())
    {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        // As in Uuid, ownership is cleared first so repeated disposal releases the native vector
        // once.
        swigCMemOwn = false;
        try {
          unreference();
        } catch (AccessViolationException)
        {
        }
      }
    }
    else
    {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        agxSWIGPINVOKE.delete_Vec2fVector(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
   }
  }

    public Vec2fVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      // Elements are appended one by one in the source collection's order; an element that is not
      // a Vec2f throws InvalidCastException.
      foreach (Vec2f element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(Array array, int index) {
      // Any array that is not a Vec2f[] makes this cast throw InvalidCastException.
      this.CopyTo((Vec2f[])array, index);
    }

    Object System.Collections.ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          // CompareExchange installs the lock object only if none is set yet, so racing first
          // readers all get the same instance.
          System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new Object(), null);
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

    public Vec2f this[int index] {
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
        // Capacity may not drop below Count; with 5 elements, setting 4 throws while 5 or more
        // reserves native space.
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
        // Operations take no lock; callers sharing the vector across threads can lock on SyncRoot.
        return false;
      }
    }

    public void CopyTo(Vec2f[] array)
    {
      // Copies every element, so the array must hold at least Count elements from its start.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Vec2f[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, Vec2f[] array, int arrayIndex, int count)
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
      // Both sides are range checked: with Count 4, index 2 and count 3 would need elements 2 to 4
      // and throws, as does a destination shorter than arrayIndex plus count.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Elements are read one native call at a time; Get moves the whole array in a single call.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<Vec2f> System.Collections.Generic.IEnumerable<Vec2f>.GetEnumerator() {
      return new Vec2fVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Vec2fVectorEnumerator(this);
    }

    /// <summary>
    /// foreach binds to this public method and gets the sealed enumerator type directly rather than
    /// the interface.
    /// </summary>
    public Vec2fVectorEnumerator GetEnumerator() {
      return new Vec2fVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Vec2fVectorEnumerator : System.Collections.IEnumerator
      , System.Collections.Generic.IEnumerator<Vec2f>
    {
      private Vec2fVector collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public Vec2fVectorEnumerator(Vec2fVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        // Count is captured once here; MoveNext and Reset compare against it to detect resizing.
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Vec2f Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Vec2f)currentObject;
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
        // With a captured size of 3, indices 0, 1 and 2 are visited and the fourth call returns
        // false; any change in Count also returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          // Current throws while the cached value is null, so it cannot be read after a failed
          // move.
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // State is cleared before the check, so even when Reset throws, the enumerator is back
        // before the first element.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
          // Dispose puts the enumerator back before the first element without checking Count,
          // unlike Reset.
          currentIndex = -1;
          currentObject = null;
      }
    }


  public void Clear() {
    agxSWIGPINVOKE.Vec2fVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Vec2f x) {
    agxSWIGPINVOKE.Vec2fVector_Add(swigCPtr, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.Vec2fVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.Vec2fVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.Vec2fVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec2fVector() : this(agxSWIGPINVOKE.new_Vec2fVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Copy constructor, create a copy from a native collection.
  ///
  /// \param other - the collection to copy.
  ///</summary>
  public Vec2fVector(Vec2fVector other) : this(agxSWIGPINVOKE.new_Vec2fVector__SWIG_1(Vec2fVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Create a collection holding capacity number of objects.
  ///
  /// \param capacity - Number of objects to put in the startup list.
  ///</summary>
  public Vec2fVector(int capacity) : this(agxSWIGPINVOKE.new_Vec2fVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Get the element at index, no bounds check.
  ///
  /// \param index - the index for the element to get.
  /// \return The element…
  ///</summary>
  private Vec2f getitemcopy(int index) {
    Vec2f ret = agxSWIGPINVOKE.Vec2fVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Vec2f getitem(int index) {
    Vec2f ret = agxSWIGPINVOKE.Vec2fVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Vec2f val) {
    agxSWIGPINVOKE.Vec2fVector_setitem(swigCPtr, index, val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Append the array to the end of the collection.
  ///
  /// \param values - an array of elements.
  ///</summary>
  public void AddRange(Vec2fVector values) {
    agxSWIGPINVOKE.Vec2fVector_AddRange(swigCPtr, Vec2fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Extract a number of elements in the collection.
  ///
  /// \param index - the index of the first element to start from.
  /// \param count - the number of elements to extract.
  /// \return The elements in an array.
  ///</summary>
  public Vec2fVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2fVector_GetRange(swigCPtr, index, count);
    // The returned vector owns the native object it wraps, so its Dispose releases it; a zero
    // pointer gives null.
    Vec2fVector ret = (cPtr == IntPtr.Zero) ? null : new Vec2fVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// Insert an element at the place after the last element has been inserted.
  /// The collection will be resized if neccessary.
  ///
  /// \param index - the index of the element. Must be in the range 0 and the number of elements in the collection.
  /// \param x - the element to insert.
  ///</summary>
  public void Insert(int index, Vec2f x) {
    agxSWIGPINVOKE.Vec2fVector_Insert(swigCPtr, index, x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Insert an element at the place after the last element has been inserted.
  /// The collection will be resized if neccessary.
  ///
  /// \param index - the index of the element. Must be in the range 0 and the number of elements in the collection.
  /// \param values - the elements to insert.
  ///</summary>
  public void InsertRange(int index, Vec2fVector values) {
    agxSWIGPINVOKE.Vec2fVector_InsertRange(swigCPtr, index, Vec2fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Remove an element in the collection.
  ///
  /// \param index - the index of the element that shall be removed.
  ///</summary>
  public void RemoveAt(int index) {
    agxSWIGPINVOKE.Vec2fVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Remove a number of elements in the collection.
  ///
  /// \param index - the index of the first element that shall be removed.
  /// \param count - the number o elements to remove.
  ///</summary>
  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.Vec2fVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Copy the value to a number of places in the collection.
  ///
  /// \param value - the element to copy/
  /// \param count - number of copies to make.
  /// \return A new collection.
  ///</summary>
  public static Vec2fVector Repeat(Vec2f value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.Vec2fVector_Repeat(value, count);
    // As with GetRange, the result owns its native vector and is null for a zero pointer.
    Vec2fVector ret = (cPtr == IntPtr.Zero) ? null : new Vec2fVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary>
  /// Reverse the order of all elements in the collection.
  ///</summary>
  public void Reverse() {
    agxSWIGPINVOKE.Vec2fVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Reverse the order of a number of elements in the collection.
  ///
  /// \param index - the first element to start with.
  /// \param count - the number of elements to reverse.
  ///</summary>
  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.Vec2fVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// Set a number of elements in the collection.
  ///
  /// \param index - index to the first element to set.
  /// \param values - the values to set.
  ///</summary>
  public void SetRange(int index, Vec2fVector values) {
    agxSWIGPINVOKE.Vec2fVector_SetRange(swigCPtr, index, Vec2fVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }


  ///<summary> 
  /// See if a dynamic array contains the specified element
  ///
  /// \param value
  /// \return True if the element was found
  ///</summary>
  public bool Contains(Vec2f value) {
    bool ret = agxSWIGPINVOKE.Vec2fVector_Contains(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// Searches for the specified Object and returns the index of the first occurrence within the array.
  ///
  /// \param value
  /// \return 
  ///</summary>
  public int IndexOf(Vec2f value) {
    int ret = agxSWIGPINVOKE.Vec2fVector_IndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// Returns the index of the last occurrence of a value in an array or within a portion of the array.
  ///
  /// \param value
  /// \return 
  ///</summary>
  public int LastIndexOf(Vec2f value) {
    int ret = agxSWIGPINVOKE.Vec2fVector_LastIndexOf(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// Removes the specified item in the array, returns true if the item was removed
  ///
  /// \param value
  /// \return 
  ///</summary>
  public bool Remove(Vec2f value) {
    bool ret = agxSWIGPINVOKE.Vec2fVector_Remove(swigCPtr, value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// set the collection from a native array
  ///
  /// \param vector_input_ptr - the input data
  /// \param count - the number of elements
  ///</summary>
  private bool SetVector(Vec2f[] vector_input_ptr, int count) {
    // count is the number of elements to take from the array; Set passes the array's full length.
    bool ret = agxSWIGPINVOKE.Vec2fVector_SetVector(swigCPtr, vector_input_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// copy the collection to a native array
  ///
  /// \return The native array
  ///</summary>
  private bool GetVector(Vec2f[] vector_output_ptr, int count) {
    // Returns false when the native side rejects the request; Get turns that into an
    // ArgumentException naming the array length and Count.
    bool ret = agxSWIGPINVOKE.Vec2fVector_GetVector(swigCPtr, vector_output_ptr, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  ///<summary> 
  /// Used to easily transfter managed data to native memory in a single call (instead of using a for loop to set each and every element)
  ///</summary>
  public void Set(Vec2f[] data) { if (!SetVector(data, data.Length)) throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count)); }


  ///<summary> 
  /// Used to easily transfter native memory into managed data in a single call (instead of using a for loop to get each and every element)
  ///</summary>
  public void Get(Vec2f[] data) { if (!GetVector(data, data.Length)) throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count)); }

}

}
