/*
 * Exposes a native vector of OneBodyTire.ContactInfo as a managed list-like collection. Each
 * operation forwards to an agxModelSWIGPINVOKE entry point with the native handle swigCPtr, then
 * rethrows any exception the native call left pending. Ownership is tracked by swigCMemOwn:
 * Dispose or the finalizer releases the native vector at most once and then zeroes the handle.
 * Enumeration uses a struct enumerator that records the element count at creation and stops once
 * the count changes. Equality and hashing compare native addresses, so two wrappers around the
 * same native vector are equal.
 */
namespace agxModel {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    public class OneBodyTireContactInfoVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<OneBodyTire.ContactInfo> {
        /// <summary>
        /// Native address of the wrapped vector; HandleRef keeps this wrapper from being collected
        /// while a P/Invoke call that receives it is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native vector. Dispose clears it before
        /// releasing, so a second Dispose finds it false and does nothing.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer without copying it; cMemoryOwn decides whether Dispose
        /// later releases it.
        /// </summary>
        public OneBodyTireContactInfoVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// a NullReferenceException occurring here.
        /// </summary>
        public static HandleRef getCPtr(OneBodyTireContactInfoVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Swaps the native address but leaves swigCMemOwn unchanged, and does not release the
        /// previously wrapped object.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hashes the native address so that wrappers that compare equal under Equals also share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native address, whichever of them owns
        /// it; after Dispose both handles are zero, so two disposed wrappers compare equal. A
        /// non-vector argument falls back to base.Equals.
        /// </summary>
        public override bool Equals(object rhs) {
            OneBodyTireContactInfoVector other = rhs as OneBodyTireContactInfoVector;
            if (other != null)
                return swigCPtr.Handle == other.swigCPtr.Handle;
            return base.Equals(rhs);
        }

        /// <summary>
        /// The casts to object keep the null checks from calling this operator again; two nulls are
        /// equal and one null is unequal.
        /// </summary>
        public static bool operator ==(OneBodyTireContactInfoVector o1, OneBodyTireContactInfoVector o2) {
            if ((object)o1 == null)
                return (object)o2 == null;
            return o1.Equals(o2);
        }

        public static bool operator !=(OneBodyTireContactInfoVector o1, OneBodyTireContactInfoVector o2) {
            return !(o1 == o2);
        }

        /// <summary>
        /// The finalizer takes the same release path as Dispose, with disposing set to false.
        /// </summary>
        ~OneBodyTireContactInfoVector() {
            Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          // Release has already happened, so the finalizer is skipped to avoid a second pass.
          System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes concurrent Dispose and finalizer calls on the same wrapper so
            // that the ownership flag is read and cleared by only one of them.
            lock(this) {
                if (!isReferencedClass()) {
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        agxModelSWIGPINVOKE.delete_OneBodyTireContactInfoVector(swigCPtr);
                    }
                } else {
                    // When isReferencedClass() is true, unreference() is called in place of
                    // delete, under the same owner and non-zero checks.
                    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                        swigCMemOwn = false;
                        try {
                            // An AccessViolationException from unreference is caught and ignored,
                            // so the handle below is still cleared.
                            unreference();
                        } catch (System.AccessViolationException) {
                        }
                    }
                }
                // The handle is zeroed whether or not this wrapper owned the memory, so a
                // non-owning wrapper is also detached after Dispose.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Copies elements one at a time through Add. The foreach cast throws InvalidCastException
        /// if c holds anything other than OneBodyTire.ContactInfo.
        /// </summary>
        public OneBodyTireContactInfoVector(System.Collections.ICollection c) : this() {
            if (c == null)
                throw new global::System.ArgumentNullException("c");
            foreach (OneBodyTire.ContactInfo element in c) {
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
    /// The getter goes through getitem, which wraps the stored element without ownership and does
    /// not copy it; CopyTo instead uses getitemcopy.
    /// </summary>
    public OneBodyTire.ContactInfo this[int index]  {
        get {
            return getitem(index);
        }
        set {
            setitem(index, value);
        }
    }

    /// <summary>
    /// Because value is compared with the unsigned size as a long, a negative value also throws
    /// here and never reaches the uint cast. For example, with Count 5, setting 3 or -1 throws,
    /// while setting 10 reserves room for 10.
    /// </summary>
    public int Capacity {
        get {
            return (int)capacity();
        }
        set {
          if (value < size())
            throw new System.ArgumentOutOfRangeException("Capacity");
          this.reserve((uint)(value));
        }
    }


    /// <summary>
    /// The native size is unsigned and is cast to int here.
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
    /// Created lazily by the SyncRoot getter for callers who lock externally; the collection itself
    /// does no locking.
    /// </summary>
    private object _syncRoot;

    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
        // The array cast throws InvalidCastException when the array's element type is not
        // OneBodyTire.ContactInfo.
        CopyTo((OneBodyTire.ContactInfo[])array, index);
    }

    object System.Collections.ICollection.SyncRoot {
      get {
        if (this._syncRoot == null) {
          // CompareExchange installs the new object only if the field is still null, so racing
          // first callers all get the same lock object.
          System.Threading.Interlocked.CompareExchange(ref this._syncRoot, new object(), null);
        }
        return this._syncRoot;
      }
    }

    public void CopyTo(OneBodyTire.ContactInfo[] array) {
        CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(OneBodyTire.ContactInfo[] array, int arrayIndex) {
        CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All arguments are checked before anything is copied. For example, with Count 4, index 2 and
    /// count 3 gives 5 &gt; 4 and throws. Each copied element is an owning copy taken from
    /// getitemcopy.
    /// </summary>
    public void CopyTo(int index, OneBodyTire.ContactInfo[] array, int arrayIndex, int count) {
      if (array == null)
        throw new global::System.ArgumentNullException("array");
      if (index < 0)
        throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new global::System.ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new global::System.ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    System.Collections.Generic.IEnumerator<OneBodyTire.ContactInfo> System.Collections.Generic.IEnumerable<OneBodyTire.ContactInfo>.GetEnumerator() {
      return new OneBodyTireContactInfoVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new OneBodyTireContactInfoVectorEnumerator(this);
    }

    /// <summary>
    /// Returning the struct type lets foreach enumerate without boxing; the two explicit interface
    /// versions box the same enumerator.
    /// </summary>
    public OneBodyTireContactInfoVectorEnumerator GetEnumerator() {
      return new OneBodyTireContactInfoVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public struct OneBodyTireContactInfoVectorEnumerator : System.Collections.IEnumerator
        , System.Collections.Generic.IEnumerator<OneBodyTire.ContactInfo>
    {
      private OneBodyTireContactInfoVector collectionRef;
      private int currentIndex;
      private OneBodyTire.ContactInfo currentObject;
      private bool valid;
      /// <summary>
      /// Count recorded at construction; MoveNext and Reset compare it with the live count to
      /// detect additions and removals.
      /// </summary>
      private int currentSize;

      public OneBodyTireContactInfoVectorEnumerator(OneBodyTireContactInfoVector collection) {
        collectionRef = collection;
        // Index -1 means MoveNext has not yet been called.
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public OneBodyTire.ContactInfo Current {
        get {
          // The checks run in order: not started, past the end, then invalidated by a failed
          // MoveNext.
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
        // Advances only while the next index is in range and the count is unchanged. With 3
        // elements, it returns true for indices 0, 1 and 2 and then false; after an Add the count
        // becomes 4, which differs from 3, so it returns false.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // The current element is read through the indexer, so it is a non-owning view into
          // native storage.
          currentObject = collectionRef[currentIndex];
          valid = true;
        } else {
          // The index stays where it was, so Current then throws because valid is false.
          valid = false;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        valid = false;
        // The position is reset before the count is checked. The recorded count is not refreshed,
        // so after a size change MoveNext keeps returning false.
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only the enumerator's position is reset; the vector itself is untouched.
        currentIndex = -1;
        valid = false;
      }
    }

    public void Clear() {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Clear(swigCPtr);
      // Every native call is followed by this check, which rethrows as a managed exception any
      // error that native code recorded during the call.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(OneBodyTire.ContactInfo x) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Add(swigCPtr, OneBodyTire.ContactInfo.getCPtr(x));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_size(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_capacity(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_reserve(swigCPtr, n);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public OneBodyTireContactInfoVector() : this(agxModelSWIGPINVOKE.new_OneBodyTireContactInfoVector__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a separate native vector from other's handle, and the new wrapper owns it.
    /// </summary>
    public OneBodyTireContactInfoVector(OneBodyTireContactInfoVector other) : this(agxModelSWIGPINVOKE.new_OneBodyTireContactInfoVector__SWIG_1(OneBodyTireContactInfoVector.getCPtr(other)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public OneBodyTireContactInfoVector(int capacity) : this(agxModelSWIGPINVOKE.new_OneBodyTireContactInfoVector__SWIG_2(capacity), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private OneBodyTire.ContactInfo getitemcopy(int index) {
      // true hands ownership of the returned copy to the new wrapper, unlike getitem below, which
      // passes false.
      OneBodyTire.ContactInfo ret = new OneBodyTire.ContactInfo(agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_getitemcopy(swigCPtr, index), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private OneBodyTire.ContactInfo getitem(int index) {
      OneBodyTire.ContactInfo ret = new OneBodyTire.ContactInfo(agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_getitem(swigCPtr, index), false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, OneBodyTire.ContactInfo val) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_setitem(swigCPtr, index, OneBodyTire.ContactInfo.getCPtr(val));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// No index or argument checks are made on the managed side for this and the following range
    /// operations; errors reported by native code surface through the pending-exception check.
    /// </summary>
    public void AddRange(OneBodyTireContactInfoVector values) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_AddRange(swigCPtr, OneBodyTireContactInfoVector.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public OneBodyTireContactInfoVector GetRange(int index, int count) {
      IntPtr cPtr = agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_GetRange(swigCPtr, index, count);
      // The returned vector owns its native memory (cMemoryOwn is true), so disposing it
      // frees the range; a zero pointer from native code yields null rather than an empty
      // vector.
      OneBodyTireContactInfoVector ret = (cPtr == IntPtr.Zero) ? null : new OneBodyTireContactInfoVector(cPtr, true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, OneBodyTire.ContactInfo x) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Insert(swigCPtr, index, OneBodyTire.ContactInfo.getCPtr(x));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, OneBodyTireContactInfoVector values) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_InsertRange(swigCPtr, index, OneBodyTireContactInfoVector.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_RemoveAt(swigCPtr, index);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_RemoveRange(swigCPtr, index, count);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static OneBodyTireContactInfoVector Repeat(OneBodyTire.ContactInfo value, int count) {
      IntPtr cPtr = agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Repeat(OneBodyTire.ContactInfo.getCPtr(value), count);
      // Like GetRange, the result is wrapped with ownership and is null when native code
      // returns a zero pointer.
      OneBodyTireContactInfoVector ret = (cPtr == IntPtr.Zero) ? null : new OneBodyTireContactInfoVector(cPtr, true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Reverse__SWIG_0(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes values over existing elements starting at index, using the native handle of values.
    /// </summary>
    public void SetRange(int index, OneBodyTireContactInfoVector values) {
      agxModelSWIGPINVOKE.OneBodyTireContactInfoVector_SetRange(swigCPtr, index, OneBodyTireContactInfoVector.getCPtr(values));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}
