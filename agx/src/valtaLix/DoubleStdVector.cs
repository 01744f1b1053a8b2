/*
 * Exposes a native vector of floats through the .NET IList<float> interface while holding only a
 * pointer to it in a HandleRef. Every list operation forwards that handle to a static call on
 * valtaLixSWIGPINVOKE and then checks SWIGPendingException.Pending, throwing any error the native
 * side queued during the call. The ownership flag chosen at construction decides whether this
 * wrapper releases the native object; Dispose and the finalizer share one release path that clears
 * the flag and zeroes the handle. Equality and hashing follow the native pointer. The nested
 * enumerator records the element count when it is created and stops as soon as that count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace valtaLix {

    public class DoubleStdVector : agx.CSBase, IDisposable, IEnumerable, IList<double> {
        /// <summary>
        /// Handle to the native vector. Because it is a HandleRef, this wrapper stays reachable
        /// while a native call that receives it is running. It becomes a zero handle once Dispose
        /// has run.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must release the native object. It is cleared before the release
        /// call, so a second Dispose or the finalizer does nothing.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer as it is; pass true for cMemoryOwn only when this
        /// wrapper should release it. GetRange, Repeat and the other constructors call this with
        /// true.
        /// </summary>
        public DoubleStdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to hand to native calls; a null wrapper gives a zero handle instead
        /// of a NullReferenceException.
        /// </summary>
        public static HandleRef getCPtr(DoubleStdVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Repoints the wrapper at a different native object without releasing the old pointer or
        /// touching the ownership flag.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hashes the native pointer, which keeps wrappers that Equals treats as equal on the same
        /// hash code.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        /// <summary>
        /// Distinct wrappers are equal when they hold the same native pointer. An argument that is
        /// not a DoubleStdVector, null included, goes to the base comparison.
        /// </summary>
        public override bool Equals(object rhs) {
            DoubleStdVector other = rhs as DoubleStdVector;
            if (other == null) {
                return base.Equals(rhs);
            } else {
                return swigCPtr.Handle == other.swigCPtr.Handle;
            }
        }

        public static bool operator ==(DoubleStdVector o1, DoubleStdVector o2) {
            // The casts to object keep this operator from calling itself. Two nulls are equal,
            // null against non-null is not, and otherwise Equals compares the pointers.
            return (o1 as object == null) ? o2 as object == null : o1.Equals(o2);
        }

        public static bool operator !=(DoubleStdVector o1, DoubleStdVector o2) {
            return !(o1 == o2);
        }

        /// <summary>
        /// Runs the shared release path for a wrapper that was never disposed explicitly.
        /// </summary>
        ~DoubleStdVector() {
            Dispose(false);
        }

        public void Dispose() {
            // Releases first, then tells the collector that the finalizer no longer needs to run.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // Locking on the wrapper keeps an explicit Dispose and the finalizer from releasing
            // the same native object twice.
            lock(this) {
                // Objects of a referenced class drop a reference through unreference(); any other
                // kind is deleted directly with delete_DoubleStdVector.
                if (isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        // Clearing the flag before the release call means the release is not
                        // attempted again, even if that call throws.
                        swigCMemOwn = false;
                        try
                        {
                          // An AccessViolationException from this call is swallowed, so the method
                          // still reaches the handle reset below.
                          unreference();
                        } catch (global::System.AccessViolationException) {
                        }
                    }
                } else {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_DoubleStdVector(swigCPtr);
                    }
                }
                // Zeroed whether or not this wrapper owned the object, so any later call passes a
                // zero handle to the native side.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Starts from an empty native vector built by the parameterless constructor and appends
        /// each element with Add. Each item is unboxed to double, so an item of another type, such
        /// as a boxed int, throws InvalidCastException.
        /// </summary>
        public DoubleStdVector(IEnumerable c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (double element in c) {
            this.Add(element);
          }
        }

        /// <summary>
        /// Same path for a typed sequence: one Add, and so one native call, per element in
        /// enumeration order.
        /// </summary>
        public DoubleStdVector(IEnumerable<double> c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (double element in c) {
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
        /// Reads and writes go straight to the native element through getitem and setitem. Index
        /// checking and any error come back through the pending-exception check in those helpers.
        /// </summary>
        public double this[int index]  {
          get {
            return getitem(index);
          }
          set {
            setitem(index, value);
          }
        }

        /// <summary>
        /// The getter casts the native unsigned capacity to int. The setter rejects any value below
        /// the current size; the comparison widens both sides, so negative values are rejected too.
        /// With 4 elements, setting 2 throws, while setting 10 calls reserve(10).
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
        /// Asks the native side for the size on every read, with nothing cached.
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
        /// Copies every element to the start of the array, which must hold at least Count items.
        /// </summary>
        public void CopyTo(double[] array)
        {
          CopyTo(0, array, 0, this.Count);
        }

        /// <summary>
        /// Copies every element starting at arrayIndex, so arrayIndex + Count must not exceed the
        /// array length.
        /// </summary>
        public void CopyTo(double[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        public void CopyTo(int index, double[] array, int arrayIndex, int count)
        {
          // All arguments are checked in this order before anything is written, so a rejected call
          // leaves the array unchanged.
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
          // Both ranges must fit. With Count 5, index 2 and count 3, the sum is 2 + 3 = 5, which
          // passes and copies elements 2, 3 and 4 into array[arrayIndex] through array[arrayIndex
          // + 2]. A count of 4 would give 6 and throw.
          if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");
          // Each element costs one native call through getitemcopy rather than going through the
          // indexer.
          for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// An empty vector yields an empty array.
        /// </summary>
        public double[] ToArray() 
        {
          double[] array = new double[this.Count];
          this.CopyTo(array);
          return array;
        }

        /// <summary>
        /// Both interface versions and the public method return a fresh enumerator positioned
        /// before the first element.
        /// </summary>
        IEnumerator<double> System.Collections.Generic.IEnumerable<double>.GetEnumerator() {
          return new DoubleStdVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator() {
          return new DoubleStdVectorEnumerator(this);
        }

        /// <summary>
        /// Because this method is public and typed, foreach on a DoubleStdVector binds to it
        /// directly rather than to the interface versions.
        /// </summary>
        public DoubleStdVectorEnumerator GetEnumerator() {
          return new DoubleStdVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class DoubleStdVectorEnumerator : IEnumerator, IEnumerator<double>, IDisposable {
          /// <summary>
          /// The vector being walked; the enumerator never disposes it.
          /// </summary>
          private DoubleStdVector collectionRef;
          /// <summary>
          /// -1 before the first MoveNext and after Reset or Dispose.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Boxed copy of the current element, or null when there is nothing to read.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Element count taken at construction; MoveNext and Reset compare the live count with
          /// it.
          /// </summary>
          private int currentSize;

          public DoubleStdVectorEnumerator(DoubleStdVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }

          // Type-safe iterator Current
          public double Current {
            get {
              // Throws unless a successful MoveNext has stored a value. After MoveNext has
              // returned false the stored value is null, so this getter throws.
              if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
              return (double)currentObject;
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
            // Moves only when another element exists and the size still matches the snapshot. With
            // a snapshot of 3, the fourth call returns false and leaves currentIndex at 2.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
              currentIndex++;
              // The value is read once here and kept, so Current makes no native call.
              currentObject = collectionRef[currentIndex];
            } else {
              currentObject = null;
            }
            return moveOkay;
          }

          /// <summary>
          /// Rewinds before the size check and never refreshes the snapshot. While the size differs
          /// from it, MoveNext returns false and Reset keeps throwing.
          /// </summary>
          public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
              throw new InvalidOperationException("Collection modified.");
            }
          }

          /// <summary>
          /// Only rewinds the position; the vector is left as it is.
          /// </summary>
          public void Dispose() {
              currentIndex = -1;
              currentObject = null;
          }
        }

        /// <summary>
        /// Empties the native vector. An enumerator created earlier over a non-empty vector sees
        /// the size change and stops at its next MoveNext.
        /// </summary>
        public void Clear() {
          valtaLixSWIGPINVOKE.DoubleStdVector_Clear(swigCPtr);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Appends at the end on the native side; a native error surfaces here as a thrown
        /// exception after the call returns.
        /// </summary>
        public void Add(double x) {
          valtaLixSWIGPINVOKE.DoubleStdVector_Add(swigCPtr, x);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

      /// <summary>
      /// Private helpers return the raw unsigned native values, and the public members cast them to
      /// int.
      /// </summary>
      private uint size() {
        uint ret = valtaLixSWIGPINVOKE.DoubleStdVector_size(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private uint capacity() {
        uint ret = valtaLixSWIGPINVOKE.DoubleStdVector_capacity(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Called only from the Capacity setter, after its size check.
      /// </summary>
      private void reserve(uint n) {
        valtaLixSWIGPINVOKE.DoubleStdVector_reserve(swigCPtr, n);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Creates a new native vector and owns it. The pending-exception check runs only after the
        /// wrapper has been built around the returned pointer.
        /// </summary>
        public DoubleStdVector() : this(valtaLixSWIGPINVOKE.new_DoubleStdVector__SWIG_0(), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the other wrapper's pointer, or a zero handle for null, to a native constructor
        /// and owns whatever comes back.
        /// </summary>
        public DoubleStdVector(DoubleStdVector other) : this(valtaLixSWIGPINVOKE.new_DoubleStdVector__SWIG_1(DoubleStdVector.getCPtr(other)), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hands the argument to a native constructor unchanged; the new wrapper owns the result.
        /// </summary>
        public DoubleStdVector(int capacity) : this(valtaLixSWIGPINVOKE.new_DoubleStdVector__SWIG_2(capacity), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

      /// <summary>
      /// Used by CopyTo, while the indexer uses getitem. Both pass the index to the native side
      /// without a managed check.
      /// </summary>
      private double getitemcopy(int index) {
        double ret = valtaLixSWIGPINVOKE.DoubleStdVector_getitemcopy(swigCPtr, index);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private double getitem(int index) {
        double ret = valtaLixSWIGPINVOKE.DoubleStdVector_getitem(swigCPtr, index);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private void setitem(int index, double val) {
        valtaLixSWIGPINVOKE.DoubleStdVector_setitem(swigCPtr, index, val);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// The source goes across by handle, so no managed copy is made; a null source becomes a
        /// zero handle.
        /// </summary>
        public void AddRange(DoubleStdVector values) {
          valtaLixSWIGPINVOKE.DoubleStdVector_AddRange(swigCPtr, DoubleStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A zero pointer from the native side comes back as null. Any other pointer is wrapped
        /// with ownership, so disposing the returned vector releases its native copy.
        /// </summary>
        public DoubleStdVector GetRange(int index, int count) {
          IntPtr cPtr = valtaLixSWIGPINVOKE.DoubleStdVector_GetRange(swigCPtr, index, count);
          DoubleStdVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleStdVector(cPtr, true);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, double x) {
          valtaLixSWIGPINVOKE.DoubleStdVector_Insert(swigCPtr, index, x);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Inserts the values of another native vector at index, passed by handle as in AddRange.
        /// </summary>
        public void InsertRange(int index, DoubleStdVector values) {
          valtaLixSWIGPINVOKE.DoubleStdVector_InsertRange(swigCPtr, index, DoubleStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          valtaLixSWIGPINVOKE.DoubleStdVector_RemoveAt(swigCPtr, index);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
          valtaLixSWIGPINVOKE.DoubleStdVector_RemoveRange(swigCPtr, index, count);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owned vector on the native side and follows the same rule as GetRange: a
        /// zero pointer gives null.
        /// </summary>
        public static DoubleStdVector Repeat(double value, int count) {
          IntPtr cPtr = valtaLixSWIGPINVOKE.DoubleStdVector_Repeat(value, count);
          DoubleStdVector ret = (cPtr == IntPtr.Zero) ? null : new DoubleStdVector(cPtr, true);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The two overloads map to separate native calls: one reverses the whole vector, the other
        /// count elements starting at index.
        /// </summary>
        public void Reverse() {
          valtaLixSWIGPINVOKE.DoubleStdVector_Reverse__SWIG_0(swigCPtr);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse(int index, int count) {
          valtaLixSWIGPINVOKE.DoubleStdVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Overwrites elements starting at index with the values of another vector, passed by
        /// handle.
        /// </summary>
        public void SetRange(int index, DoubleStdVector values) {
          valtaLixSWIGPINVOKE.DoubleStdVector_SetRange(swigCPtr, index, DoubleStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The search runs on the native side and only its result crosses back.
        /// </summary>
        public bool Contains(double value) {
          bool ret = valtaLixSWIGPINVOKE.DoubleStdVector_Contains(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int IndexOf(double value) {
          int ret = valtaLixSWIGPINVOKE.DoubleStdVector_IndexOf(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int LastIndexOf(double value) {
          int ret = valtaLixSWIGPINVOKE.DoubleStdVector_LastIndexOf(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The flag returned by the native side is what ICollection&lt;double&gt;.Remove reports to
        /// callers.
        /// </summary>
        public bool Remove(double value) {
          bool ret = valtaLixSWIGPINVOKE.DoubleStdVector_Remove(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
