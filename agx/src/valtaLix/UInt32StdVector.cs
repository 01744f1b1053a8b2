/*
 * Wraps a native vector of 64-bit unsigned integers behind a pointer handle and exposes it as
 * IList<uint>, passing each element operation on to valtaLixSWIGPINVOKE. Each wrapper method calls
 * the native entry with swigCPtr, then checks SWIGPendingException and rethrows anything the
 * native side recorded. Ownership is held in swigCMemOwn. The parameterless, copy, capacity,
 * GetRange and Repeat paths create owning wrappers, and Dispose or the finalizer releases an owned
 * pointer once and then zeroes the handle. The nested enumerator reads items through the indexer
 * and stops as soon as the count differs from the one it captured at creation.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class UInt32StdVector : agx.CSBase, IList<uint>, System.IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper reachable for the length of each
  /// native call; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// the release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only when this wrapper should free it,
  /// as GetRange and Repeat do for the vectors the native side returns.
  /// </summary>
  public UInt32StdVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing, so AddRange(null) or the copy constructor with
  /// null hands the native side a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(UInt32StdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the wrapped pointer in place without releasing the old one or changing swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Hashes the native address so it agrees with Equals: two wrappers over one pointer hash alike.
  /// </summary>
  public override int GetHashCode() {
	return swigCPtr.Handle.GetHashCode();
  }
  
  /// <summary>
  /// Identity is the native address, not the contents: two vectors holding the same numbers in
  /// separate native storage are unequal. Non-vector arguments fall back to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    UInt32StdVector r = rhs as UInt32StdVector;
    if (r != null)
      return swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  /// <summary>
  /// Checks null by reference first, so comparing with null never calls Equals on a null operand;
  /// two nulls compare equal.
  /// </summary>
  static public bool operator ==(UInt32StdVector o1, UInt32StdVector o2) {
    if (ReferenceEquals(o1, null))
    return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  static public bool operator !=(UInt32StdVector o1, UInt32StdVector o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// Finalizer path, which releases an owned native vector if Dispose was never called.
  /// </summary>
  ~UInt32StdVector() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after releasing, so the finalizer does not run the release path again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so a concurrent Dispose and finalizer cannot both see
  /// ownership set. Objects that report isReferencedClass go to unreference and others are deleted.
  /// In both cases ownership is cleared first. The handle is zeroed even when it is not owned, so
  /// later native calls receive a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation raised while unreferencing is swallowed, so Dispose does not throw
          // at this point.
          try {
            this.unreference();
          } catch (System.AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_UInt32StdVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

        /// <summary>
        /// Starts from a fresh owned vector and appends each element in enumeration order. Each
        /// element is unboxed to uint, so an element of another type, such as a boxed int, throws
        /// InvalidCastException partway through.
        /// </summary>
        public UInt32StdVector(System.Collections.IEnumerable c) : this() {
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (uint element in c) {
            this.Add(element);
          }
        }

        /// <summary>
        /// Typed form: one native Add per element, so {4, 7} becomes a vector with Count 2 and 4 at
        /// index 0.
        /// </summary>
        public UInt32StdVector(System.Collections.Generic.IEnumerable<uint> c) : this() {
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (uint element in c) {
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
    /// Reads and writes go straight to getitem and setitem with no managed bounds check; an
    /// out-of-range index surfaces only as the pending exception those calls rethrow.
    /// </summary>
    public uint this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The getter casts the native unsigned capacity to int. The setter compares the int with the
    /// unsigned size in a widened signed type, so -1 counts as below any size and throws before the
    /// cast to uint. With Count 4, setting 10 reserves room for 10.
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
    /// Casts the native unsigned size to int; CopyTo, ToArray and the enumerator all depend on this
    /// count.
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

    /// <summary>
    /// Copies the whole vector to the start of array, which must hold at least Count items.
    /// </summary>
    public void CopyTo(uint[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(uint[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before copying anything, so a failed call leaves array untouched.
    /// With Count 5, index 3 and count 3, the sum is 6 &gt; 5 and it throws. With index 2, array
    /// length 4, arrayIndex 1 and count 3, items 2..4 land in slots 1..3, each fetched by its own
    /// getitemcopy call.
    /// </summary>
    public void CopyTo(int index, uint[] array, int arrayIndex, int count)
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
    /// Snapshot into a managed array sized from Count; later changes to the vector do not reach it.
    /// </summary>
    public uint[] ToArray() {
      uint[] array = new uint[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<uint> System.Collections.Generic.IEnumerable<uint>.GetEnumerator()
    {
      return new UInt32StdVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new UInt32StdVectorEnumerator(this);
    }

    /// <summary>
    /// The public typed overload lets foreach bind to the nested enumerator without going through
    /// the interfaces; each call starts a new enumeration at index -1.
    /// </summary>
    public UInt32StdVectorEnumerator GetEnumerator() {
      return new UInt32StdVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class UInt32StdVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<uint>{
      /// <summary>
      /// The vector being enumerated, read through its indexer on each MoveNext.
      /// </summary>
      private UInt32StdVector collectionRef;
      /// <summary>
      /// Position of the current item: -1 before the first MoveNext and after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Boxed copy of the current item; null whenever no item is current, which Current reports as
      /// an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction; any later difference makes MoveNext return false and Reset
      /// throw.
      /// </summary>
      private int currentSize;

      public UInt32StdVectorEnumerator(UInt32StdVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public uint Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
      return (uint)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is below the live count and the live count still equals
      /// the captured one. Example: captured 3, an Add makes it 4, so the next call returns false
      /// and clears currentObject, and Current then throws.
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
      /// Rewinds before checking the count, so after a size change it throws but still leaves the
      /// position at -1.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears position and item; the vector itself stays owned by its wrapper.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

  /// <summary>
  /// Every wrapper method from here on follows the same pattern: call the native entry with the
  /// handle, then rethrow any recorded exception before a result is used.
  /// </summary>
  public void Clear() {
    valtaLixSWIGPINVOKE.UInt32StdVector_Clear(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(uint x) {
    valtaLixSWIGPINVOKE.UInt32StdVector_Add(swigCPtr, x);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private because Count exposes it as int; the native size is unsigned.
  /// </summary>
  private uint size() {
    uint ret = valtaLixSWIGPINVOKE.UInt32StdVector_size(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = valtaLixSWIGPINVOKE.UInt32StdVector_capacity(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached only through the Capacity setter, which has already rejected values below the current
  /// size.
  /// </summary>
  private void reserve(uint n) {
    valtaLixSWIGPINVOKE.UInt32StdVector_reserve(swigCPtr, n);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new empty native vector and takes ownership of it.
  /// </summary>
  public UInt32StdVector() : this(valtaLixSWIGPINVOKE.new_UInt32StdVector__SWIG_0(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owning wrapper from the native result for other's handle; a null other is passed
  /// as a zero handle.
  /// </summary>
  public UInt32StdVector(UInt32StdVector other) : this(valtaLixSWIGPINVOKE.new_UInt32StdVector__SWIG_1(UInt32StdVector.getCPtr(other)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int goes to the native constructor unchanged; no managed check rejects a negative value.
  /// </summary>
  public UInt32StdVector(int capacity) : this(valtaLixSWIGPINVOKE.new_UInt32StdVector__SWIG_2(capacity), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CopyTo reads through this, while the indexer uses getitem; both return the item by value.
  /// </summary>
  private uint getitemcopy(int index) {
    uint ret = valtaLixSWIGPINVOKE.UInt32StdVector_getitemcopy(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = valtaLixSWIGPINVOKE.UInt32StdVector_getitem(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, uint val) {
    valtaLixSWIGPINVOKE.UInt32StdVector_setitem(swigCPtr, index, val);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UInt32StdVector values) {
    valtaLixSWIGPINVOKE.UInt32StdVector_AddRange(swigCPtr, UInt32StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps a non-zero native result as an owning vector and turns a zero result into null. The
  /// wrapper exists before the exception check, so on an error it is dropped and later released by
  /// its finalizer.
  /// </summary>
  public UInt32StdVector GetRange(int index, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.UInt32StdVector_GetRange(swigCPtr, index, count);
    UInt32StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt32StdVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is passed unchecked; range errors come back only as the pending exception.
  /// </summary>
  public void Insert(int index, uint x) {
    valtaLixSWIGPINVOKE.UInt32StdVector_Insert(swigCPtr, index, x);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, so a null values reaches native code as a zero pointer.
  /// </summary>
  public void InsertRange(int index, UInt32StdVector values) {
    valtaLixSWIGPINVOKE.UInt32StdVector_InsertRange(swigCPtr, index, UInt32StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    valtaLixSWIGPINVOKE.UInt32StdVector_RemoveAt(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    valtaLixSWIGPINVOKE.UInt32StdVector_RemoveRange(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory; a zero native result yields null, otherwise the returned vector owns its
  /// native storage.
  /// </summary>
  public static UInt32StdVector Repeat(uint value, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.UInt32StdVector_Repeat(value, count);
    UInt32StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt32StdVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    valtaLixSWIGPINVOKE.UInt32StdVector_Reverse__SWIG_0(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Range overload: index and count reach native code without managed validation.
  /// </summary>
  public void Reverse(int index, int count) {
    valtaLixSWIGPINVOKE.UInt32StdVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes index and values' handle unchecked; a null values becomes a zero pointer.
  /// </summary>
  public void SetRange(int index, UInt32StdVector values) {
    valtaLixSWIGPINVOKE.UInt32StdVector_SetRange(swigCPtr, index, UInt32StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Search by value runs natively, and the result is returned unchanged once the exception check
  /// passes.
  /// </summary>
  public bool Contains(uint value) {
    bool ret = valtaLixSWIGPINVOKE.UInt32StdVector_Contains(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(uint value) {
    int ret = valtaLixSWIGPINVOKE.UInt32StdVector_IndexOf(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(uint value) {
    int ret = valtaLixSWIGPINVOKE.UInt32StdVector_LastIndexOf(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool comes straight from the native call after the exception check.
  /// </summary>
  public bool Remove(uint value) {
    bool ret = valtaLixSWIGPINVOKE.UInt32StdVector_Remove(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
