/*
 * Wraps a native list of ScriptIDEData items behind the .NET IList interface, holding one handle
 * to the native object and forwarding list operations through briviLorSWIGPINVOKE. The native side
 * does not throw; it records an error as a pending exception, and each wrapper checks for it right
 * after its native call and throws it there, so errors surface in the method that caused them. The
 * swigCMemOwn field decides whether Dispose releases the native list, either by unreference or by
 * its native destructor, after which the handle is cleared. Enumeration goes through the nested
 * enumerator, which reads items through the indexer and stops once the count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace briviLor {
    public class ScriptIDEDataRange : agx.CSBase, System.IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IList<ScriptIDEData>
 {
    /// <summary>
    /// Handle to the native list. HandleRef keeps this wrapper reachable while a native call that
    /// uses it runs. Dispose resets it to a zero pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper must release the native object. Dispose clears it before releasing,
    /// so the release happens at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing native pointer without copying it. cMemoryOwn decides whether Dispose
    /// later releases that pointer.
    /// </summary>
    public ScriptIDEDataRange(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null range maps to a zero handle, so native calls that take another range receive a null
    /// pointer instead of throwing here.
    /// </summary>
    public static HandleRef getCPtr(ScriptIDEDataRange obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Swaps in a new native pointer without releasing the old one and without changing
    /// swigCMemOwn.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, so two wrappers over the same native list hash alike, consistent
    /// with Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two wrappers are equal when they hold the same native address, even if they are different
    /// managed objects. Anything that is not a ScriptIDEDataRange falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs)
    {
        ScriptIDEDataRange other = rhs as ScriptIDEDataRange;
        if (other != null)
        {
            return swigCPtr.Handle == other.swigCPtr.Handle;
        }

        return base.Equals(rhs);
    }

    /// <summary>
    /// The casts to object stop this operator from calling itself. Two nulls are equal, and null
    /// against a non-null range is not.
    /// </summary>
    public static bool operator == (ScriptIDEDataRange o1, ScriptIDEDataRange o2 )
    {
        if ((object)o1 == null) return ((object)o2 == null);
        return o1.Equals(o2);
    }

    public static bool operator != (ScriptIDEDataRange o1, ScriptIDEDataRange o2 )  {
        return !(o1==o2);
    }

    /// <summary>
    /// Runs only when Dispose was never called, with disposing false.
    /// </summary>
    ~ScriptIDEDataRange() {
      Dispose(false);
    }

    /// <summary>
    /// The finalizer is suppressed after the release so Dispose(false) does not run a second time.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Runs under a lock on this wrapper. When isReferencedClass reports true, unreference drops
    /// this wrapper's count on the native object; otherwise the native destructor runs. Both
    /// branches require ownership and a non-zero handle, and they clear swigCMemOwn first, so a
    /// second call does nothing more than reset the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;

            try {
              // Any AccessViolationException from unreference is caught so that Dispose still
              // reaches the handle reset below.
              this.unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
        else
        {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            briviLorSWIGPINVOKE.delete_ScriptIDEDataRange(swigCPtr);
          }
        }
        // This runs on every path, so after Dispose the wrapper holds a zero handle whether or not
        // it owned the object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Starts from an empty owned native list and appends the elements in enumeration order.
    /// Because foreach casts each element to ScriptIDEData, an element of any other type throws
    /// InvalidCastException partway through.
    /// </summary>
    public ScriptIDEDataRange(IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ScriptIDEData element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// Same as the non-generic constructor above, with the same Add order but no runtime cast per
    /// element.
    /// </summary>
    public ScriptIDEDataRange(IEnumerable<ScriptIDEData> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ScriptIDEData element in c) {
        this.Add(element);
      }
    }

    public void Clear() {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_Clear(swigCPtr);
      // This pending-exception check follows every native call in this class, so an error recorded
      // natively is thrown from the method that caused it.
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends x at the end by passing the native handle of x.
    /// </summary>
    public void Add(ScriptIDEData x) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_Add(swigCPtr, ScriptIDEData.getCPtr(x));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Read through Count, which casts the result to int.
    /// </summary>
    private uint size() {
      uint ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_size(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read through the Capacity getter.
    /// </summary>
    private uint capacity() {
      uint ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_capacity(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Called only by the Capacity setter, which first rejects values smaller than the current
    /// size.
    /// </summary>
    private void reserve(uint n) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_reserve(swigCPtr, n);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native list that this wrapper owns.
    /// </summary>
    public ScriptIDEDataRange() : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_0(), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates a new owned native list from other. A null other is passed as a zero handle.
    /// </summary>
    public ScriptIDEDataRange(ScriptIDEDataRange other) : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_1(getCPtr(other)), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty owned native list with room reserved for capacity items.
    /// </summary>
    public ScriptIDEDataRange(int capacity) : this(briviLorSWIGPINVOKE.new_ScriptIDEDataRange__SWIG_2(capacity), true) {
            if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private ScriptIDEData getitemcopy(int index) {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRange_getitemcopy(swigCPtr, index);
      // CopyTo reads through getitemcopy and the indexer through getitem. getitemcopy returns an
      // owning wrapper of a native copy, while getitem returns a non-owning wrapper of the item.
      ScriptIDEData ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEData(cPtr, true);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The wrapper is made with ownership false, so disposing it leaves the item in the list. A
    /// zero native pointer becomes null.
    /// </summary>
    private ScriptIDEData getitem(int index) {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRange_getitem(swigCPtr, index);
      ScriptIDEData ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEData(cPtr, false);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Used by the indexer setter to replace the item at index in native code.
    /// </summary>
    private void setitem(int index, ScriptIDEData val) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_setitem(swigCPtr, index, ScriptIDEData.getCPtr(val));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Appends every item of values. A null values is passed as a zero handle.
    /// </summary>
    public void AddRange(ScriptIDEDataRange values) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_AddRange(swigCPtr, getCPtr(values));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owned range holding count items starting at index, or null if native code
    /// returns a zero pointer.
    /// </summary>
    public ScriptIDEDataRange GetRange(int index, int count) {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRange_GetRange(swigCPtr, index, count);
      ScriptIDEDataRange ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEDataRange(cPtr, true);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, ScriptIDEData x) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_Insert(swigCPtr, index, ScriptIDEData.getCPtr(x));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, ScriptIDEDataRange values) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_InsertRange(swigCPtr, index, getCPtr(values));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_RemoveAt(swigCPtr, index);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_RemoveRange(swigCPtr, index, count);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static factory that returns a new owned range holding count entries of value, or null on a
    /// zero pointer.
    /// </summary>
    public static ScriptIDEDataRange Repeat(ScriptIDEData value, int count) {
      IntPtr cPtr = briviLorSWIGPINVOKE.ScriptIDEDataRange_Repeat(ScriptIDEData.getCPtr(value), count);
      ScriptIDEDataRange ret = (cPtr == IntPtr.Zero) ? null : new ScriptIDEDataRange(cPtr, true);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_Reverse__SWIG_0(swigCPtr);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_Reverse__SWIG_1(swigCPtr, index, count);
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Overwrites items starting at index with the items of values. The work is done in native
    /// code.
    /// </summary>
    public void SetRange(int index, ScriptIDEDataRange values) {
      briviLorSWIGPINVOKE.ScriptIDEDataRange_SetRange(swigCPtr, index, getCPtr(values));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool Contains(ScriptIDEData value) {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_Contains(swigCPtr, ScriptIDEData.getCPtr(value));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IndexOf and LastIndexOf pass the native handle of the item, and the search runs entirely in
    /// native code.
    /// </summary>
    public int IndexOf(ScriptIDEData value) {
      int ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_IndexOf(swigCPtr, ScriptIDEData.getCPtr(value));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int LastIndexOf(ScriptIDEData value) {
      int ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_LastIndexOf(swigCPtr, ScriptIDEData.getCPtr(value));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool Remove(ScriptIDEData value) {
      bool ret = briviLorSWIGPINVOKE.ScriptIDEDataRange_Remove(swigCPtr, ScriptIDEData.getCPtr(value));
      if (briviLorSWIGPINVOKE.SWIGPendingException.Pending) throw briviLorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  /** @cond DOXYGEN_INTERNAL_DOCUMENTATION */

      public bool IsFixedSize {
          // The list can grow, shrink and be written to, so both IsFixedSize and IsReadOnly report
          // false.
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
      /// The getter returns a non-owning wrapper over the stored item, so edits through it act on
      /// the item held in the list.
      /// </summary>
      public ScriptIDEData this[int index]  {
          get {
            return getitem(index);
          }
          set {
             setitem(index, value);
          }
      }

      /// <summary>
      /// Setting a value below Count throws; any other value is reserved natively. For example,
      /// with 5 items, Capacity = 3 throws and Capacity = 10 reserves 10. A negative value also
      /// throws, because the int value is compared with the uint size as long.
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
      /// The native size is cast to int.
      /// </summary>
      public int Count {
          get {
              return (int)size();
          }
      }

      /// <summary>
      /// No locking wraps the native list calls, so the list reports that it is not synchronized.
      /// </summary>
      public bool IsSynchronized {
          get {
             return false;
         }
      }

        /// <summary>
        /// Copies every item into array starting at slot 0.
        /// </summary>
        public void CopyTo(ScriptIDEData[] array)
        {
          CopyTo(0, array, 0, this.Count);
        }

        /// <summary>
        /// Copies every item into array starting at slot arrayIndex.
        /// </summary>
        public void CopyTo(ScriptIDEData[] array, int arrayIndex)
        {
          CopyTo(0, array, arrayIndex, this.Count);
        }

        /// <summary>
        /// All arguments are checked before anything is copied, so a rejected call leaves array
        /// unchanged. For example, with Count 4, index 1 and count 3 pass because 1+3 = 4, while
        /// count 4 throws because 1+4 is greater than Count.
        /// </summary>
        public void CopyTo(int index, ScriptIDEData[] array, int arrayIndex, int count)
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
            // Items land in array in the same order they have in the list.
            for (int i=0; i<count; i++)
                array.SetValue(getitemcopy(index+i), arrayIndex+i);
        }

        /// <summary>
        /// Since CopyTo fills the array through getitemcopy, the array holds copies, and later
        /// changes to the list do not show in it.
        /// </summary>
        public ScriptIDEData[] ToArray() 
        {
          ScriptIDEData[] array = new ScriptIDEData[this.Count];
          this.CopyTo(array);
          return array;
        }

        /// <summary>
        /// Both interface forms return the same typed enumerator as the public GetEnumerator.
        /// </summary>
        IEnumerator<ScriptIDEData> System.Collections.Generic.IEnumerable<ScriptIDEData>.GetEnumerator() 
        {
          return new ScriptIDEDataRangeEnumerator(this);
        }

        IEnumerator IEnumerable.GetEnumerator() 
        {
          return new ScriptIDEDataRangeEnumerator(this);
        }

        /// <summary>
        /// foreach over a ScriptIDEDataRange binds to this public method, so it gets the sealed
        /// enumerator type directly.
        /// </summary>
        public ScriptIDEDataRangeEnumerator GetEnumerator() 
        {
          return new ScriptIDEDataRangeEnumerator(this);
        }

        // Type-safe enumerator
        /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
        /// whenever the collection is modified. This has been done for changes in the size of the
        /// collection but not when one of the elements of the collection is modified as it is a bit
        /// tricky to detect unmanaged code that modifies the collection under our feet.
        public sealed class ScriptIDEDataRangeEnumerator : IEnumerator<ScriptIDEData> 
        {
          /// <summary>
          /// The list being walked. Items are read through its indexer.
          /// </summary>
          private ScriptIDEDataRange collectionRef;
          /// <summary>
          /// Stays at -1 until the first MoveNext; after that it is the position of Current.
          /// </summary>
          private int currentIndex;
          /// <summary>
          /// Holds the item at currentIndex. It becomes null when MoveNext fails, and Current
          /// treats null as a modified collection.
          /// </summary>
          private object currentObject;
          /// <summary>
          /// The count captured at construction. It is never refreshed, so any later change in
          /// Count ends the enumeration.
          /// </summary>
          private int currentSize;

          public ScriptIDEDataRangeEnumerator(ScriptIDEDataRange collection) 
          {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
          }
          
          // Type-safe iterator Current
          public ScriptIDEData Current 
          {
            // The checks run in order: not started, past the end, then no current item. With 2
            // items, a third MoveNext returns false but leaves currentIndex at 1, so the
            // past-the-end check passes and the null item produces "Collection modified."
            get 
            {
              if (currentIndex == -1)
                throw new InvalidOperationException("Enumeration not started.");
              if (currentIndex > currentSize - 1)
                throw new InvalidOperationException("Enumeration finished.");
              if (currentObject == null)
                throw new InvalidOperationException("Collection modified.");
              return (ScriptIDEData)currentObject;
            }
          }

          // Type-unsafe IEnumerator.Current
          object IEnumerator.Current 
          {
            get 
            {
              return Current;
            }
          }

          /// <summary>
          /// Advances only while a next item exists and Count still equals the captured size. For
          /// example, with 3 items captured and one removed during the loop, size is 2 and
          /// currentSize is 3, so this call and every later call return false.
          /// </summary>
          public bool MoveNext() 
          {
            int size = collectionRef.Count;
            bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
            if (moveOkay) 
            {
              currentIndex++;
              // The item is read through the indexer, so Current is a non-owning wrapper over the
              // item held in the list.
              currentObject = collectionRef[currentIndex];
            } 
            else 
            {
              currentObject = null;
            }
            return moveOkay;
          }

          /// <summary>
          /// Rewinds to before the first item, then throws if Count has drifted from the captured
          /// size. A rewind does not recapture the count.
          /// </summary>
          public void Reset() 
          {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize) 
            {
              throw new InvalidOperationException("Collection modified.");
            }
          }

          /// <summary>
          /// Only the position is reset; neither the list nor its items are disposed.
          /// </summary>
          public void Dispose() {
              currentIndex = -1;
              currentObject = null;
          }
        }

  /** @endcond DOXYGEN_INTERNAL_DOCUMENTATION */
    }
}
