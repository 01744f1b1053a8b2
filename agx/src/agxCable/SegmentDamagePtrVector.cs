/*
 * Presents a native vector of SegmentDamage pointers as a .NET IList<SegmentDamage>. Every
 * mutation, lookup and size query is forwarded to an agxCableSWIGPINVOKE entry point keyed by this
 * vector's handle. Elements read back are wrapped as non-owning SegmentDamage objects, so
 * disposing one of them never releases the native element. Count and Capacity come from native
 * unsigned values cast to int. Enumeration uses a nested enumerator that snapshots the count and
 * stops once it changes. GetRange and Repeat return new vectors that own their native storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxCable {
public class SegmentDamagePtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.Generic.IList<SegmentDamage>, System.Collections.Generic.ICollection<SegmentDamage> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must release the native vector; cleared before release so it
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object for ICollection.SyncRoot; stays null until first requested.
  /// </summary>
  private object _syncRoot;

  public SegmentDamagePtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SegmentDamagePtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }


  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    SegmentDamagePtrVector o = rhs as SegmentDamagePtrVector;
    if (System.Object.ReferenceEquals(o, null)) {
      return base.Equals(rhs);    
    }
    return (swigCPtr.Handle == o.swigCPtr.Handle);
  }

  public static bool operator ==(SegmentDamagePtrVector o1, SegmentDamagePtrVector o2) {
    if (System.Object.ReferenceEquals(o1, null)) {
      return System.Object.ReferenceEquals(o2, null);
    }
    return o1.Equals(o2);
  }

  public static bool operator !=(SegmentDamagePtrVector o1, SegmentDamagePtrVector o2) {
    return !(o1 == o2);
  }
  ~SegmentDamagePtrVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
    if (isReferencedClass()) {
      if (swigCMemOwn && ((swigCPtr.Handle != IntPtr.Zero))) {
        swigCMemOwn = false;
          try {
                unreference();
            }
          catch (AccessViolationException) {}
        }
    } else {
      if (swigCMemOwn && ((swigCPtr.Handle != IntPtr.Zero))) {
        swigCMemOwn = false;
        agxCableSWIGPINVOKE.delete_SegmentDamagePtrVector(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Adds each element in the collection's order; foreach casts every item to SegmentDamage, so
    /// an item of another type throws InvalidCastException after the earlier items were already
    /// added.
    /// </summary>
    public SegmentDamagePtrVector( System.Collections.ICollection c ) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (SegmentDamage element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // The array is cast to SegmentDamage[]; an array of another element type throws
      // InvalidCastException before anything is copied.
      CopyTo((SegmentDamage[])array, index);
    }

    object System.Collections.ICollection.SyncRoot
    {
      get
      {
        // CompareExchange installs only the first object created when threads race; every caller
        // then returns that same object.
        if (this._syncRoot == null)
          System.Threading.Interlocked.CompareExchange( ref this._syncRoot, new object(), null);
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
    /// Reads go through getitem, which yields a non-owning wrapper, or null when the native pointer
    /// is zero; no index check happens here before the native call.
    /// </summary>
    public SegmentDamage this[int index]  {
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
        // Shrinking below the element count is rejected; with 5 items, setting 3 throws while
        // setting 8 reserves room for 8.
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

    public void CopyTo(SegmentDamage[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(SegmentDamage[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are validated before copying, so a failing call leaves the array untouched;
    /// with Count 4, index 1 and count 3 pass since 1+3 equals 4, while count 4 throws since 1+4
    /// exceeds 4.
    /// </summary>
    public void CopyTo(int index, SegmentDamage[] array, int arrayIndex, int count) {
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
      // Items come from getitemcopy, each wrapped without ownership.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<SegmentDamage> System.Collections.Generic.IEnumerable<SegmentDamage>.GetEnumerator() {
      return new SegmentDamagePtrVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new SegmentDamagePtrVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the concrete enumerator type lets foreach use it directly instead of through the
    /// interface.
    /// </summary>
    public SegmentDamagePtrVectorEnumerator GetEnumerator() {
      return new SegmentDamagePtrVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class SegmentDamagePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<SegmentDamage>, System.IDisposable {
      /// <summary>
      /// Starts before the first element and records Count, which every MoveNext compares against.
      /// </summary>
      public SegmentDamagePtrVectorEnumerator(SegmentDamagePtrVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public SegmentDamage Current {
        get {
          // Throws before the first MoveNext, after the end, or after a MoveNext that found a size
          // change and cleared currentObject.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (SegmentDamage)currentObject;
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
        // Advances only while the next index is in range and the count still equals the snapshot;
        // with a snapshot of 3, an Add that makes it 4 makes MoveNext return false, and Current
        // then throws.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Each step fetches through the indexer, so every element is a fresh non-owning wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        // The cursor is reset before the size check, so even when Reset throws the enumerator sits
        // before the first element.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only clears the cursor; the collection itself is not disposed.
      /// </summary>
      public void Dispose() {
          currentIndex = -1;
          currentObject = null;
      }

      private SegmentDamagePtrVector collectionRef;
      private int currentIndex;
      private object currentObject;
      /// <summary>
      /// Count captured at construction; Reset does not refresh it, so after a size change every
      /// later MoveNext returns false.
      /// </summary>
      private int currentSize;
    }

  /// <summary>
  /// Creates a new, empty native vector owned by this wrapper.
  /// </summary>
  public SegmentDamagePtrVector() : this(agxCableSWIGPINVOKE.new_SegmentDamagePtrVector__SWIG_0(), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other is passed as a zero handle.
  /// </summary>
  public SegmentDamagePtrVector(SegmentDamagePtrVector other) : this(agxCableSWIGPINVOKE.new_SegmentDamagePtrVector__SWIG_1(SegmentDamagePtrVector.getCPtr(other)), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owned native vector, passing capacity on unchanged.
  /// </summary>
  public SegmentDamagePtrVector(int capacity) : this(agxCableSWIGPINVOKE.new_SegmentDamagePtrVector__SWIG_2(capacity), true) {
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_Clear(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stores the element's native pointer; a null element goes in as a zero handle.
  /// </summary>
  public void Add(SegmentDamage x) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_Add(swigCPtr, SegmentDamage.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_size(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_capacity(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_reserve(swigCPtr, n);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both read helpers wrap the returned pointer without ownership and map a zero pointer to null;
  /// the pending-exception check runs after the wrapper is built.
  /// </summary>
  private SegmentDamage getitemcopy(int index) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentDamagePtrVector_getitemcopy(swigCPtr, index);
    SegmentDamage ret = (cPtr == IntPtr.Zero) ? null : new SegmentDamage(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SegmentDamage getitem(int index) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentDamagePtrVector_getitem(swigCPtr, index);
    SegmentDamage ret = (cPtr == IntPtr.Zero) ? null : new SegmentDamage(cPtr, false);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the new element's native pointer at index; a null value is stored as a zero handle.
  /// </summary>
  private void setitem(int index, SegmentDamage val) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_setitem(swigCPtr, index, SegmentDamage.getCPtr(val));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SegmentDamagePtrVector values) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_AddRange(swigCPtr, SegmentDamagePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native storage and must be disposed on its own, apart from this vector.
  /// </summary>
  public SegmentDamagePtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentDamagePtrVector_GetRange(swigCPtr, index, count);
    SegmentDamagePtrVector ret = (cPtr == IntPtr.Zero) ? null : new SegmentDamagePtrVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SegmentDamage x) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_Insert(swigCPtr, index, SegmentDamage.getCPtr(x));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SegmentDamagePtrVector values) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_InsertRange(swigCPtr, index, SegmentDamagePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_RemoveAt(swigCPtr, index);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_RemoveRange(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: the new vector holds count entries of value's native pointer and owns its storage.
  /// </summary>
  public static SegmentDamagePtrVector Repeat(SegmentDamage value, int count) {
    IntPtr cPtr = agxCableSWIGPINVOKE.SegmentDamagePtrVector_Repeat(SegmentDamage.getCPtr(value), count);
    SegmentDamagePtrVector ret = (cPtr == IntPtr.Zero) ? null : new SegmentDamagePtrVector(cPtr, true);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SegmentDamagePtrVector values) {
    agxCableSWIGPINVOKE.SegmentDamagePtrVector_SetRange(swigCPtr, index, SegmentDamagePtrVector.getCPtr(values));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Lookups pass the element's native handle, so two wrappers around one native object give the
  /// same result.
  /// </summary>
  public bool Contains(SegmentDamage value) {
    bool ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_Contains(swigCPtr, SegmentDamage.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(SegmentDamage value) {
    int ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_IndexOf(swigCPtr, SegmentDamage.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(SegmentDamage value) {
    int ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_LastIndexOf(swigCPtr, SegmentDamage.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged.
  /// </summary>
  public bool Remove(SegmentDamage value) {
    bool ret = agxCableSWIGPINVOKE.SegmentDamagePtrVector_Remove(swigCPtr, SegmentDamage.getCPtr(value));
    if (agxCableSWIGPINVOKE.SWIGPendingException.Pending) throw agxCableSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
