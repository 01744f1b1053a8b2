/*
 * Presents a native vector of single-precision floats as an IList<float>, keeping only a HandleRef
 * to the native object. Each member calls one static method on valtaLixSWIGPINVOKE with that
 * handle and, straight after it, throws whatever SWIGPendingException has queued. Releasing
 * depends on the ownership flag given at construction: Dispose and the finalizer both go through
 * one locked path that releases at most once and then zeroes the handle. Wrappers are equal and
 * hash alike when they point at the same native vector. The nested enumerator walks by index and
 * refuses to continue once the element count differs from the one it saw at creation.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace valtaLix {

    public class FloatStdVector : agx.CSBase, IDisposable, IEnumerable, IList<float> {
        /// <summary>
        /// Native handle passed into every call. HandleRef keeps this wrapper alive for the length
        /// of each native call; the handle is zero after Dispose.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Whether this wrapper releases the native object. Dispose resets it before releasing,
        /// which keeps the release from running twice.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts a native pointer without copying it. Owning wrappers, such as those from GetRange
        /// and Repeat, pass true so that Dispose releases the pointer.
        /// </summary>
        public FloatStdVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null-tolerant accessor: a null wrapper maps to a zero handle, which is what the range
        /// methods pass along for a null argument.
        /// </summary>
        public static HandleRef getCPtr(FloatStdVector obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Swaps in another native pointer; the previous one is not released and ownership is left
        /// as it was.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Derived from the pointer so that it agrees with Equals.
        /// </summary>
        public override int GetHashCode() {
            return swigCPtr.Handle.GetHashCode();
        }

        /// <summary>
        /// Compares native pointers, not contents: two vectors holding the same floats at different
        /// addresses are unequal. Arguments of other types, and null, use the base comparison.
        /// </summary>
        public override bool Equals(object rhs) {
            FloatStdVector other = rhs as FloatStdVector;
            if (other == null) {
                return base.Equals(rhs);
            } else {
                return swigCPtr.Handle == other.swigCPtr.Handle;
            }
        }

        public static bool operator ==(FloatStdVector o1, FloatStdVector o2) {
            // Going through object avoids recursing into this operator; null equals only null, and
            // anything else is decided by Equals.
            return (o1 as object == null) ? o2 as object == null : o1.Equals(o2);
        }

        public static bool operator !=(FloatStdVector o1, FloatStdVector o2) {
            return !(o1 == o2);
        }

        /// <summary>
        /// Safety net for wrappers the caller never disposed; it shares the release path below.
        /// </summary>
        ~FloatStdVector() {
            Dispose(false);
        }

        public void Dispose() {
            // After an explicit release the finalizer has nothing left to do, so it is suppressed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serialises an explicit Dispose against the finalizer for the same wrapper.
            lock(this) {
                // A referenced class gives up its reference through unreference(); other objects
                // are freed through delete_FloatStdVector.
                if (isReferencedClass()) {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        // Reset before the call so that a throw or a repeated Dispose cannot
                        // trigger a second release.
                        swigCMemOwn = false;
                        try
                        {
                          // An AccessViolationException raised here is ignored, so the handle is
                          // still zeroed below.
                          unreference();
                        } catch (global::System.AccessViolationException) {
                        }
                    }
                } else {
                    if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                        swigCMemOwn = false;
                        valtaLixSWIGPINVOKE.delete_FloatStdVector(swigCPtr);
                    }
                }
                // Runs even for non-owning wrappers, so every disposed wrapper ends with a zero
                // handle.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Builds an empty native vector first, then adds items one by one. Items are unboxed to
        /// float, so a boxed double in the sequence throws InvalidCastException.
        /// </summary>
        public FloatStdVector(IEnumerable c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (float element in c) {
            this.Add(element);
          }
        }

        /// <summary>
        /// Typed variant: no unboxing, but still one native Add per element, in order.
        /// </summary>
        public FloatStdVector(IEnumerable<float> c) : this() {
          if (c == null)
            throw new ArgumentNullException("c");
          foreach (float element in c) {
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
        /// Element access is forwarded as is to the native getitem and setitem. Out-of-range
        /// indexes are left to the native side and reported through its pending exception.
        /// </summary>
        public float this[int index]  {
          get {
            return getitem(index);
          }
          set {
            setitem(index, value);
          }
        }

        /// <summary>
        /// Returns the native capacity cast to int. Setting rejects anything smaller than the
        /// current size, and negative values are rejected too because both sides of the comparison
        /// are widened. For example, with 3 elements, Capacity = 1 throws and Capacity = 8 calls
        /// reserve(8).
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
        /// Each read is a native call; the value is not stored.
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
        /// Whole-vector copy to position 0; throws if the array is shorter than Count.
        /// </summary>
        public void CopyTo(float[] array)
        {
          CopyTo(0, array, 0, this.Count);
        }

        /// <summary>
        /// Whole-vector copy starting at arrayIndex; arrayIndex + Count may not exceed the array
        /// length.
        /// </summary>
        public void CopyTo(float[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// Checks null, then the three negatives, then rank, then range, all before writing
        /// anything.
        /// </summary>
        public void CopyTo(int index, float[] array, int arrayIndex, int count)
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
          // With Count 6, index 1 and count 4, the sum is 1 + 4 = 5, which is at most 6, so
          // elements 1 to 4 are copied. index 3 with count 4 gives 7 and throws. The target range
          // is checked the same way against array.Length.
          if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new ArgumentException("Number of elements to copy is too large.");
          // One native getitemcopy call per element copied.
          for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// Sized from Count at the moment of the call; an empty vector gives a zero-length array.
        /// </summary>
        public float[] ToArray() 
        {
          float[] array = new float[this.Count];
          this.CopyTo(array);
          return array;
        }

        /// <summary>
        /// Each overload starts a new, independent enumerator before the first element.
        /// </summary>
        IEnumerator<float> System.Collections.Generic.IEnumerable<float>.GetEnumerator() {
          return new FloatStdVectorEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator() {
          return new FloatStdVectorEnumerator(this);
        }

        /// <summary>
        /// The public, concretely typed overload is the one foreach picks for a FloatStdVector
        /// variable.
        /// </summary>
        public FloatStdVectorEnumerator GetEnumerator() {
          return new FloatStdVectorEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class FloatStdVectorEnumerator : IEnumerator, IEnumerator<float>, IDisposable {
          /// <summary>
          /// Borrowed reference to the vector; the enumerator does not own or dispose it.
          /// </summary>
          private FloatStdVector collectionRef;
          /// <summary>
          /// Starts at -1, meaning no element has been read yet.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Holds the boxed element read by the last successful MoveNext; null means nothing can
          /// be read.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// Count recorded at construction, used to detect size changes.
          /// </summary>
          private int currentSize;

          public FloatStdVectorEnumerator(FloatStdVector collection) {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }

          // Type-safe iterator Current
          public float Current {
            // Valid only after a MoveNext that returned true. Before the first move, and after a
            // move that returned false, this throws InvalidOperationException.
            get {
              if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
              return (float)currentObject;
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
            // Both conditions must hold: another index exists, and the live count equals the
            // recorded one. Adding one element mid-loop makes the next call return false.
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) {
              currentIndex++;
              // Caches the value so later Current reads need no native round trip.
              currentObject = collectionRef[currentIndex];
            } else {
              currentObject = null;
            }
            return moveOkay;
          }

          /// <summary>
          /// Position is reset first. The recorded count is kept, so after a size change this
          /// throws and MoveNext keeps returning false until the size matches again.
          /// </summary>
          public void Reset() {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) {
              throw new InvalidOperationException("Collection modified.");
            }
          }

          /// <summary>
          /// Clears only the enumerator's own position and value.
          /// </summary>
          public void Dispose() {
              currentIndex = -1;
              currentObject = null;
          }
        }

        /// <summary>
        /// Removes every element natively; a running enumerator over a non-empty vector then stops,
        /// since the size changed.
        /// </summary>
        public void Clear() {
          valtaLixSWIGPINVOKE.FloatStdVector_Clear(swigCPtr);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// One native append; errors from the native side are rethrown right after it.
        /// </summary>
        public void Add(float x) {
          valtaLixSWIGPINVOKE.FloatStdVector_Add(swigCPtr, x);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

      /// <summary>
      /// Returns the unsigned native size; Count and the Capacity setter build on it.
      /// </summary>
      private uint size() {
        uint ret = valtaLixSWIGPINVOKE.FloatStdVector_size(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private uint capacity() {
        uint ret = valtaLixSWIGPINVOKE.FloatStdVector_capacity(swigCPtr);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Reached only through the Capacity setter once its lower bound has passed.
      /// </summary>
      private void reserve(uint n) {
        valtaLixSWIGPINVOKE.FloatStdVector_reserve(swigCPtr, n);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Allocates an empty native vector owned by this wrapper; the other collection
        /// constructors build on it.
        /// </summary>
        public FloatStdVector() : this(valtaLixSWIGPINVOKE.new_FloatStdVector__SWIG_0(), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Hands the other wrapper's handle, zero for null, to a native constructor and takes
        /// ownership of the result.
        /// </summary>
        public FloatStdVector(FloatStdVector other) : this(valtaLixSWIGPINVOKE.new_FloatStdVector__SWIG_1(FloatStdVector.getCPtr(other)), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The integer goes to the native constructor unchanged; the wrapper owns what is returned.
        /// </summary>
        public FloatStdVector(int capacity) : this(valtaLixSWIGPINVOKE.new_FloatStdVector__SWIG_2(capacity), true) {
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

      /// <summary>
      /// CopyTo's accessor; the indexer reads through getitem instead. Neither checks the index on
      /// the managed side.
      /// </summary>
      private float getitemcopy(int index) {
        float ret = valtaLixSWIGPINVOKE.FloatStdVector_getitemcopy(swigCPtr, index);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private float getitem(int index) {
        float ret = valtaLixSWIGPINVOKE.FloatStdVector_getitem(swigCPtr, index);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      private void setitem(int index, float val) {
        valtaLixSWIGPINVOKE.FloatStdVector_setitem(swigCPtr, index, val);
        if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

        /// <summary>
        /// Appends another vector's contents by handle, with no managed copy; null arrives as a
        /// zero handle.
        /// </summary>
        public void AddRange(FloatStdVector values) {
          valtaLixSWIGPINVOKE.FloatStdVector_AddRange(swigCPtr, FloatStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns null for a zero native pointer. Otherwise the new wrapper owns its native copy,
        /// and disposing it releases that copy.
        /// </summary>
        public FloatStdVector GetRange(int index, int count) {
          IntPtr cPtr = valtaLixSWIGPINVOKE.FloatStdVector_GetRange(swigCPtr, index, count);
          FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, true);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, float x) {
          valtaLixSWIGPINVOKE.FloatStdVector_Insert(swigCPtr, index, x);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Inserts another vector's values at index, passing that vector by handle.
        /// </summary>
        public void InsertRange(int index, FloatStdVector values) {
          valtaLixSWIGPINVOKE.FloatStdVector_InsertRange(swigCPtr, index, FloatStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          valtaLixSWIGPINVOKE.FloatStdVector_RemoveAt(swigCPtr, index);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
          valtaLixSWIGPINVOKE.FloatStdVector_RemoveRange(swigCPtr, index, count);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static factory that returns a new owned vector, or null when the native side returns a
        /// zero pointer.
        /// </summary>
        public static FloatStdVector Repeat(float value, int count) {
          IntPtr cPtr = valtaLixSWIGPINVOKE.FloatStdVector_Repeat(value, count);
          FloatStdVector ret = (cPtr == IntPtr.Zero) ? null : new FloatStdVector(cPtr, true);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The parameterless form reverses everything; the other form covers count elements from
        /// index.
        /// </summary>
        public void Reverse() {
          valtaLixSWIGPINVOKE.FloatStdVector_Reverse__SWIG_0(swigCPtr);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse(int index, int count) {
          valtaLixSWIGPINVOKE.FloatStdVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Replaces elements from index onward with those of the given vector.
        /// </summary>
        public void SetRange(int index, FloatStdVector values) {
          valtaLixSWIGPINVOKE.FloatStdVector_SetRange(swigCPtr, index, FloatStdVector.getCPtr(values));
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native side does the matching; only the boolean result comes back.
        /// </summary>
        public bool Contains(float value) {
          bool ret = valtaLixSWIGPINVOKE.FloatStdVector_Contains(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int IndexOf(float value) {
          int ret = valtaLixSWIGPINVOKE.FloatStdVector_IndexOf(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int LastIndexOf(float value) {
          int ret = valtaLixSWIGPINVOKE.FloatStdVector_LastIndexOf(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Its result is what ICollection&lt;float&gt;.Remove returns to callers.
        /// </summary>
        public bool Remove(float value) {
          bool ret = valtaLixSWIGPINVOKE.FloatStdVector_Remove(swigCPtr, value);
          if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }

}
