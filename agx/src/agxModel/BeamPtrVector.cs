/*
 * Exposes a native vector of Beam pointers as a .NET list, so Beam items can be indexed,
 * enumerated, copied and edited from managed code. Each operation hands the native handle in
 * swigCPtr to a matching agxModelSWIGPINVOKE call. It then checks SWIGPendingException and
 * rethrows what it retrieves, so a native error surfaces as a managed exception right after that
 * call. Element reads return wrappers taken from Beam's object pool that do not own their native
 * Beam. The vector itself releases its native memory on disposal only when swigCMemOwn is set, and
 * the nested enumerator reads through the indexer, stopping once the element count changes.
 */
namespace agxModel {
    public class BeamPtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Beam>, System.Collections.Generic.ICollection<Beam>, System.Collections.Generic.IEnumerable<Beam> {
        /// <summary>
        /// Native handle of the vector. Dispose resets it to a zero handle at its end, except when
        /// the referenced-class branch returns early.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper is responsible for releasing the native vector. Dispose clears
        /// it before releasing, so a later Dispose or the finalizer finds it false and does not
        /// release again.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Lock object for ICollection.SyncRoot, created on first request rather than in the
        /// constructor.
        /// </summary>
        private object _syncRoot;
        /// <summary>
        /// Wraps an existing native pointer without creating a vector; cMemoryOwn decides whether
        /// Dispose will release it.
        /// </summary>
        public BeamPtrVector(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public static System.Runtime.InteropServices.HandleRef getCPtr(BeamPtrVector obj) {
            // A null wrapper yields a zero handle, so callers such as AddRange or the copy
            // constructor can pass null without dereferencing it.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
            // Swaps only the handle: the ownership flag is left as it was and the previous pointer
            // is not released here.
            this.swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public override int GetHashCode() {
            // Hashes the native address so that wrappers which Equals treats as equal also share a
            // hash code.
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs) {
            // Two distinct managed wrappers over the same native vector compare equal. Any other
            // object type falls back to base.Equals.
            var castedRhs = rhs as BeamPtrVector;
            if (castedRhs != null)
                return (this.swigCPtr.Handle == castedRhs.swigCPtr.Handle);
            return base.Equals(rhs);
        }

        public static bool operator ==(BeamPtrVector o1, BeamPtrVector o2) {
            // Two nulls are equal, and a null left side never equals a non-null right side.
            // Otherwise the comparison goes through Equals, i.e. by native handle.
            if (object.ReferenceEquals(o1, null))
                return object.ReferenceEquals(o2, null);
            return o1.Equals(o2);
        }

        public static bool operator !=(BeamPtrVector o1, BeamPtrVector o2) {
            return !(o1 == o2);
        }

        ~BeamPtrVector() {
            // The finalizer takes the same release path as Dispose(), because Dispose(bool) never
            // reads its argument.
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // Suppressing finalization after the explicit release keeps the finalizer from
            // entering Dispose(false) later.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking on the wrapper serializes concurrent Dispose calls on the same object.
            lock(this) {
                if (isReferencedClass()) {
                    // Ownership is cleared before unreference runs, so re-entry skips this block.
                    // Both the normal return and the caught AccessViolationException return before
                    // the handle reset, leaving swigCPtr unchanged.
                    if (swigCMemOwn && this.swigCPtr.Handle != System.IntPtr.Zero) {
                        swigCMemOwn = false;
                        try {
                            unreference();
                            return;
                        } catch (System.AccessViolationException) {
                            return;
                        }
                    }
                } else if (swigCMemOwn && this.swigCPtr.Handle != System.IntPtr.Zero) {
                    swigCMemOwn = false;
                    agxModelSWIGPINVOKE.delete_BeamPtrVector(this.swigCPtr);
                }
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Starts from an empty native vector, then appends the items in enumeration order. The
        /// foreach casts each item to Beam, so a non-Beam item throws InvalidCastException, leaving
        /// the items added so far in place.
        /// </summary>
        public BeamPtrVector(System.Collections.ICollection c) : this() {
            if (c == null)
                throw new System.ArgumentNullException("c");
            foreach (Beam element in c) {
                this.Add(element);
            }
        }

        void System.Collections.ICollection.CopyTo(System.Array array, int index) {
            // The cast requires a Beam[]; any other array type throws InvalidCastException before
            // anything is copied.
            this.CopyTo((Beam[])array, index);
        }

        object System.Collections.ICollection.SyncRoot {
            get {
                if (this._syncRoot == null) {
                    // CompareExchange stores a new object only if the field is still null, so
                    // racing threads all end up returning the same lock object.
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

        public Beam this[int index] {
            // Each read takes a wrapper from Beam's pool that does not own the native Beam. A zero
            // native pointer reads back as null.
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
            // Capacity can only grow past the element count. For example, with 5 elements, setting
            // 4 throws. Any negative value also throws, because the int/uint comparison is done in
            // long and no count is below zero.
            set {
                if (value < size())
                    throw new System.ArgumentOutOfRangeException("Capacity");
                this.reserve((uint)value);
            }
        }

        public int Count {
            // The native count is unsigned and is cast to int here.
            get {
                return (int)size();
            }
        }

        public bool IsSynchronized {
            get {
                return false;
            }
        }

        public void CopyTo(Beam[] array) {
            // Both short overloads copy the whole vector, starting from element 0.
            CopyTo(0, array, 0, this.Count);
        }

        public void CopyTo(Beam[] array, int arrayIndex) {
            CopyTo(0, array, arrayIndex, this.Count);
        }

        public void CopyTo(int index, Beam[] array, int arrayIndex, int count) {
            // The checks run in order: null array, then negative index, arrayIndex or count, then
            // multi-dimensional array, then range. Example: with Count 3, index 1 and count 2 pass
            // (1+2=3), but count 3 fails (1+3=4).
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
            // Unlike the indexer, this reads through getitemcopy. Each slot receives a pooled
            // non-owning wrapper, or null for a zero pointer.
            for (int i=0; i<count; i++)
                array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        System.Collections.Generic.IEnumerator<Beam> System.Collections.Generic.IEnumerable<Beam>.GetEnumerator() {
            return new BeamPtrVectorEnumerator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return new BeamPtrVectorEnumerator(this);
        }

        /// <summary>
        /// foreach binds to this public overload, which returns the sealed enumerator type directly
        /// instead of an interface.
        /// </summary>
        public BeamPtrVectorEnumerator GetEnumerator() {
            return new BeamPtrVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class BeamPtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Beam>, System.IDisposable {
            private BeamPtrVector collectionRef;
            /// <summary>
            /// Starts at -1, meaning before the first element.
            /// </summary>
            private int currentIndex;
            /// <summary>
            /// Holds the element read by the last successful MoveNext; it is null before the start,
            /// after the end, and after a failed move.
            /// </summary>
            private object currentObject;
            /// <summary>
            /// Element count captured when the enumerator was created; it is compared on every move
            /// to detect size changes.
            /// </summary>
            private int currentSize;

            public BeamPtrVectorEnumerator(BeamPtrVector collection) {
                collectionRef = collection;
                currentIndex = -1;
                currentObject = null;
                currentSize = collectionRef.Count;
            }

            // Type-safe iterator Current
            public Beam Current {
                // The checks run in order: not started, past the end, then a null currentObject. A
                // stored element with a zero native pointer also reads back null, so it too
                // reports "Collection modified."
                get {
                    if (currentIndex == -1)
                        throw new System.InvalidOperationException("Enumeration not started.");
                    if (currentIndex > currentSize - 1)
                        throw new System.InvalidOperationException("Enumeration finished.");
                    if (currentObject == null)
                        throw new System.InvalidOperationException("Collection modified.");
                    return (Beam)currentObject;
                }
            }

            // Type-unsafe IEnumerator.Current
            object System.Collections.IEnumerator.Current {
                get {
                    return Current;
                }
            }

            public bool MoveNext() {
                // A move succeeds only while a next index exists and the count still equals the
                // snapshot. Example: with 3 elements, index goes -1→0→1→2, then 3<3 fails and
                // false is returned. If an element is added or removed, every later move also
                // returns false.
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

            public void Reset() {
                // The position is reset before the size check. currentSize is never refreshed, so
                // after a size change Reset keeps throwing and MoveNext keeps returning false.
                currentIndex = -1;
                currentObject = null;
                if (collectionRef.Count != currentSize) {
                    throw new System.InvalidOperationException("Collection modified.");
                }
            }

            public void Dispose() {
                // Only the position is cleared; the enumerator keeps its reference to the vector.
                currentIndex = -1;
                currentObject = null;
            }
        }

        public void Clear() {
          agxModelSWIGPINVOKE.BeamPtrVector_Clear(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Add(Beam x) {
          // Appends the native pointer of x; a null Beam is passed as a zero handle.
          agxModelSWIGPINVOKE.BeamPtrVector_Add(swigCPtr, Beam.getCPtr(x));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        private uint size() {
          // Both Count and Capacity read through this unsigned native count.
          uint ret = agxModelSWIGPINVOKE.BeamPtrVector_size(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private uint capacity() {
          uint ret = agxModelSWIGPINVOKE.BeamPtrVector_capacity(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private void reserve(uint n) {
          agxModelSWIGPINVOKE.BeamPtrVector_reserve(swigCPtr, n);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Creates an empty native vector owned by this wrapper. The pending-error check runs after
        /// construction, so a native error throws from the constructor.
        /// </summary>
        public BeamPtrVector() : this(agxModelSWIGPINVOKE.new_BeamPtrVector__SWIG_0(), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new native vector from other and owns it; a null other is passed as a zero
        /// handle.
        /// </summary>
        public BeamPtrVector(BeamPtrVector other) : this(agxModelSWIGPINVOKE.new_BeamPtrVector__SWIG_1(BeamPtrVector.getCPtr(other)), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The requested capacity is forwarded as-is.
        /// </summary>
        public BeamPtrVector(int capacity) : this(agxModelSWIGPINVOKE.new_BeamPtrVector__SWIG_2(capacity), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned pointer in a non-owning pooled Beam; a zero pointer yields null.
        /// CopyTo reads through this one.
        /// </summary>
        private Beam getitemcopy(int index) {
          global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamPtrVector_getitemcopy(swigCPtr, index);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          Beam ret = null;
          if (cPtr != global::System.IntPtr.Zero) {
            ret = Beam.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          
          }
          return ret;
        }

        /// <summary>
        /// Same wrapping as getitemcopy but through the getitem native call; this is the indexer's
        /// getter.
        /// </summary>
        private Beam getitem(int index) {
          global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamPtrVector_getitem(swigCPtr, index);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          Beam ret = null;
          if (cPtr != global::System.IntPtr.Zero) {
            ret = Beam.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          
          }
          return ret;
        }

        private void setitem(int index, Beam val) {
          // The indexer's setter stores the native pointer of val at index.
          agxModelSWIGPINVOKE.BeamPtrVector_setitem(swigCPtr, index, Beam.getCPtr(val));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(BeamPtrVector values) {
          // Appends the elements of values natively; a null values is passed as a zero handle.
          agxModelSWIGPINVOKE.BeamPtrVector_AddRange(swigCPtr, BeamPtrVector.getCPtr(values));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public BeamPtrVector GetRange(int index, int count) {
          global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamPtrVector_GetRange(swigCPtr, index, count);
          // A non-zero result becomes a new vector that owns its native memory; a zero pointer
          // returns null.
          BeamPtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new BeamPtrVector(cPtr, true);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, Beam x) {
          // Inserts the native pointer of x at index, shifting later elements.
          agxModelSWIGPINVOKE.BeamPtrVector_Insert(swigCPtr, index, Beam.getCPtr(x));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, BeamPtrVector values) {
          agxModelSWIGPINVOKE.BeamPtrVector_InsertRange(swigCPtr, index, BeamPtrVector.getCPtr(values));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          agxModelSWIGPINVOKE.BeamPtrVector_RemoveAt(swigCPtr, index);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
          agxModelSWIGPINVOKE.BeamPtrVector_RemoveRange(swigCPtr, index, count);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public static BeamPtrVector Repeat(Beam value, int count) {
          global::System.IntPtr cPtr = agxModelSWIGPINVOKE.BeamPtrVector_Repeat(Beam.getCPtr(value), count);
          // Builds a new owned vector holding count copies of value's native pointer; a zero
          // result returns null.
          BeamPtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new BeamPtrVector(cPtr, true);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Reverse() {
          // Reverses all elements in place.
          agxModelSWIGPINVOKE.BeamPtrVector_Reverse__SWIG_0(swigCPtr);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse(int index, int count) {
          // Reverses only the count elements starting at index.
          agxModelSWIGPINVOKE.BeamPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, BeamPtrVector values) {
          // Overwrites the elements from index onward with those of values.
          agxModelSWIGPINVOKE.BeamPtrVector_SetRange(swigCPtr, index, BeamPtrVector.getCPtr(values));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Contains(Beam value) {
          // These searches pass the native pointer of value, so matching is done on the native
          // side.
          bool ret = agxModelSWIGPINVOKE.BeamPtrVector_Contains(swigCPtr, Beam.getCPtr(value));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int IndexOf(Beam value) {
          int ret = agxModelSWIGPINVOKE.BeamPtrVector_IndexOf(swigCPtr, Beam.getCPtr(value));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int LastIndexOf(Beam value) {
          int ret = agxModelSWIGPINVOKE.BeamPtrVector_LastIndexOf(swigCPtr, Beam.getCPtr(value));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool Remove(Beam value) {
          // Returns the native result of the removal.
          bool ret = agxModelSWIGPINVOKE.BeamPtrVector_Remove(swigCPtr, Beam.getCPtr(value));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
