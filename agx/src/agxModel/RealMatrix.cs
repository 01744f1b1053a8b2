/*
 * Exposes a native matrix of agx.RealVector rows as a .NET list-like collection. Each operation
 * passes the held native handle to an agxModelSWIGPINVOKE call and then rethrows any exception the
 * native side left pending. Equality and hashing compare native handles, so two wrappers over one
 * native matrix are equal. The ownership flag decides whether Dispose releases the native object,
 * which it does at most once. The nested RealMatrixEnumerator reads rows through the indexer and
 * stops as soon as Count differs from the value it captured when it was created.
 */
using System;
using System.Runtime.InteropServices;
using agx;

namespace agxModel {
  public class RealMatrix : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<agx.RealVector> {
    /// <summary>
    /// True while this wrapper is responsible for releasing the native matrix; Dispose clears it
    /// before releasing, so a second Dispose or the later finalizer releases nothing.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Native handle; HandleRef keeps this wrapper reachable for the duration of each native call
    /// that receives it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Lock object for ICollection.SyncRoot, created on first request.
    /// </summary>
    private object _syncRoot;

    /// <summary>
    /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose will
    /// free it.
    /// </summary>
    public RealMatrix(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    /// method throwing.
    /// </summary>
    public static HandleRef getCPtr(RealMatrix obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps the handle only; the ownership flag is left as it is and the previous native object is
    /// not released.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, which keeps the hash consistent with the handle comparison in
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two RealMatrix wrappers are equal when they hold the same native address; any other argument
    /// falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      RealMatrix other = rhs as RealMatrix;
      if (other != null) {
        return swigCPtr.Handle == other.swigCPtr.Handle;
      } else {
        return base.Equals(rhs);
      }
    }

    /// <summary>
    /// The null check comes first so that null == null is true and Equals is never called on a null
    /// left operand.
    /// </summary>
    public static bool operator ==(RealMatrix o1, RealMatrix o2) {
      if (object.ReferenceEquals(o1, null)) {
        return object.ReferenceEquals(o2, null);
 
      } else {
        return o1.Equals(o2);
      }
    }

    public static bool operator !=(RealMatrix o1, RealMatrix o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false, but the release logic below does not read the flag, so
    /// finalization releases the native object in the same way as an explicit Dispose.
    /// </summary>
    ~RealMatrix() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Both branches release only while the ownership flag is set and the handle is nonzero, and
    /// they clear the flag first. Referenced classes are released through unreference, with access
    /// violations swallowed; other classes are deleted directly. The handle is zeroed even for a
    /// non-owning wrapper, so the wrapper stops pointing at native memory.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxModelSWIGPINVOKE.delete_RealMatrix(swigCPtr);
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }


    /// <summary>
    /// Starts from an empty native matrix and appends the elements in enumeration order. An element
    /// that is not a RealVector makes the foreach cast throw InvalidCastException.
    /// </summary>
    public RealMatrix(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (agx.RealVector element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // The cast throws InvalidCastException when the array is not a RealVector[].
      CopyTo((agx.RealVector[])array, index);
    }

    object System.Collections.ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          // Only the first store of a non-null object succeeds, so threads that race here all
          // return the same lock object.
          System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
        }
        return this._syncRoot; 
      }
    }

    public bool IsFixedSize {
      get { return false; }
    }

    public bool IsReadOnly {
      get { return false; }
    }

    public agx.RealVector this[int index]  {
      get { return getitem(index); }
      set { setitem(index, value); }
    }

    public int Capacity {
      get {
        return (int)capacity();
      } 
      // A capacity below the current row count is rejected. For example, with Count 5, setting
      // Capacity to 3 throws, while setting it to 8 reserves room for 8 rows.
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
      get { return false; }
    }

    public void CopyTo(agx.RealVector[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(agx.RealVector[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is validated before anything is written, so a rejected call leaves the array
    /// untouched. For example, with Count 4, index 2 and count 3, 2+3 &gt; 4 and the call throws
    /// ArgumentException.
    /// </summary>
    public void CopyTo(int index, agx.RealVector[] array, int arrayIndex, int count)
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

    System.Collections.Generic.IEnumerator<agx.RealVector> System.Collections.Generic.IEnumerable<agx.RealVector>.GetEnumerator() {
      return new RealMatrixEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new RealMatrixEnumerator(this);
    }

    /// <summary>
    /// Because this public overload returns the struct, foreach binds to it directly and avoids
    /// boxing; the two interface versions return the same enumerator boxed.
    /// </summary>
    public RealMatrixEnumerator GetEnumerator() {
      return new RealMatrixEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct RealMatrixEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<agx.RealVector> {
      /// <summary>
      /// The matrix is read through its indexer, so each Current is a wrapper that does not own its
      /// native row.
      /// </summary>
      private RealMatrix collectionRef;
      private int currentIndex;
      private agx.RealVector currentObject;
      /// <summary>
      /// False until MoveNext succeeds and again after it fails, which makes Current throw in both
      /// states.
      /// </summary>
      private bool valid;
      /// <summary>
      /// Row count captured at construction; any later change in Count is treated as modification.
      /// </summary>
      private int currentSize;

      public RealMatrixEnumerator(RealMatrix collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public agx.RealVector Current {
        get {
          // The order of these checks decides which message the caller sees. After MoveNext has
          // returned false, valid is false, so Current throws.
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (!valid)
            throw new System.InvalidOperationException("Collection modified.");
          return (agx.RealVector)currentObject;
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
        // Advancing requires both a next index and an unchanged count. With three rows, the first
        // three calls move to indices 0, 1 and 2 and the fourth returns false; if an Add changed
        // Count to 4 mid-way, the next call also returns false.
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

      /// <summary>
      /// The position is reset before the count is checked, so the enumerator is back at its start
      /// state even when this throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }
      /// <summary>
      /// Only resets the position; the matrix itself is not disposed.
      /// </summary>
      public void Dispose(){
        currentIndex = -1;
        valid = false;
      }
    }

    public void Clear() {
      agxModelSWIGPINVOKE.RealMatrix_Clear(swigCPtr);
      // Native errors are recorded as pending instead of being thrown across the native boundary;
      // checking after every call turns them into managed exceptions here.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(agx.RealVector x) {
      agxModelSWIGPINVOKE.RealMatrix_Add(swigCPtr, agx.RealVector.getCPtr(x));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Native counts are unsigned; Count and Capacity cast them to int.
    /// </summary>
    private uint size() {
      uint ret = agxModelSWIGPINVOKE.RealMatrix_size(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxModelSWIGPINVOKE.RealMatrix_capacity(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxModelSWIGPINVOKE.RealMatrix_reserve(swigCPtr, n);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealMatrix() : this(agxModelSWIGPINVOKE.new_RealMatrix__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native matrix from other's handle; a null other is passed as a zero pointer.
    /// </summary>
    public RealMatrix(RealMatrix other) : this(agxModelSWIGPINVOKE.new_RealMatrix__SWIG_1(RealMatrix.getCPtr(other)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealMatrix(int capacity) : this(agxModelSWIGPINVOKE.new_RealMatrix__SWIG_2(capacity), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wrapper created with ownership, so disposing it frees its native row independently of this
    /// matrix.
    /// </summary>
    private agx.RealVector getitemcopy(int index) {
      agx.RealVector ret = new agx.RealVector(agxModelSWIGPINVOKE.RealMatrix_getitemcopy(swigCPtr, index), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wrapper created without ownership: disposing it does not free the row, which belongs to this
    /// matrix's native storage.
    /// </summary>
    private agx.RealVector getitem(int index) {
      agx.RealVector ret = new agx.RealVector(agxModelSWIGPINVOKE.RealMatrix_getitem(swigCPtr, index), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, agx.RealVector val) {
      agxModelSWIGPINVOKE.RealMatrix_setitem(swigCPtr, index, agx.RealVector.getCPtr(val));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(RealMatrix values) {
      agxModelSWIGPINVOKE.RealMatrix_AddRange(swigCPtr, RealMatrix.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealMatrix GetRange(int index, int count) {
      // A zero pointer from the native call becomes a null result rather than a wrapper.
      IntPtr cPtr = agxModelSWIGPINVOKE.RealMatrix_GetRange(swigCPtr, index, count);
      // The returned range wrapper owns its native memory, so disposing it frees that storage.
      RealMatrix ret = (cPtr == IntPtr.Zero) ? null : new RealMatrix(cPtr, true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, agx.RealVector x) {
      agxModelSWIGPINVOKE.RealMatrix_Insert(swigCPtr, index, agx.RealVector.getCPtr(x));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, RealMatrix values) {
      agxModelSWIGPINVOKE.RealMatrix_InsertRange(swigCPtr, index, RealMatrix.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxModelSWIGPINVOKE.RealMatrix_RemoveAt(swigCPtr, index);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxModelSWIGPINVOKE.RealMatrix_RemoveRange(swigCPtr, index, count);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static constructor-style helper: builds a new native matrix holding count entries of value.
    /// </summary>
    public static RealMatrix Repeat(agx.RealVector value, int count) {
      IntPtr cPtr = agxModelSWIGPINVOKE.RealMatrix_Repeat(agx.RealVector.getCPtr(value), count);
      // As with GetRange, the result wrapper is created with ownership of the native matrix.
      RealMatrix ret = (cPtr == IntPtr.Zero) ? null : new RealMatrix(cPtr, true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxModelSWIGPINVOKE.RealMatrix_Reverse__SWIG_0(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxModelSWIGPINVOKE.RealMatrix_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, RealMatrix values) {
      agxModelSWIGPINVOKE.RealMatrix_SetRange(swigCPtr, index, RealMatrix.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }
}
