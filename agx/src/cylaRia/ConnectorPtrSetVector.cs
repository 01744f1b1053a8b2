/*
 * Wraps a native vector of Connector pointers as a mutable .NET list. Each public operation passes
 * the HandleRef in swigCPtr to a cylaRiaSWIGPINVOKE function, then rethrows any exception left in
 * SWIGPendingException. If the wrapper owns the native vector (swigCMemOwn), Dispose or the
 * finalizer releases it once, through unreference() or delete_ConnectorPtrSetVector, and then
 * zeroes the handle. Indexing, Count, CopyTo and the nested enumerator all read through that same
 * handle. The enumerator therefore sees native changes but only detects those that alter the
 * element count. Equality and hashing follow the native address, not the elements.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace cylaRia {

public class ConnectorPtrSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IList<Connector>, ICollection<Connector>, IEnumerable<Connector> {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a platform invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lazily created lock object handed out by ICollection.SyncRoot; null until first read.
  /// </summary>
  private object _syncRoot;
  /// <summary>
  /// Every public constructor below funnels into this one with cMemoryOwn true; callers passing
  /// false keep responsibility for the native vector.
  /// </summary>
  public ConnectorPtrSetVector(IntPtr cPtr, bool cMemoryOwn) : base (false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnectorPtrSetVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the native pointer without releasing the old one and without touching swigCMemOwn.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so it agrees with Equals: two wrappers around one native vector hash
  /// alike.
  /// </summary>
  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }

  public override bool Equals(object rhs)
  {
    // Separate wrappers holding the same native address compare equal; any other object falls back
    // to base equality.
    var ptr = rhs as ConnectorPtrSetVector;

    if (ptr != null)
      return swigCPtr.Handle == ptr.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(ConnectorPtrSetVector o1, ConnectorPtrSetVector o2)
  {
    // Casting to object avoids recursing into this operator; two nulls are equal, one null is not.
    if ((object) o1 == null)
      return (object) o2 == null;

    return o1.Equals(o2);
  }

  public static bool operator!=(ConnectorPtrSetVector o1, ConnectorPtrSetVector o2) {
    return !(o1 == o2);
  }

  ~ConnectorPtrSetVector() {
    // Reached only when Dispose() was never called, since Dispose() suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from releasing the same native vector
    // concurrently.
    lock(this) {
      // Reference-counted objects are released with unreference() instead of being deleted; an
      // AccessViolationException from it is caught, so the handle is still zeroed below.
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
          // Cleared before the delete call so the native vector is freed at most once.
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_ConnectorPtrSetVector(swigCPtr);
        }
      }
      // Zeroed even when this wrapper never owned the vector, so any later call passes a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() runs first, so an owned empty native vector exists before c is checked; elements are
  /// then appended with Add in enumeration order, and a non-Connector element makes the foreach
  /// cast throw InvalidCastException.
  /// </summary>
  public ConnectorPtrSetVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Connector element in c) {
      this.Add(element);
    }
  }

      void System.Collections.ICollection.CopyTo(System.Array array, int index) {
        // The cast demands a Connector[]; any other array type throws InvalidCastException before
        // copying starts.
        this.CopyTo((Connector[])array, index);
      }

      object System.Collections.ICollection.SyncRoot {
        get {
          if (this._syncRoot == null) {
            // Only the first CompareExchange stores its object, so threads racing on first access
            // all get the same lock.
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
    /// Each get builds a new Connector wrapper through getitem; set passes the value's native
    /// pointer to setitem. No index check happens on this side.
    /// </summary>
    public Connector this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Count {
      get {
        // The uint size is cast unchecked, so a size above int.MaxValue would come back negative.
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
    /// All bounds are checked before any write, so a failing call leaves array untouched; e.g.
    /// Count 5, index 3, count 3 gives 6 &gt; 5 and throws.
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
      // Elements come from getitemcopy, not the indexer's getitem.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<Connector> IEnumerable<Connector>.GetEnumerator() {
      return new ConnectorPtrSetVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ConnectorPtrSetVectorEnumerator(this);
    }

    /// <summary>
    /// Public struct-free overload lets foreach bind to the concrete enumerator type without going
    /// through the interfaces.
    /// </summary>
    public ConnectorPtrSetVectorEnumerator GetEnumerator() {
      return new ConnectorPtrSetVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ConnectorPtrSetVectorEnumerator : IEnumerator, IEnumerator<Connector>, IDisposable
    {
      private ConnectorPtrSetVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at creation; MoveNext stops as soon as the live count differs from it.
      /// </summary>
      private int currentSize;

      public ConnectorPtrSetVectorEnumerator(ConnectorPtrSetVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Connector Current {
        get {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Connector)currentObject;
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
        // With 3 elements, three calls succeed for indexes 0 to 2; the fourth finds 3 < 3 false,
        // returns false and clears currentObject.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // State is reset before the size check, so even when Reset throws the enumerator is back
        // at its start.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
          // Leaves collectionRef and currentSize in place, so MoveNext could start again from
          // index 0.
          currentIndex = -1;
          currentObject = null;
      }
    }

    public void Clear() {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Clear(swigCPtr);
      // Every native call is followed by this check, so errors raised natively surface as managed
      // exceptions right after the call.
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(Connector x) {
      // A null Connector is passed as a zero pointer.
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Add(swigCPtr, Connector.getCPtr(x));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_size(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_reserve(swigCPtr, n);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Allocates an empty native vector and owns it.
    /// </summary>
    public ConnectorPtrSetVector() : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrSetVector__SWIG_0(), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a separate native copy of other and owns it; a null other is passed as a zero
    /// pointer.
    /// </summary>
    public ConnectorPtrSetVector(ConnectorPtrSetVector other) : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrSetVector__SWIG_1(ConnectorPtrSetVector.getCPtr(other)), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned native vector from capacity; it does not set Count.
    /// </summary>
    public ConnectorPtrSetVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_ConnectorPtrSetVector__SWIG_2(capacity), true) {
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private Connector getitemcopy(int index) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_getitemcopy(swigCPtr, index);
      // A zero pointer becomes null; otherwise a fresh Connector is built with false as its second
      // argument.
      Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Connector getitem(int index) {
      IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_getitem(swigCPtr, index);
      Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Connector val) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_setitem(swigCPtr, index, Connector.getCPtr(val));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// arg0 is the position at which x is inserted.
    /// </summary>
    public void Insert(int arg0, Connector x) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Insert(swigCPtr, arg0, Connector.getCPtr(x));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_RemoveAt(swigCPtr, index);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Reverse__SWIG_0(swigCPtr);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites elements starting at index with the contents of values.
    /// </summary>
    public void SetRange(int index, ConnectorPtrSetVector values) {
      cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_SetRange(swigCPtr, index, ConnectorPtrSetVector.getCPtr(values));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(Connector value) {
      // The search is by the Connector's native pointer, so a null value searches for a zero
      // pointer.
      bool ret = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Contains(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int IndexOf(Connector value) {
      int ret = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_IndexOf(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(Connector value) {
      int ret = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_LastIndexOf(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(Connector value) {
      // Returns the native result directly; false means nothing was removed.
      bool ret = cylaRiaSWIGPINVOKE.ConnectorPtrSetVector_Remove(swigCPtr, Connector.getCPtr(value));
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

}

}
