/*
 * Wraps a native list of ParticleDistributionModelRef handles as a .NET collection. Every
 * operation passes the stored native pointer to agxSWIGPINVOKE, then checks
 * SWIGPendingException.Pending and rethrows any error the native call recorded. The wrapper frees
 * the native list only while swigCMemOwn is true, and Dispose or the finalizer releases it at most
 * once before zeroing the pointer. Equality and hashing go by native address, so two wrappers over
 * one list compare equal. The nested struct enumerator reads elements by index through the indexer
 * and stops once the count differs from the count seen when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
namespace agx {

public class ParticleDistributionModelRefVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<agx.ParticleDistributionModelRef> {
  /// <summary>
  /// Native address of the list; it is replaced by a zero handle after disposal, so later calls
  /// pass a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must free the native list; it is cleared before release so a second
  /// Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Created lazily by ICollection.SyncRoot; nothing in this class locks on it.
  /// </summary>
  private object _syncRoot;

  /// <summary>
  /// Adopts an existing native pointer without copying the list; cMemoryOwn decides whether
  /// disposal frees it.
  /// </summary>
  public ParticleDistributionModelRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so static helpers and constructors can pass a null
  /// argument straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(ParticleDistributionModelRefVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Replaces the pointer without changing swigCMemOwn or releasing the previous list.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address, consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address; a non-wrapper or null argument
  /// falls back to base.Equals.
  /// </summary>
  public override Boolean Equals(Object rhs) {
    ParticleDistributionModelRefVector o = rhs as ParticleDistributionModelRefVector;
    if (o != null)
      return this.swigCPtr.Handle == o.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  
  /// <summary>
  /// Testing o1 with 'is null' avoids re-entering this operator; a non-null o1 against null goes to
  /// Equals, where the 'as' cast yields null and base.Equals decides.
  /// </summary>
  public static bool operator==(ParticleDistributionModelRefVector o1, ParticleDistributionModelRefVector o2) {
    if (o1 is null)
      return o2 is null;
    return o1.Equals(o2);
  }
  
  public static bool operator!=(ParticleDistributionModelRefVector o1, ParticleDistributionModelRefVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Dispose(bool) does not branch on its flag, so finalization releases the native list exactly as
  /// an explicit Dispose would.
  /// </summary>
  ~ParticleDistributionModelRefVector() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after release keeps the finalizer from running the release path a
  /// second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this instance, it releases the list only if owned and non-zero. Referenced
  /// classes call unreference; others call the native delete. Clearing swigCMemOwn first and
  /// zeroing swigCPtr last make repeated calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try { 
            unreference(); 
          } catch (System.AccessViolationException) {
            // Access violations will occur during garbage collection when the extension CACHE is garbage collected
            // since the extension cache is not accessing any non-managed resources it should be safe to dismiss of any access violation to improve stability of the binding
          }
        }
      }
      else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_ParticleDistributionModelRefVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
    /// <summary>
    /// Starts from an empty owning native list via the parameterless constructor, then appends each
    /// element. An element of another type throws InvalidCastException from the foreach cast.
    /// </summary>
    public ParticleDistributionModelRefVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
      foreach (agx.ParticleDistributionModelRef element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// The cast requires an array whose runtime type is ParticleDistributionModelRef[]; for
    /// example, an object[] throws InvalidCastException before anything is copied.
    /// </summary>
    void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
      this.CopyTo((agx.ParticleDistributionModelRef[])array, index);
    }

    object global::System.Collections.ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          // CompareExchange stores the new object only if the field is still null, so racing
          // threads all return the same instance.
          System.Threading.Interlocked.CompareExchange<object>(ref this._syncRoot, new object(), null);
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

    public agx.ParticleDistributionModelRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// A value below Count throws; otherwise that many slots are reserved natively. Negative values
    /// are rejected by the same test: int and uint compare as long, so -1 &lt; 0 holds.
    /// </summary>
    public int Capacity {
      get {
        return (int) capacity();
      }
      set {
        if (value < size())
          throw new System.ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int) size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    public void CopyTo(agx.ParticleDistributionModelRef[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(agx.ParticleDistributionModelRef[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before any element is written, so a rejected call leaves the array
    /// untouched. Example: with Count 5, index 3 and count 3 give 6 &gt; 5 and throw. Elements come
    /// from getitemcopy, so the array gets owning wrappers rather than the views the indexer
    /// returns.
    /// </summary>
    public void CopyTo(int index, agx.ParticleDistributionModelRef[] array, int arrayIndex, int count) {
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

    System.Collections.Generic.IEnumerator<agx.ParticleDistributionModelRef> global::System.Collections.Generic.IEnumerable<agx.ParticleDistributionModelRef>.GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    /// <summary>
    /// Because this public overload returns the struct, foreach over this type binds to it and does
    /// not box the enumerator.
    /// </summary>
    public ParticleDistributionModelRefVectorEnumerator GetEnumerator() {
      return new ParticleDistributionModelRefVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct ParticleDistributionModelRefVectorEnumerator : System.Collections.IEnumerator, 
        System.Collections.Generic.IEnumerator<agx.ParticleDistributionModelRef>
    {
      private ParticleDistributionModelRefVector collectionRef;
      private int currentIndex;
      private agx.ParticleDistributionModelRef currentObject;
      private bool valid;
      /// <summary>
      /// Count captured at construction; MoveNext and Reset compare against it to detect size
      /// changes.
      /// </summary>
      private int currentSize;

      public ParticleDistributionModelRefVectorEnumerator(ParticleDistributionModelRefVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public agx.ParticleDistributionModelRef Current {
        get {
          // Current is readable only after a MoveNext call that returned true, since only that
          // sets valid.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (!valid)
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

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advances while the next index is in range and the count still equals the starting count.
        // With 3 items, after index 2 the test 3 < 3 fails. A size change makes it return false
        // rather than throw.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // The indexer goes through getitem, so currentObject is a non-owning wrapper of the
          // native element.
          currentObject = collectionRef[currentIndex];
          valid = true;
        } else {
          valid = false;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is rewound before the size check, so the enumerator is back at the start even
      /// when this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only invalidates the position; the collection itself is not disposed.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        valid = false;
      }
    }

  public void Clear() {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(agx.ParticleDistributionModelRef x) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_Add(swigCPtr, agx.ParticleDistributionModelRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size and capacity return uint; Count and Capacity cast them to int.
  /// </summary>
  private uint size() {
    uint ret = agxSWIGPINVOKE.ParticleDistributionModelRefVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSWIGPINVOKE.ParticleDistributionModelRefVector_capacity(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native list and wraps it with cMemoryOwn true, so Dispose frees it.
  /// </summary>
  public ParticleDistributionModelRefVector() : this(agxSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native list from other and owns it; a null other is passed as a zero handle
  /// by getCPtr.
  /// </summary>
  public ParticleDistributionModelRefVector(ParticleDistributionModelRefVector other) : this(agxSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_1(ParticleDistributionModelRefVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The capacity value is handed to the native constructor unchecked on this side.
  /// </summary>
  public ParticleDistributionModelRefVector(int capacity) : this(agxSWIGPINVOKE.new_ParticleDistributionModelRefVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with the ownership flag true, unlike getitem; CopyTo uses this for each element it
  /// writes.
  /// </summary>
  private agx.ParticleDistributionModelRef getitemcopy(int index) {
    agx.ParticleDistributionModelRef ret = new agx.ParticleDistributionModelRef(agxSWIGPINVOKE.ParticleDistributionModelRefVector_getitemcopy(swigCPtr, index), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Created with the ownership flag false, unlike getitemcopy; the indexer and the enumerator use
  /// it.
  /// </summary>
  private agx.ParticleDistributionModelRef getitem(int index) {
    agx.ParticleDistributionModelRef ret = new agx.ParticleDistributionModelRef(agxSWIGPINVOKE.ParticleDistributionModelRefVector_getitem(swigCPtr, index), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, agx.ParticleDistributionModelRef val) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_setitem(swigCPtr, index, agx.ParticleDistributionModelRef.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other list's pointer; a null values argument
  /// becomes a zero handle through getCPtr.
  /// </summary>
  public void AddRange(ParticleDistributionModelRefVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_AddRange(swigCPtr, ParticleDistributionModelRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParticleDistributionModelRefVector GetRange(int index, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelRefVector_GetRange(swigCPtr, index, count);
    // The wrapper owns the returned native list (cMemOwn is true), so disposing it
    // releases the list. A zero pointer yields null rather than an empty vector.
    ParticleDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, agx.ParticleDistributionModelRef x) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_Insert(swigCPtr, index, agx.ParticleDistributionModelRef.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ParticleDistributionModelRefVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_InsertRange(swigCPtr, index, ParticleDistributionModelRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_RemoveRange(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ParticleDistributionModelRefVector Repeat(agx.ParticleDistributionModelRef value, int count) {
    IntPtr cPtr = agxSWIGPINVOKE.ParticleDistributionModelRefVector_Repeat(agx.ParticleDistributionModelRef.getCPtr(value), count);
    // Like GetRange, the result is created as owning, and a zero pointer gives null.
    ParticleDistributionModelRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleDistributionModelRefVector(cPtr, true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the whole list; the overload below limits it to count items starting at index.
  /// </summary>
  public void Reverse() {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ParticleDistributionModelRefVector values) {
    agxSWIGPINVOKE.ParticleDistributionModelRefVector_SetRange(swigCPtr, index, ParticleDistributionModelRefVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
