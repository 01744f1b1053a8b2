/*
 * Wraps a native vector of 64-bit unsigned integers behind a pointer handle and exposes it as
 * IList<ulong>, passing each element operation on to valtaLixSWIGPINVOKE. Each wrapper method
 * calls the native entry with swigCPtr, then checks SWIGPendingException and rethrows anything
 * recorded. Ownership is held in swigCMemOwn. Wrappers from the parameterless, copy, capacity,
 * GetRange and Repeat paths own their pointer. Dispose or the finalizer releases an owned pointer
 * once and zeroes the handle. The nested enumerator reads through the indexer and stops when the
 * count drifts from the value it captured.
 */
using System;
using System.Runtime.InteropServices;

namespace valtaLix {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class UInt64StdVector : agx.CSBase, IList<ulong>, System.IDisposable {
  /// <summary>
  /// HandleRef around the native pointer keeps this wrapper reachable during each native call; it
  /// is a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper frees the native vector; it is cleared before the release so a
  /// second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer as is; cMemoryOwn true hands release duty to this wrapper, as GetRange
  /// and Repeat do.
  /// </summary>
  public UInt64StdVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so null arguments reach native code as a zero pointer
  /// rather than throwing here.
  /// </summary>
  public static HandleRef getCPtr(UInt64StdVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the pointer without releasing the previous one or touching ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  /// <summary>
  /// Derived from the native address, matching Equals.
  /// </summary>
  public override int GetHashCode() {
	return swigCPtr.Handle.GetHashCode();
  }
  
  /// <summary>
  /// Equal only when both wrap the same native address; equal contents in distinct native vectors
  /// compare unequal. Other argument types defer to the base comparison.
  /// </summary>
  public override bool Equals(object rhs) {
    UInt64StdVector r = rhs as UInt64StdVector;
    if (r != null)
      return swigCPtr.Handle == r.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  /// <summary>
  /// A reference null check first avoids calling Equals on a null left operand; null == null is
  /// true.
  /// </summary>
  static public bool operator ==(UInt64StdVector o1, UInt64StdVector o2) {
    if (ReferenceEquals(o1, null))
    return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  
  static public bool operator !=(UInt64StdVector o1, UInt64StdVector o2) {
    return !(o1 == o2);
  }


  /// <summary>
  /// Releases an owned native vector when Dispose was skipped.
  /// </summary>
  ~UInt64StdVector() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed after the release so it is not attempted again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked on the wrapper so the finalizer and an explicit Dispose cannot both release. Objects
  /// that report isReferencedClass are unreferenced, others are deleted, and ownership is cleared
  /// before either call. The handle is always zeroed afterwards.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An access violation from unreference is caught and ignored, so disposal continues to
          // zero the handle.
          try {
            this.unreference();
          } catch (System.AccessViolationException)
          {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
            valtaLixSWIGPINVOKE.delete_UInt64StdVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

        /// <summary>
        /// Fills a fresh owned vector in enumeration order. Each element is unboxed to ulong, so a
        /// boxed uint or int element throws InvalidCastException partway through.
        /// </summary>
        public UInt64StdVector(System.Collections.IEnumerable c) : this() {
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (ulong element in c) {
            this.Add(element);
          }
        }

        /// <summary>
        /// One native Add per element, e.g. {9, 2} gives Count 2 with 2 at index 1.
        /// </summary>
        public UInt64StdVector(System.Collections.Generic.IEnumerable<ulong> c) : this() {
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (ulong element in c) {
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
    /// No managed bounds check: getitem and setitem receive the index directly, and any range error
    /// comes back as the pending exception.
    /// </summary>
    public ulong this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Size and capacity stay unsigned 32-bit natively even though the items are 64-bit. The setter
    /// rejects values below the size in a widened signed comparison, so a negative value throws
    /// before the cast to uint reaches reserve.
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
    /// Unsigned native size cast to int; CopyTo and the enumerator depend on it.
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
    /// Copies everything to the start of array, which must hold at least Count items.
    /// </summary>
    public void CopyTo(ulong[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ulong[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before any copy, so a rejected call writes nothing. With Count 4, index 1 and
    /// count 4, the sum is 5 &gt; 4 and it throws. With index 0, count 2 and arrayIndex 3 into a
    /// length-5 array, items 0..1 land in slots 3..4, each fetched by its own getitemcopy call.
    /// </summary>
    public void CopyTo(int index, ulong[] array, int arrayIndex, int count)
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
    /// Managed snapshot sized from Count at the time of the call.
    /// </summary>
    public ulong[] ToArray() {
      ulong[] array = new ulong[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<ulong> System.Collections.Generic.IEnumerable<ulong>.GetEnumerator()
    {
      return new UInt64StdVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return new UInt64StdVectorEnumerator(this);
    }

    /// <summary>
    /// Typed GetEnumerator used by foreach; each call returns an enumerator positioned before the
    /// first item.
    /// </summary>
    public UInt64StdVectorEnumerator GetEnumerator() {
      return new UInt64StdVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class UInt64StdVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ulong>{
      /// <summary>
      /// Vector under enumeration, read through its indexer.
      /// </summary>
      private UInt64StdVector collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and after Reset or Dispose, otherwise the index of the
      /// current item.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Boxed current item, null when none is current, which Current treats as an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count at construction; a change in the live count ends enumeration and makes Reset throw.
      /// </summary>
      private int currentSize;

      public UInt64StdVectorEnumerator(UInt64StdVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ulong Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
      return (ulong)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Steps forward only if another index exists and the size is unchanged. If 2 items were
      /// captured and one is removed, the next call returns false and clears currentObject.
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
      /// Position is reset before the count check, so an exception here still leaves the enumerator
      /// at -1.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Clears the enumerator's own state only; the vector is untouched.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }
    }

  /// <summary>
  /// From here on each method forwards to native code with the handle and rethrows any recorded
  /// exception before using the result.
  /// </summary>
  public void Clear() {
    valtaLixSWIGPINVOKE.UInt64StdVector_Clear(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ulong x) {
    valtaLixSWIGPINVOKE.UInt64StdVector_Add(swigCPtr, x);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns uint even for 64-bit items; Count converts it to int.
  /// </summary>
  private uint size() {
    uint ret = valtaLixSWIGPINVOKE.UInt64StdVector_size(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = valtaLixSWIGPINVOKE.UInt64StdVector_capacity(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called only from the Capacity setter, after it has rejected values below the current size.
  /// </summary>
  private void reserve(uint n) {
    valtaLixSWIGPINVOKE.UInt64StdVector_reserve(swigCPtr, n);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector owned by this wrapper.
  /// </summary>
  public UInt64StdVector() : this(valtaLixSWIGPINVOKE.new_UInt64StdVector__SWIG_0(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning wrapper from the native result for other's handle; a null other arrives as a
  /// zero handle.
  /// </summary>
  public UInt64StdVector(UInt64StdVector other) : this(valtaLixSWIGPINVOKE.new_UInt64StdVector__SWIG_1(UInt64StdVector.getCPtr(other)), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity int is forwarded with no managed check on its sign.
  /// </summary>
  public UInt64StdVector(int capacity) : this(valtaLixSWIGPINVOKE.new_UInt64StdVector__SWIG_2(capacity), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// CopyTo reads through this, while the indexer uses getitem; both return the value.
  /// </summary>
  private ulong getitemcopy(int index) {
    ulong ret = valtaLixSWIGPINVOKE.UInt64StdVector_getitemcopy(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ulong getitem(int index) {
    ulong ret = valtaLixSWIGPINVOKE.UInt64StdVector_getitem(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ulong val) {
    valtaLixSWIGPINVOKE.UInt64StdVector_setitem(swigCPtr, index, val);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(UInt64StdVector values) {
    valtaLixSWIGPINVOKE.UInt64StdVector_AddRange(swigCPtr, UInt64StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native result becomes null, otherwise the result becomes an owning wrapper. That
  /// wrapper is built before the exception check, so on an error it is left to its finalizer.
  /// </summary>
  public UInt64StdVector GetRange(int index, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.UInt64StdVector_GetRange(swigCPtr, index, count);
    UInt64StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt64StdVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index forwarded unchecked; range errors surface via the pending exception.
  /// </summary>
  public void Insert(int index, ulong x) {
    valtaLixSWIGPINVOKE.UInt64StdVector_Insert(swigCPtr, index, x);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values travels as a handle, so null reaches native code as a zero pointer.
  /// </summary>
  public void InsertRange(int index, UInt64StdVector values) {
    valtaLixSWIGPINVOKE.UInt64StdVector_InsertRange(swigCPtr, index, UInt64StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    valtaLixSWIGPINVOKE.UInt64StdVector_RemoveAt(swigCPtr, index);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    valtaLixSWIGPINVOKE.UInt64StdVector_RemoveRange(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory returning an owning vector, or null when the native side returns a zero
  /// pointer.
  /// </summary>
  public static UInt64StdVector Repeat(ulong value, int count) {
    IntPtr cPtr = valtaLixSWIGPINVOKE.UInt64StdVector_Repeat(value, count);
    UInt64StdVector ret = (cPtr == IntPtr.Zero) ? null : new UInt64StdVector(cPtr, true);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    valtaLixSWIGPINVOKE.UInt64StdVector_Reverse__SWIG_0(swigCPtr);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// index and count are not validated in managed code.
  /// </summary>
  public void Reverse(int index, int count) {
    valtaLixSWIGPINVOKE.UInt64StdVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index and values' handle are forwarded as they are; a null values becomes a zero pointer.
  /// </summary>
  public void SetRange(int index, UInt64StdVector values) {
    valtaLixSWIGPINVOKE.UInt64StdVector_SetRange(swigCPtr, index, UInt64StdVector.getCPtr(values));
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value search runs natively, and its result is returned unchanged after the exception check.
  /// </summary>
  public bool Contains(ulong value) {
    bool ret = valtaLixSWIGPINVOKE.UInt64StdVector_Contains(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(ulong value) {
    int ret = valtaLixSWIGPINVOKE.UInt64StdVector_IndexOf(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(ulong value) {
    int ret = valtaLixSWIGPINVOKE.UInt64StdVector_LastIndexOf(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool after the exception check.
  /// </summary>
  public bool Remove(ulong value) {
    bool ret = valtaLixSWIGPINVOKE.UInt64StdVector_Remove(swigCPtr, value);
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
