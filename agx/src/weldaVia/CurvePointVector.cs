/*
 * Exposes a native vector of agx.Vec2 points as a .NET collection, so curve data can be
 * enumerated, indexed, copied and edited with List-like calls. Every element access, size query
 * and edit goes through the native vector; nothing is cached on the .NET side except the
 * enumerator's size snapshot and current element. Equality and hashing follow the native address,
 * so two wrappers of one vector compare equal. The wrapper frees the native vector on Dispose or
 * finalization only when it was created with ownership, as the public constructors, GetRange and
 * Repeat do.
 */
namespace weldaVia {
    using global::System;
    using global::System.Runtime.InteropServices;

    public class CurvePointVector : agx.CSBase, global::System.IDisposable, global::System.Collections.ICollection, global::System.Collections.Generic.IEnumerable<agx.Vec2>  {
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must free the native vector; cleared on the first release so that
        /// happens at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Created lazily by ICollection.SyncRoot.
        /// </summary>
        private object _syncRoot;
        
        /// <summary>
        /// Wraps an existing native pointer; with cMemoryOwn false the native vector is not freed
        /// by this wrapper.
        /// </summary>
        public CurvePointVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        public static HandleRef getCPtr(CurvePointVector obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }
        
    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

        /// <summary>
        /// Hashing the handle matches Equals, which compares handles, so equal wrappers hash alike.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }
        
        /// <summary>
        /// A non-CurvePointVector argument falls back to base.Equals; otherwise wrappers are equal
        /// when they point at the same native vector, even if they are different objects.
        /// </summary>
        public override bool Equals(object rhs) {
            CurvePointVector b = rhs as CurvePointVector;
            if (b == null)
                return base.Equals(rhs);
            return (this.swigCPtr.Handle == b.swigCPtr.Handle);
        }
        
        /// <summary>
        /// Checks o1 for null by reference so the overload does not call itself; null == null is
        /// true, and null == non-null is false.
        /// </summary>
        public static bool operator ==(CurvePointVector o1, CurvePointVector o2) {
          if (object.ReferenceEquals(o1, null))
            return object.ReferenceEquals(o2, null);
          return o1.Equals(o2);
        }
        public static bool operator !=(CurvePointVector o1, CurvePointVector o2) { return !(o1 == o2); }

        /// <summary>
        /// The finalizer passes false; Dispose(bool) performs the same release either way.
        /// </summary>
        ~CurvePointVector() {
            Dispose(/*disposing*/false);
        }

        /// <summary>
        /// SuppressFinalize runs after the release so the finalizer does not repeat it.
        /// </summary>
        public void Dispose() {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Under lock(this), an owned non-null vector is released once: referenced classes drop a
      /// reference, others are deleted natively. The handle is then zeroed, so later calls on this
      /// wrapper pass a null pointer.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
          lock(this) {
            if(isReferencedClass()) {
              if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                  unreference();
                } catch (AccessViolationException) {
                }
              }
            } else {
              if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                swigCMemOwn = false;
                weldaViaSWIGPINVOKE.delete_CurvePointVector(swigCPtr);
              }
            }
            swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
          }
      }
      /// <summary>
      /// Starts from a new empty native vector and appends each element in order; each element is
      /// cast to agx.Vec2, so an item of another type throws InvalidCastException.
      /// </summary>
      public CurvePointVector(global::System.Collections.ICollection c) : this() {
        if (c == null)
          throw new ArgumentNullException("c");
        foreach (agx.Vec2 element in c) {
          this.Add(element);
        }
      }

      /// <summary>
      /// The cast throws InvalidCastException unless array is an agx.Vec2[].
      /// </summary>
      void global::System.Collections.ICollection.CopyTo(global::System.Array array, int index) {
        this.CopyTo((agx.Vec2[])array, index);
      }

      /// <summary>
      /// CompareExchange stores a new object only if none is set yet, so racing callers all get the
      /// same lock object.
      /// </summary>
      object global::System.Collections.ICollection.SyncRoot {
        get {
          if (this._syncRoot == null) {
            global::System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new Object(), null);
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

      public agx.Vec2 this[int index]  {
        get {
          return getitem(index);
        }
        set {
          setitem(index, value);
        }
      }

      /// <summary>
      /// Reads the native capacity; setting a value below Count throws, e.g. Count 5 with Capacity
      /// = 3, otherwise the value is passed to reserve as uint.
      /// </summary>
      public int Capacity {
        get {
          return (int)capacity();
        }
        set {
          if (value < size())
            throw new ArgumentOutOfRangeException("Capacity");
          reserve((uint)value);
        }
      }

      /// <summary>
      /// The native unsigned size narrowed to int.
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

      public void CopyTo(agx.Vec2[] array)
      {
        CopyTo(0, array, 0, this.Count);
      }

      public void CopyTo(agx.Vec2[] array, int arrayIndex)
      {
        CopyTo(0, array, arrayIndex, this.Count);
      }

      /// <summary>
      /// All checks run before any copy, so a failing call leaves array untouched. Example: Count
      /// 4, index 2, count 3 gives 2+3 = 5 &gt; 4 and throws ArgumentException; index 1, count 3
      /// copies items 1, 2 and 3 into array starting at arrayIndex.
      /// </summary>
      public void CopyTo(int index, agx.Vec2[] array, int arrayIndex, int count)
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
        // Each element is fetched by value through its own native getitemcopy call.
        for (int i=0; i<count; i++)
          array.SetValue(getitemcopy(index+i), arrayIndex+i);
      }

      global::System.Collections.Generic.IEnumerator<agx.Vec2> global::System.Collections.Generic.IEnumerable<agx.Vec2>.GetEnumerator() {
        return new CurvePointVectorEnumerator(this);
      }

      global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
        return new CurvePointVectorEnumerator(this);
      }

      /// <summary>
      /// Returning the struct type lets foreach use it without boxing the enumerator.
      /// </summary>
      public CurvePointVectorEnumerator GetEnumerator() {
        return new CurvePointVectorEnumerator(this);
      }
  
      // Type-safe enumerator
      /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
      /// whenever the collection is modified. This has been done for changes in the size of the
      /// collection but not when one of the elements of the collection is modified as it is a bit
      /// tricky to detect unmanaged code that modifies the collection under our feet.
      public struct CurvePointVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<agx.Vec2>
      {
        private CurvePointVector collectionRef;
        private int currentIndex;
        private agx.Vec2 currentObject;
        /// <summary>
        /// True only after a successful MoveNext; Current refuses to return otherwise.
        /// </summary>
        private bool valid;
        /// <summary>
        /// Count captured at creation; MoveNext and Reset compare against it to detect size
        /// changes.
        /// </summary>
        private int currentSize;

        public CurvePointVectorEnumerator(CurvePointVector collection) {
          collectionRef = collection;
          currentIndex = -1;
          currentObject = default(agx.Vec2);
          valid = false;
          currentSize = collectionRef.Count;
        }

        // Type-safe iterator Current
        public agx.Vec2 Current {
          // Before the first MoveNext currentIndex is -1, and after MoveNext returns false valid
          // is false, so Current throws InvalidOperationException in both cases rather than
          // returning a stale value.
          get {
            if (currentIndex == -1)
              throw new InvalidOperationException("Enumeration not started.");
            if (currentIndex > currentSize - 1)
              throw new InvalidOperationException("Enumeration finished.");
            if (valid == false)
              throw new InvalidOperationException("Collection modified.");
            return (agx.Vec2)currentObject;
          }
        }

        // Type-unsafe IEnumerator.Current
        object global::System.Collections.IEnumerator.Current {
          get {
            return Current;
          }
        }

        /// <summary>
        /// Advances only while the next index is within the live Count and that Count still equals
        /// the snapshot. Example: snapshot 3, an Add makes Count 4, so the next MoveNext returns
        /// false and Current throws. A changed element with the same Count goes unnoticed.
        /// </summary>
        public bool MoveNext() {
          int size = collectionRef.Count;
          bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
          if (moveOkay) {
            currentIndex++;
            // The element is read once here and held, so Current does not go back to native code.
            currentObject = collectionRef[currentIndex];
            valid = true;
          } else {
            valid = false;
          }
          return moveOkay;
        }

        /// <summary>
        /// The position resets before the size check, so the exception still leaves the enumerator
        /// at the start; the snapshot is not refreshed.
        /// </summary>
        public void Reset() {
          currentIndex = -1;
          valid = false;
          if (collectionRef.Count != currentSize) {
            throw new InvalidOperationException("Collection modified.");
          }
        }

        /// <summary>
        /// Only invalidates the position; the vector is not touched.
        /// </summary>
        public void Dispose() {
            currentIndex = -1;
            valid = false;
        }
      }


        /// <summary>
        /// Each public constructor here creates a native vector owned by this wrapper and rethrows
        /// any recorded native error right after.
        /// </summary>
        public CurvePointVector() : this(weldaViaSWIGPINVOKE.new_CurvePointVector__SWIG_0(), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CurvePointVector(CurvePointVector other) : this(weldaViaSWIGPINVOKE.new_CurvePointVector__SWIG_1(CurvePointVector.getCPtr(other)), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public CurvePointVector(int capacity) : this(weldaViaSWIGPINVOKE.new_CurvePointVector__SWIG_2(capacity), true) {
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// getitemcopy and getitem both fetch by index through different native entry points;
        /// CopyTo uses the copy form and the indexer the other.
        /// </summary>
        private agx.Vec2 getitemcopy(int index) {
          agx.Vec2 ret = weldaViaSWIGPINVOKE.CurvePointVector_getitemcopy(swigCPtr, index);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        private agx.Vec2 getitem(int index) {
          agx.Vec2 ret = weldaViaSWIGPINVOKE.CurvePointVector_getitem(swigCPtr, index);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        private void setitem(int index, agx.Vec2 val) {
          weldaViaSWIGPINVOKE.CurvePointVector_setitem(swigCPtr, index, val);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// values is passed as a native pointer, so a null argument arrives as a zero handle.
        /// </summary>
        public void AddRange(CurvePointVector values) {
          weldaViaSWIGPINVOKE.CurvePointVector_AddRange(swigCPtr, CurvePointVector.getCPtr(values));
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The returned wrapper owns its native vector, so disposing it deletes that
        /// native vector. It is null if native code returns no vector.
        /// </summary>
        public CurvePointVector GetRange(int index, int count) {
          global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.CurvePointVector_GetRange(swigCPtr, index, count);
          CurvePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CurvePointVector(cPtr, true);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// Insert, RemoveAt, Clear and Add change Count when they succeed, so any enumerator
        /// created earlier stops at its next MoveNext.
        /// </summary>
        public void Insert(int index, agx.Vec2 x) {
          weldaViaSWIGPINVOKE.CurvePointVector_Insert(swigCPtr, index, x);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void InsertRange(int index, CurvePointVector values) {
          weldaViaSWIGPINVOKE.CurvePointVector_InsertRange(swigCPtr, index, CurvePointVector.getCPtr(values));
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveAt(int index) {
          weldaViaSWIGPINVOKE.CurvePointVector_RemoveAt(swigCPtr, index);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void RemoveRange(int index, int count) {
          weldaViaSWIGPINVOKE.CurvePointVector_RemoveRange(swigCPtr, index, count);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Clear() {
          weldaViaSWIGPINVOKE.CurvePointVector_Clear(swigCPtr);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Add(agx.Vec2 x) {
          weldaViaSWIGPINVOKE.CurvePointVector_Add(swigCPtr, x);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// size and capacity return native unsigned counts; Count and Capacity cast them to int.
        /// </summary>
        private uint size() {
          uint ret = weldaViaSWIGPINVOKE.CurvePointVector_size(swigCPtr);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        private uint capacity() {
          uint ret = weldaViaSWIGPINVOKE.CurvePointVector_capacity(swigCPtr);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        /// <summary>
        /// The Capacity setter calls this only after checking the value is not below Count.
        /// </summary>
        private void reserve(uint n) {
          weldaViaSWIGPINVOKE.CurvePointVector_reserve(swigCPtr, n);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Builds count copies of value. As with GetRange, the wrapper owns its native
        /// vector.
        /// </summary>
        public static CurvePointVector Repeat(agx.Vec2 value, int count) {
          global::System.IntPtr cPtr = weldaViaSWIGPINVOKE.CurvePointVector_Repeat(value, count);
          CurvePointVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CurvePointVector(cPtr, true);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        
        public void Reverse() {
          weldaViaSWIGPINVOKE.CurvePointVector_Reverse__SWIG_0(swigCPtr);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void Reverse(int index, int count) {
          weldaViaSWIGPINVOKE.CurvePointVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public void SetRange(int index, CurvePointVector values) {
          weldaViaSWIGPINVOKE.CurvePointVector_SetRange(swigCPtr, index, CurvePointVector.getCPtr(values));
          if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        }
  }

}
