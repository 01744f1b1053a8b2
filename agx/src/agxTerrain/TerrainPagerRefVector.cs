/*
 * Wraps a native vector of TerrainPagerRef values as a .NET list-like collection, forwarding every
 * operation through agxTerrainSWIGPINVOKE calls on the handle in swigCPtr. After each native call,
 * an exception flagged as pending on the native side is retrieved and rethrown in .NET. The
 * swigCMemOwn flag decides whether Dispose or the finalizer releases the native vector, and
 * Dispose zeroes the handle afterwards. A nested struct enumerator walks the vector by index
 * through the indexer. It compares the size taken at its creation with the current Count, so
 * adding or removing elements during a foreach stops the loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxTerrain {

  public class TerrainPagerRefVector : agx.CSBase, IDisposable, ICollection, IEnumerable
    , IEnumerable<TerrainPagerRef>
  {
    /// <summary>
    /// Native address of the wrapped vector; it becomes IntPtr.Zero once Dispose has run, and
    /// equality and hashing are based on it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper is responsible for releasing the native vector; Dispose clears it
    /// before releasing, so a second Dispose or the finalizer does no further native work.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Created on first read of ICollection.SyncRoot and returned unchanged after that.
    /// </summary>
    private object _syncRoot;

    /// <summary>
    /// Adopts an existing native pointer without copying; cMemoryOwn decides whether this wrapper
    /// later releases it.
    /// </summary>
    public TerrainPagerRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    /// this method throwing NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(TerrainPagerRefVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, so two wrappers around the same native vector hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they point at the same native vector, even if they are different
    /// .NET objects; non-vector arguments fall back to reference equality.
    /// </summary>
    public override bool Equals(object rhs) {
      TerrainPagerRefVector arg = rhs as TerrainPagerRefVector;
      if (arg == null)
        return base.Equals(rhs);
      return swigCPtr.Handle == arg.swigCPtr.Handle;
    }

    /// <summary>
    /// The left operand is checked for null first, so null == null is true and null == vector is
    /// false without calling Equals on null.
    /// </summary>
    public static bool operator== (TerrainPagerRefVector o1, TerrainPagerRefVector o2) {
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!= (TerrainPagerRefVector o1, TerrainPagerRefVector o2) {
      return !(o1 == o2);
    }

    ~TerrainPagerRefVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Called both from Dispose (disposing true) and from the finalizer (false); the disposing flag
    /// is not read, so both paths do the same native release.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // When isReferencedClass() is true, the native object is released through unreference()
        // instead of delete_TerrainPagerRefVector.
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
            agxTerrainSWIGPINVOKE.delete_TerrainPagerRefVector(swigCPtr);
          }
        }
        // Zeroing the handle makes later getCPtr calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Each element of c is cast to TerrainPagerRef by the foreach, so a collection holding other
    /// types throws InvalidCastException partway through, with the earlier elements already added.
    /// </summary>
    public TerrainPagerRefVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (TerrainPagerRef element in c) {
        this.Add(element);
      }
    }

    
    /// <summary>
    /// The array must really be a TerrainPagerRef[]; any other array type fails the cast with
    /// InvalidCastException.
    /// </summary>
    void ICollection.CopyTo(Array array, int index) {
      this.CopyTo((TerrainPagerRef[])array, index);
    }

    object ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          // CompareExchange stores the new object only if the field is still null, so threads
          // racing on first access all end up with the same lock object.
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new Object(), null);
        }
        return _syncRoot;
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

    public TerrainPagerRef this[int index] {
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
      // Shrinking the capacity below the current Count is refused. For example, Count 4 and value
      // 3 throws, while value 10 reserves room for 10 elements.
      set {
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
        return false;
      }
    }

    public void CopyTo(TerrainPagerRef[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(TerrainPagerRef[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// The validation runs before any element is written, so a failing call leaves the array
    /// untouched.
    /// </summary>
    public void CopyTo(int index, TerrainPagerRef[] array, int arrayIndex, int count)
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
      // Both ends are bounded. For example, with Count 5, index 3 and count 3, 3+3 = 6 > 5 throws,
      // even if the array is large enough.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<TerrainPagerRef> IEnumerable<TerrainPagerRef>.GetEnumerator() {
      return new TerrainPagerRefVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new TerrainPagerRefVectorEnumerator(this);
    }

    public TerrainPagerRefVectorEnumerator GetEnumerator() {
      return new TerrainPagerRefVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct TerrainPagerRefVectorEnumerator : IEnumerator<TerrainPagerRef> 
    {
      /// <summary>
      /// The enumerator holds a reference to the vector, not a copy; elements are read live through
      /// the indexer on each MoveNext.
      /// </summary>
      private TerrainPagerRefVector collectionRef;
      private int currentIndex;
      private TerrainPagerRef currentObject;
      private bool valid;
      /// <summary>
      /// Count taken when the enumerator was created; MoveNext and Reset compare against it to
      /// detect size changes.
      /// </summary>
      private int currentSize;

      public TerrainPagerRefVectorEnumerator(TerrainPagerRefVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public TerrainPagerRef Current {
        get {
          // The checks run in order. Before the first MoveNext the index is -1, which reports "not
          // started" even on an empty vector.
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
        // Advances only if another element exists and the size is unchanged. With Count 2 the
        // calls return true, true, false; if an Add makes Count 3, the next call returns false and
        // valid becomes false.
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
      /// The index and valid flag are reset before the size check, so the enumerator is rewound
      /// even when it then throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        valid = false;
      }
    }

    public void Clear() {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Clear(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(TerrainPagerRef x) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Add(swigCPtr, TerrainPagerRef.getCPtr(x));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Private helpers return the native unsigned counts; Count and Capacity cast them to int.
    /// </summary>
    private uint size() {
      uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRefVector_size(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxTerrainSWIGPINVOKE.TerrainPagerRefVector_capacity(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_reserve(swigCPtr, n);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native vector that this wrapper owns; the ICollection constructor chains
    /// here before adding elements.
    /// </summary>
    public TerrainPagerRefVector() : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRefVector__SWIG_0(), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native vector from other; a null other is passed as a null pointer
    /// through getCPtr.
    /// </summary>
    public TerrainPagerRefVector(TerrainPagerRefVector other) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRefVector__SWIG_1(TerrainPagerRefVector.getCPtr(other)), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int is passed to the native constructor as-is; no negative check happens on the .NET
    /// side.
    /// </summary>
    public TerrainPagerRefVector(int capacity) : this(agxTerrainSWIGPINVOKE.new_TerrainPagerRefVector__SWIG_2(capacity), true) {
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private TerrainPagerRef getitemcopy(int index) {
      TerrainPagerRef ret = new TerrainPagerRef(agxTerrainSWIGPINVOKE.TerrainPagerRefVector_getitemcopy(swigCPtr, index), true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs the indexer and passes false as the ownership flag, unlike getitemcopy, which passes
    /// true.
    /// </summary>
    private TerrainPagerRef getitem(int index) {
      TerrainPagerRef ret = new TerrainPagerRef(agxTerrainSWIGPINVOKE.TerrainPagerRefVector_getitem(swigCPtr, index), false);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, TerrainPagerRef val) {
      // A null value reaches native code as a null pointer through TerrainPagerRef.getCPtr.
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_setitem(swigCPtr, index, TerrainPagerRef.getCPtr(val));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The whole values vector is passed by handle in one native call, not added element by
    /// element.
    /// </summary>
    public void AddRange(TerrainPagerRefVector values) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_AddRange(swigCPtr, TerrainPagerRefVector.getCPtr(values));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public TerrainPagerRefVector GetRange(int index, int count) {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRefVector_GetRange(swigCPtr, index, count);
      // The returned wrapper owns its native memory (true), so disposing it frees the range;
      // a zero pointer becomes null.
      TerrainPagerRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPagerRefVector(cPtr, true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Index checks for Insert, RemoveAt and the range methods happen in native code and surface
    /// through the pending-exception rethrow.
    /// </summary>
    public void Insert(int index, TerrainPagerRef x) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Insert(swigCPtr, index, TerrainPagerRef.getCPtr(x));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, TerrainPagerRefVector values) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_InsertRange(swigCPtr, index, TerrainPagerRefVector.getCPtr(values));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_RemoveAt(swigCPtr, index);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_RemoveRange(swigCPtr, index, count);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static, so no existing vector is involved; value is passed by handle to the native call
    /// together with count.
    /// </summary>
    public static TerrainPagerRefVector Repeat(TerrainPagerRef value, int count) {
      IntPtr cPtr = agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Repeat(TerrainPagerRef.getCPtr(value), count);
      // As with GetRange, the result owns its native memory, and a zero pointer yields
      // null.
      TerrainPagerRefVector ret = (cPtr == IntPtr.Zero) ? null : new TerrainPagerRefVector(cPtr, true);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Reverse__SWIG_0(swigCPtr);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Acts only on the count elements starting at index; the overload without arguments reverses
    /// the whole vector.
    /// </summary>
    public void Reverse(int index, int count) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites elements in place starting at index with the contents of values, using a single
    /// native call.
    /// </summary>
    public void SetRange(int index, TerrainPagerRefVector values) {
      agxTerrainSWIGPINVOKE.TerrainPagerRefVector_SetRange(swigCPtr, index, TerrainPagerRefVector.getCPtr(values));
      if (agxTerrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxTerrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}
