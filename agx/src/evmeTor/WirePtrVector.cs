namespace evmeTor
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Type-safe array view on the contents of a memory buffer encapsulated by a vector container,
    /// while allow dynamic resizing
    /// </summary>
    public class WirePtrVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.Generic.IList<evmeTor.Wire>, System.Collections.Generic.ICollection<evmeTor.Wire>
    {
        /// <summary>
        /// Handle to the native vector; the HandleRef keeps this wrapper alive for the length of
        /// each native call made with it.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must release the native vector on disposal; cleared before
        /// the release so a second Dispose does nothing.
        /// </summary>
        protected bool swigCMemOwn;
        private object _syncRoot;

        /// <summary>
        /// Wraps an existing native pointer. Pass cMemoryOwn as false when the native side keeps
        /// ownership, otherwise disposal frees memory still in use elsewhere.
        /// </summary>
        public WirePtrVector(global::System.IntPtr cPtr, bool cMemoryOwn)
          : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);

        }

        /// <summary>
        /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
        /// a managed exception being thrown here.
        /// </summary>
        public static global::System.Runtime.InteropServices.HandleRef getCPtr(WirePtrVector obj)
        {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
        {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hash and equality follow the native address, so two wrappers around the same native
        /// vector compare equal and hash alike.
        /// </summary>
        public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }

        public override bool Equals(object rhs)
        {
          WirePtrVector b = rhs as WirePtrVector;
          
          return (b != null) ? this.swigCPtr.Handle.Equals(b.swigCPtr.Handle) : base.Equals(rhs);

        }

        public static bool operator== (WirePtrVector o1, WirePtrVector o2) 
        {
          // The casts to object keep this test from calling the overloaded operator again and
          // recursing.
          return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
        }
       
        public static bool operator!=(WirePtrVector o1, WirePtrVector o2) 
        {
          return !(o1 == o2);
        }

        /// <summary>
        /// The finalizer passes false; the release path in Dispose(bool) does not depend on that
        /// flag, so native memory is freed from either path.
        /// </summary>
        ~WirePtrVector() {
           Dispose(false);
         }

        /// <summary>
        /// Frees any unmanaged memory that was allocated through the C# interop layer.
        /// </summary>
        /// <remarks>
        /// To guarantee freeing of unmanaged resourc,es this method must always be called when the instance is not used anymore.  
        /// </remarks>
        public void Dispose() {
          Dispose(true);
          System.GC.SuppressFinalize(this);
        }
    
        /// <summary>
        /// The lock keeps Dispose and the finalizer from releasing the same native memory twice;
        /// the ownership flag is cleared inside it before any release.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
          lock(this)
          {
            
            // Reference-counted native objects are released by dropping a reference rather than by
            // deleting them directly.
            if(this.isReferencedClass())
            {
              if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                swigCMemOwn = false;
                // An access violation here is swallowed, so disposal never throws even if the
                // native object is already gone.
                try {
                  this.unreference();
                } catch (global::System.AccessViolationException) {
                }
              }                    
            }
            else
            {              
              if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
              {
                swigCMemOwn = false;

                evmeTorSWIGPINVOKE.delete_WirePtrVector(swigCPtr);
              }
            }
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          }
        }


        /// <summary>
        /// This throws InvalidCastException unless the array is an evmeTor.Wire[].
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            CopyTo((evmeTor.Wire[])array, index);
        }

        Object System.Collections.ICollection.SyncRoot 
        {
            get 
            {
                // The compare-exchange creates the sync object at most once, even when threads
                // race on the first access.
                if (this._syncRoot == null) {
                    System.Threading.Interlocked.CompareExchange<Object>(ref this._syncRoot, new Object(), null);
                }
                return this._syncRoot;
            }
        }

        /// <summary>
        /// Constructs a collection holding the elements of the given collection.
        /// </summary>
        public WirePtrVector(System.Collections.ICollection c) : this() {
          // Items are appended one at a time through Add, so each element costs a separate native
          // call.
          if (c == null)
            throw new System.ArgumentNullException("c");
          foreach (evmeTor.Wire elem in c) {
            this.Add(elem);
          }
        }
    
        /// <summary>
        /// Gets a System.Boolean value indicating whether collection has a fixed size.
        /// </summary>
        public bool IsFixedSize {
          get {
            return false;
          }
        }

        /// <summary>
        /// Gets a System.Boolean value indicating whether collection is readonly.
        /// </summary>
        public bool IsReadOnly {
          get {
            return false;
          }
        }

        public evmeTor.Wire this[int index]  
        {
          get {
            return getitem(index);
          }
          set {
            setitem(index, value);
          }
        }

        /// <summary>
        /// The number of elements that can be contained in the current collection.
        /// </summary>
        public int Capacity {
          get {
            return (int)capacity();
          }
          // Capacity can only grow: a value below the current Count throws, and the compare is
          // done in long so a large uint size cannot wrap.
          set {
            if (value < (long)size())
              throw new System.ArgumentOutOfRangeException("Capacity");
            this.reserve((uint)value);
          }
        }
    
        /// <summary>
        /// Number of elements in the current container.
        /// </summary>
        public int Count {
          get {
            // The native size is unsigned and is cast to int; this assumes the count stays within
            // int range.
            return (int)size();
          }
        }
    
        /// <summary>
        /// Gets a System.Boolean value indicating whether collection is synchronized.
        /// </summary>
        public bool IsSynchronized {
          get {
            return false;
          }
        }

        /// <summary>
        /// Copies all the elements to an one-dimensional compatible storage, starting at index 0.
        /// </summary>
        /// <param name="array"> The destination of the elements copied from this collection.</param>
        /// <exception cref="System.ArgumentNullException">Thrown if array is null.</exception>
        public void CopyTo(evmeTor.Wire[] array) 
        {
          CopyTo(0, array, 0, this.Count);
        }

        /// <summary>
        /// Copies all the elements to an one-dimensional compatible storage, starting from a specified index.
        /// </summary>
        /// <param name="array"> The destination of the elements copied from this collection.</param>
        /// <param name="arrayIndex">The zero-based index in the source collection at which copying begins.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when value of the parameters is out of range.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when parameter is null.
        /// </exception>
        public void CopyTo(evmeTor.Wire[] array, int arrayIndex) 
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }    

        /// <summary>
        /// Copies a range of elements to a one-dimensional compatible storage object, starting from a specified index.
        /// </summary>
        /// <param name="index"> The zero-based index in the source collection at which copying begins.</param>
        /// <param name="array"> The destination of the elements copied from this collection.</param>
        /// <param name="arrayIndex">The zero-based index in the destination collection at which copying begins.</param>
        /// <param name="count">The number elements to copy.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// Thrown when value of the parameters is out of range.
        /// </exception>
        /// <exception cref="System.ArgumentNullException">
        /// Thrown when parameter is null.
        /// </exception>
        public void CopyTo(int index, evmeTor.Wire[] array, int arrayIndex, int count) 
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
          // Example: with Count 5, index 3 and count 3, 3+3 is greater than 5, so this throws
          // before anything is copied.
          if (index+count > this.Count || arrayIndex+count > array.Length)
            throw new System.ArgumentException("Number of elements to copy is too large.");
          // Elements come from getitemcopy, so each array slot gets its own pooled wrapper.
          for (int i=0; i<count; i++)
            array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        System.Collections.Generic.IEnumerator< evmeTor.Wire > System.Collections.Generic.IEnumerable< evmeTor.Wire >.GetEnumerator() {
          return new WirePtrVectorEnumerator(this);
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
          return new WirePtrVectorEnumerator(this);
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A System.Collections.IEnumerator for the entire System.Collections.Generic.List&lt;evmeTor.Wire&gt;.</returns>
        public WirePtrVectorEnumerator GetEnumerator() {
          return new WirePtrVectorEnumerator(this);
        }
    
        /// <summary>
        /// Enumerator structure for System.Collections.Generic.List&lt;evmeTor.Wire&gt;
        /// </summary>
        public sealed class WirePtrVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator< evmeTor.Wire >, IDisposable
        {
            private WirePtrVector collectionRef;
            private int currentIndex;
            private object currentObject;
            /// <summary>
            /// The count is captured at construction; any later change in Count is treated as a
            /// modification of the collection.
            /// </summary>
            private int currentSize;


            public WirePtrVectorEnumerator(WirePtrVector collection) {
              collectionRef = collection;
              currentIndex = -1;
              currentObject = null;
              currentSize = collectionRef.Count;
            }

            /// <summary>
            /// Current element in an agxDotNet collection.
            /// </summary>
            public evmeTor.Wire Current {
              get {
                if (currentIndex == -1)
                  throw new System.InvalidOperationException("Enumeration not started.");
                // For an empty collection currentSize is 0, so index -1 is "not started" and any
                // index from 0 upward is "finished".
                if (currentIndex > currentSize - 1)
                  throw new System.InvalidOperationException("Enumeration finished.");
                // A null current object means MoveNext stopped because the size changed, or the
                // item was a null pointer.
                if (currentObject == null)
                  throw new System.InvalidOperationException("Collection modified.");
                return (evmeTor.Wire)currentObject;
              }
            }

            // Type-unsafe IEnumerator.Current
            object System.Collections.IEnumerator.Current {
              get {
                return Current;
              }
            }

            /// <summary>
            /// Move to the next object in an agxDotNet collection.
            /// </summary>
            public bool MoveNext() {
              int size = collectionRef.Count;
              // Moving stops at the end of the list and also as soon as the size differs from the
              // captured size. Edits that keep the same size are not detected.
              bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
              if (moveOkay) {
                currentIndex++;
                // The indexer fetches a fresh pooled wrapper on every step.
                currentObject = collectionRef[currentIndex];
                return moveOkay;
              } else {
                currentObject = null;
                return moveOkay;
              }
            }

            /// <summary>
            /// Reset the enumerator to it's initial state.
            /// </summary>
            public void Reset() {
              currentIndex = -1;
              currentObject = null;
              // The index is reset before the check, so the enumerator is left at its start even
              // when this throws.
              if (collectionRef.Count != currentSize) {
                throw new System.InvalidOperationException("Collection modified.");
              }
            }

            public void Dispose() {
                currentIndex = -1;
                currentObject = null;
            }
      } // End of class WirePtrVectorEnumerator
    

        /// <summary>
        /// Makes the element in the source collection empty.
        /// </summary>
        public void Clear() {
          evmeTorSWIGPINVOKE.WirePtrVector_Clear(swigCPtr);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Add an element to the end of the source collection
        /// </summary>
        public void Add(evmeTor.Wire x) {
          // A null Wire is passed as a zero pointer, so the native vector stores a null entry.
          evmeTorSWIGPINVOKE.WirePtrVector_Add(swigCPtr, evmeTor.Wire.getCPtr(x));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Every native call is followed by a check for a pending exception, so native errors come
        /// back up as managed exceptions.
        /// </summary>
        private uint size() {
          uint ret = evmeTorSWIGPINVOKE.WirePtrVector_size(swigCPtr);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private uint capacity() {
          uint ret = evmeTorSWIGPINVOKE.WirePtrVector_capacity(swigCPtr);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private void reserve(uint n) {
          evmeTorSWIGPINVOKE.WirePtrVector_reserve(swigCPtr, n);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public WirePtrVector() : this(evmeTorSWIGPINVOKE.new_WirePtrVector__SWIG_0(), true) {
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies the native contents of other into a new native vector that this wrapper owns.
        /// </summary>
        public WirePtrVector(WirePtrVector other) : this(evmeTorSWIGPINVOKE.new_WirePtrVector__SWIG_1(evmeTor.WirePtrVector.getCPtr(other)), true) {
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public WirePtrVector(int capacity) : this(evmeTorSWIGPINVOKE.new_WirePtrVector__SWIG_2(capacity), true) {
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        private evmeTor.Wire getitemcopy(int index) {
          global::System.IntPtr cPtr = evmeTorSWIGPINVOKE.WirePtrVector_getitemcopy(swigCPtr, index);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          
          evmeTor.Wire ret = null;

          // A null native entry becomes null here rather than a wrapper around a zero pointer.
          if (cPtr != global::System.IntPtr.Zero)
          {
            ret = evmeTor.Wire.GetObjectPool().GetItem();
            // Wrappers are taken from a pool and marked non-owning, so disposing one never frees
            // the element, which the vector still holds.
            ret.ReconfigurePooledObject(cPtr, false);
          }

          return ret;
        }

        /// <summary>
        /// Builds its result the same way as getitemcopy but calls a different native entry point.
        /// </summary>
        private evmeTor.Wire getitem(int index) {
          global::System.IntPtr cPtr = evmeTorSWIGPINVOKE.WirePtrVector_getitem(swigCPtr, index);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          
          evmeTor.Wire ret = null;

          if (cPtr != global::System.IntPtr.Zero)
          {
            ret = evmeTor.Wire.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, false);
          }

          return ret;
        }

        private void setitem(int index, evmeTor.Wire val) {
          evmeTorSWIGPINVOKE.WirePtrVector_setitem(swigCPtr, index, evmeTor.Wire.getCPtr(val));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddRange(WirePtrVector values) {
          evmeTorSWIGPINVOKE.WirePtrVector_AddRange(swigCPtr, WirePtrVector.getCPtr(values));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public WirePtrVector GetRange(int index, int count) {
          global::System.IntPtr cPtr = evmeTorSWIGPINVOKE.WirePtrVector_GetRange(swigCPtr, index, count);
          // The returned range is a new native vector owned by the new wrapper, so the caller must
          // dispose it.
          WirePtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new WirePtrVector(cPtr, true);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Insert(int index, evmeTor.Wire x) {
          evmeTorSWIGPINVOKE.WirePtrVector_Insert(swigCPtr, index, evmeTor.Wire.getCPtr(x));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void InsertRange(int index, WirePtrVector values) {
          evmeTorSWIGPINVOKE.WirePtrVector_InsertRange(swigCPtr, index, WirePtrVector.getCPtr(values));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveAt(int index) {
          evmeTorSWIGPINVOKE.WirePtrVector_RemoveAt(swigCPtr, index);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void RemoveRange(int index, int count) {
          evmeTorSWIGPINVOKE.WirePtrVector_RemoveRange(swigCPtr, index, count);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public static WirePtrVector Repeat(evmeTor.Wire value, int count) {
          global::System.IntPtr cPtr = evmeTorSWIGPINVOKE.WirePtrVector_Repeat(evmeTor.Wire.getCPtr(value), count);
          // The result is owned by the caller, the same as with GetRange.
          WirePtrVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new WirePtrVector(cPtr, true);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void Reverse() {
          evmeTorSWIGPINVOKE.WirePtrVector_Reverse__SWIG_0(swigCPtr);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Reverse(int index, int count) {
          evmeTorSWIGPINVOKE.WirePtrVector_Reverse__SWIG_1(swigCPtr, index, count);
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public void SetRange(int index, WirePtrVector values) {
          evmeTorSWIGPINVOKE.WirePtrVector_SetRange(swigCPtr, index, WirePtrVector.getCPtr(values));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool Contains(evmeTor.Wire value) {
          bool ret = evmeTorSWIGPINVOKE.WirePtrVector_Contains(swigCPtr, evmeTor.Wire.getCPtr(value));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Match is by native pointer, so a different wrapper around the same element still
        /// matches.
        /// </summary>
        public int IndexOf(evmeTor.Wire value) {
          int ret = evmeTorSWIGPINVOKE.WirePtrVector_IndexOf(swigCPtr, evmeTor.Wire.getCPtr(value));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public int LastIndexOf(evmeTor.Wire value) {
          int ret = evmeTorSWIGPINVOKE.WirePtrVector_LastIndexOf(swigCPtr, evmeTor.Wire.getCPtr(value));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool Remove(evmeTor.Wire value) {
          bool ret = evmeTorSWIGPINVOKE.WirePtrVector_Remove(swigCPtr, evmeTor.Wire.getCPtr(value));
          if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

  }
}
