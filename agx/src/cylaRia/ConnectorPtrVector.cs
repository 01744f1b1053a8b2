/*
 * Wraps a native vector of Connector pointers as a resizable .NET list with range operations and
 * capacity control. Each member passes the HandleRef in swigCPtr to a cylaRiaSWIGPINVOKE function
 * and then rethrows any exception recorded in SWIGPendingException. Ownership is tracked in
 * swigCMemOwn: Dispose or the finalizer releases an owned vector once, by unreference() or
 * delete_ConnectorPtrVector, and then zeroes the handle. GetRange and Repeat return new owning
 * wrappers. The struct enumerator reads live through the indexer and stops once the element count
 * differs from its snapshot.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace cylaRia {

public class ConnectorPtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<Connector>, ICollection<Connector>, IEnumerable<Connector> {
  /// <summary>
  /// HandleRef ties the native address to this wrapper, keeping the wrapper alive for the duration
  /// of each platform invoke call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set while this wrapper is responsible for freeing the native vector; reset before release so
  /// repeated disposal is a no-op.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot, created on first access.
  /// </summary>
  private object _syncRoot;
  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, Dispose only zeroes the handle and
  /// never frees the vector.
  /// </summary>
  public ConnectorPtrVector(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectorPtrVector obj) {
    // Null becomes a zero handle, which lets methods such as AddRange and the copy constructor
    // pass a null argument on to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the pointer changes; the previous native vector is neither released nor reassigned
  /// ownership.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived from the native address, matching Equals so wrappers of one vector land in the same
  /// hash bucket.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }

  public override bool Equals(object rhs)
  {
    // Equal when both wrappers point at the same native vector; element contents are never
    // compared.
    var ptr = rhs as ConnectorPtrVector;

    if (ptr != null)
      return swigCPtr.Handle == ptr.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(ConnectorPtrVector o1, ConnectorPtrVector o2)
  {
    // The object casts stop this operator from calling itself; null equals only null.
    if ((object) o1 == null)
      return (object) o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(ConnectorPtrVector o1, ConnectorPtrVector o2) {
    return !(o1 == o2);
  }

  ~ConnectorPtrVector() {
    // Finalizer path, skipped after an explicit Dispose() because of GC.SuppressFinalize.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking this prevents Dispose and the finalizer from releasing the native vector twice at
    // once.
    lock(this) {
      // Reference-counted natives are given up through unreference(); an AccessViolationException
      // from that call is swallowed so the handle is cleared anyway.
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          // Ownership is dropped before deletion so no later path frees the same vector.
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConnectorPtrVector(swigCPtr);
        }
      }
      // Happens for owned and borrowed vectors alike; later calls send a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The chained this() allocates the owned native vector before the null check; each element of c
  /// is cast to Connector and appended with Add.
  /// </summary>
  public ConnectorPtrVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Connector element in c) {
      this.Add(element);
    }
  }

      void System.Collections.ICollection.CopyTo(System.Array array, int index) {
        // Only a Connector[] is accepted; other arrays fail the cast with InvalidCastException.
        this.CopyTo((Connector[])array, index);
      }

      object System.Collections.ICollection.SyncRoot {
        get {
          if (this._syncRoot == null) {
            // CompareExchange stores only if the field is still null, so concurrent first readers
            // share one object.
            System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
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

    /// <summary>
    /// Reads wrap the native element in a new Connector via getitem; writes hand the value's
    /// pointer to setitem, with no index checking in this code.
    /// </summary>
    public Connector this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Getter reports the native capacity; setter refuses anything below the current size, e.g.
    /// size 4 with value 2 throws, value 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // int and uint are compared as long here, so a negative value is below any size and throws
        // instead of wrapping into a huge reserve.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        // Unchecked uint-to-int cast; a size beyond int.MaxValue would read as negative.
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(Connector[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Connector[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates everything before copying, so on failure the array is unchanged; e.g. array length
    /// 4, arrayIndex 2, count 3 gives 5 &gt; 4 and throws.
    /// </summary>
    public void CopyTo(int index, Connector[] array, int arrayIndex, int count)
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
      // Copies read through getitemcopy, unlike the indexer, which uses getitem.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<Connector> IEnumerable<Connector>.GetEnumerator() {
      return new ConnectorPtrVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ConnectorPtrVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the struct directly lets foreach over a ConnectorPtrVector avoid boxing; the two
    /// interface versions box it.
    /// </summary>
    public ConnectorPtrVectorEnumerator GetEnumerator() {
      return new ConnectorPtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct ConnectorPtrVectorEnumerator : IEnumerator, IEnumerator<Connector>, IDisposable
    {
      private ConnectorPtrVector collectionRef;
      private int currentIndex;
      private Connector currentObject;
      /// <summary>
      /// Tracks whether currentObject is usable, so a null element can still be returned from
      /// Current.
      /// </summary>
      private bool valid;
      /// <summary>
      /// Element count at creation, compared with the live Count on each MoveNext.
      /// </summary>
      private int currentSize;

      public ConnectorPtrVectorEnumerator(ConnectorPtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Connector Current {
        get {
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
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Example with 2 elements: calls move to indexes 0 and 1; the third finds 2 < 2 false and
        // returns false with valid cleared. A size change at any point also yields false.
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

      public void Reset() {
        // Position is cleared before the count check, so a throwing Reset still leaves the
        // enumerator at its start.
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
          // collectionRef and currentSize are kept, so MoveNext can be called again afterwards.
          currentIndex = -1;
          valid = false;
      }
    }

    public void Clear() {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_Clear(swigCPtr);
      // Same pattern as every native call here: an error raised natively is rethrown as a managed
      // exception immediately after the call returns.
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(Connector x) {
      // A null x reaches native code as a zero pointer.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_Add(swigCPtr, Connector.getCPtr(x));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_size(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_capacity(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_reserve(swigCPtr, n);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native vector owned by this wrapper.
    /// </summary>
    public ConnectorPtrVector() : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrVector__SWIG_0(), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Makes an owned native copy of other; a null other is passed as a zero pointer.
    /// </summary>
    public ConnectorPtrVector(ConnectorPtrVector other) : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrVector__SWIG_1(ConnectorPtrVector.getCPtr(other)), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native vector from capacity; Count does not depend on it.
    /// </summary>
    public ConnectorPtrVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrVector__SWIG_2(capacity), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private Connector getitemcopy(int index) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrVector_getitemcopy(swigCPtr, index);
      // A zero pointer yields null; otherwise a new Connector is built with false as its second
      // argument.
      Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Connector getitem(int index) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrVector_getitem(swigCPtr, index);
      Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Connector val) {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_setitem(swigCPtr, index, Connector.getCPtr(val));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(ConnectorPtrVector values) {
      // Appends the contents of values at the end of this vector; values itself is only read.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_AddRange(swigCPtr, ConnectorPtrVector.getCPtr(values));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned wrapper is created with ownership true, so Dispose frees the native
    /// vector behind it; a zero pointer yields null.
    /// </summary>
    public ConnectorPtrVector GetRange(int index, int count) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrVector_GetRange(swigCPtr, index, count);
      // The wrapper is built before the pending-exception check, so when an error is pending this
      // result is discarded and the exception is thrown.
      ConnectorPtrVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorPtrVector(cPtr, true);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Connector x) {
      // Inserts x at index, moving later elements up by one.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_Insert(swigCPtr, index, Connector.getCPtr(x));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ConnectorPtrVector values) {
      // Inserts every element of values starting at index.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_InsertRange(swigCPtr, index, ConnectorPtrVector.getCPtr(values));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_RemoveAt(swigCPtr, index);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      // Removes count elements starting at index in one native call.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_RemoveRange(swigCPtr, index, count);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Like GetRange, the result owns its native vector, so Dispose releases it.
    /// </summary>
    public static ConnectorPtrVector Repeat(Connector value, int count) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrVector_Repeat(Connector.getCPtr(value), count);
      // A zero pointer from the native call is returned as null rather than an empty vector.
      ConnectorPtrVector ret = (cPtr == IntPtr.Zero) ? null : new ConnectorPtrVector(cPtr, true);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_Reverse__SWIG_0(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, ConnectorPtrVector values) {
      // Overwrites existing elements starting at index with the contents of values.
      cylaRiaSWIGPINVOKE.ConnectorPtrVector_SetRange(swigCPtr, index, ConnectorPtrVector.getCPtr(values));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(Connector value) {
      // Matches by the Connector's native pointer; a null value is passed as a zero pointer.
      bool ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_Contains(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(Connector value) {
      // Returns whatever index the native search reports, including its value for no match.
      int ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_IndexOf(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(Connector value) {
      int ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_LastIndexOf(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(Connector value) {
      // Result comes straight from native code; false means no element was removed.
      bool ret = cylaRiaSWIGPINVOKE.ConnectorPtrVector_Remove(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
