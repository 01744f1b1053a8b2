/*
 * Presents a native vector of RealPair as a .NET ICollection and IEnumerable<RealPair>. Element
 * access, counting, capacity, insertion, removal and range operations are each forwarded to native
 * code, and any pending native exception is rethrown. The indexer hands out wrappers that do not
 * own their element, whereas CopyTo fills the array with owned copies made by getitemcopy.
 * Enumeration uses a struct enumerator that records Count at the start and stops once the count
 * differs. GetRange and Repeat return new vectors that own their native storage.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agx {

public class RealPairVector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, IEnumerable<RealPair>
{
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Created lazily by ICollection.SyncRoot; nothing in this class locks on it.
    /// </summary>
    private object _syncRoot;
    
    public RealPairVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    
    public static HandleRef getCPtr(RealPairVector obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Equal only when both wrap the same native vector address; element contents are not compared.
    /// </summary>
    public override bool Equals(object rhs) {
        RealPairVector rhsCasted = rhs as RealPairVector;
        if (rhsCasted != null)
        {
            return (swigCPtr.Handle == rhsCasted.swigCPtr.Handle);
        }
        else
        {
            return base.Equals(rhs);
        }
    }

    public static bool operator ==(RealPairVector o1, RealPairVector o2)
    {
      if (object.ReferenceEquals(o1, null))
      {
          return object.ReferenceEquals(o2, null);
      }
      return o1.Equals(o2);
    }

    public static bool operator !=(RealPairVector o1, RealPairVector o2)
    {
        return !(o1 == o2);
    }
    
    ~RealPairVector() {
        Dispose(false);
    }
    
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    
    protected virtual void Dispose(bool disposing) {
        lock(this) {
            // Owned vectors are freed by delete_RealPairVector, or unreferenced for
            // reference-counted classes; the flag is cleared first so a second call frees nothing.
            if (isReferencedClass()) {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    try {
                        unreference();
                    }
                    catch (AccessViolationException) {
                    }
                }
            } else {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    swigCMemOwn = false;
                    agxSWIGPINVOKE.delete_RealPairVector(swigCPtr);
                }
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }
    
    public RealPairVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      // Each element is cast to RealPair by the foreach, so a collection holding any other type
      // throws InvalidCastException partway, with the earlier elements already added.
      foreach (RealPair element in c) {
        this.Add(element);
      }
    }

    void System.Collections.ICollection.CopyTo(Array array, int index) {
        // The cast requires a RealPair[]; an object[] or any other array type throws
        // InvalidCastException.
        this.CopyTo((RealPair[])array, index);
    }
    
    object System.Collections.ICollection.SyncRoot {
        get {
            if (this._syncRoot == null) {
                // CompareExchange stores the new object only if the field is still null, so racing
                // threads all end up returning the same instance.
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

    public RealPair this[int index]  {
      get {
        // getitem wraps the element without ownership, so the returned RealPair frees nothing on
        // Dispose.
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
      set {
        // The int value and the uint size are compared as long, so any value below Count,
        // including a negative one, throws; with Count 5, setting 3 or -1 throws and setting 10
        // reserves room for 10.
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

    public void CopyTo(RealPair[] array)
    {
      // Copies the whole vector starting at array position 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(RealPair[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, RealPair[] array, int arrayIndex, int count)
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
      // For example Count 4 with index 2 and count 3 gives 5 > 4 and throws, as does a count
      // larger than the room left in array after arrayIndex.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // getitemcopy yields owned wrappers, so each array element frees its own native pair on
      // Dispose.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<RealPair> IEnumerable<RealPair>.GetEnumerator() {
      return new RealPairVectorEnumerator(this);
    }

    IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new RealPairVectorEnumerator(this);
    }

    /// <summary>
    /// foreach over a RealPairVector variable binds to this public method and gets the struct
    /// enumerator directly, while the two explicit versions box it behind the interfaces.
    /// </summary>
    public RealPairVectorEnumerator GetEnumerator() {
      return new RealPairVectorEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation says an invalid operation exception
    /// should be thrown when the collection is modified during enumeration.
    /// Testing for modification would not be efficient since version is not maintained
    /// by the underlying type. The current Reset() and Current semantics do not conform
    /// with the collection enumerator explanation for IEnumerator from Microsoft. There
    /// are also comments on the case where the first MoveNext() call returns false because
    /// of changes made to the collection.
    public struct RealPairVectorEnumerator : System.Collections.IEnumerator, IEnumerator<RealPair>, IDisposable
    {
      private RealPairVector collectionRef;
      /// <summary>
      /// -1 means no MoveNext has succeeded yet, and Current throws while it stays there.
      /// </summary>
      private int currentIndex;
      private RealPair currentObject;
      /// <summary>
      /// Set by each successful MoveNext and cleared by any failed one, by Reset and by Dispose.
      /// </summary>
      private bool valid;
      /// <summary>
      /// Count recorded when the enumerator is made; MoveNext compares against it to notice
      /// insertions or removals, though replacing an element keeps the count and goes unnoticed.
      /// </summary>
      private int currentSize;
    
      public RealPairVectorEnumerator(RealPairVector collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public RealPair Current {
        get {
          // Checks run in order: not started, past the recorded size, then a failed move. After
          // the final MoveNext returns false the index stays on the last element, so the third
          // check is the one that throws.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (!valid)
            throw new InvalidOperationException("Collection modified.");
          return currentObject;
        }
      }
      
      // Type-unsafe version
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // With recorded size 3, moves to 0, 1 and 2 succeed and the fourth fails because 3 < 3 is
        // false; if an Add made Count 4, the next move fails because 4 differs from 3.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Fetched through the indexer, so currentObject is a non-owning wrapper around the
          // native element.
          currentObject = collectionRef[currentIndex];
          valid = true;
        } else {
          valid = false;
        }
        return moveOkay;
      }

      public void Reset() {
        // Index and valid are reset before the count check, so even when Reset throws the
        // enumerator is back before the start.
        currentIndex = -1;
        valid = false;
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only resets state; the enumerator holds no native resources of its own.
        currentIndex = -1;
        valid = false;
      }
    }

    public void Clear() {
      agxSWIGPINVOKE.RealPairVector_Clear(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A null x is passed on to native code as a zero handle.
    /// </summary>
    public void Add(RealPair x) {
      agxSWIGPINVOKE.RealPairVector_Add(swigCPtr, RealPair.getCPtr(x));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native count as uint; Count and Capacity cast it to int.
    /// </summary>
    private uint size() {
      uint ret = agxSWIGPINVOKE.RealPairVector_size(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = agxSWIGPINVOKE.RealPairVector_capacity(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxSWIGPINVOKE.RealPairVector_reserve(swigCPtr, n);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealPairVector() : this(agxSWIGPINVOKE.new_RealPairVector__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealPairVector(RealPairVector other) : this(agxSWIGPINVOKE.new_RealPairVector__SWIG_1(RealPairVector.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealPairVector(int capacity) : this(agxSWIGPINVOKE.new_RealPairVector__SWIG_2(capacity), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private RealPair getitemcopy(int index) {
      // Built with ownership true, unlike getitem, so the copy is freed by this wrapper's own
      // Dispose.
      RealPair ret = new RealPair(agxSWIGPINVOKE.RealPairVector_getitemcopy(swigCPtr, index), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private RealPair getitem(int index) {
      RealPair ret = new RealPair(agxSWIGPINVOKE.RealPairVector_getitem(swigCPtr, index), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, RealPair val) {
      agxSWIGPINVOKE.RealPairVector_setitem(swigCPtr, index, RealPair.getCPtr(val));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(RealPairVector values) {
      agxSWIGPINVOKE.RealPairVector_AddRange(swigCPtr, RealPairVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RealPairVector GetRange(int index, int count) {
      // If native code returns a zero pointer, null is returned instead of a vector.
      IntPtr cPtr = agxSWIGPINVOKE.RealPairVector_GetRange(swigCPtr, index, count);
      // The result owns its native vector, so disposing it frees that memory.
      RealPairVector ret = (cPtr == IntPtr.Zero) ? null : new RealPairVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, RealPair x) {
      agxSWIGPINVOKE.RealPairVector_Insert(swigCPtr, index, RealPair.getCPtr(x));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, RealPairVector values) {
      agxSWIGPINVOKE.RealPairVector_InsertRange(swigCPtr, index, RealPairVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxSWIGPINVOKE.RealPairVector_RemoveAt(swigCPtr, index);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      agxSWIGPINVOKE.RealPairVector_RemoveRange(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static RealPairVector Repeat(RealPair value, int count) {
      IntPtr cPtr = agxSWIGPINVOKE.RealPairVector_Repeat(RealPair.getCPtr(value), count);
      // Like GetRange, the result is created with ownership of the native vector.
      RealPairVector ret = (cPtr == IntPtr.Zero) ? null : new RealPairVector(cPtr, true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      agxSWIGPINVOKE.RealPairVector_Reverse__SWIG_0(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxSWIGPINVOKE.RealPairVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, RealPairVector values) {
      agxSWIGPINVOKE.RealPairVector_SetRange(swigCPtr, index, RealPairVector.getCPtr(values));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

}

}
