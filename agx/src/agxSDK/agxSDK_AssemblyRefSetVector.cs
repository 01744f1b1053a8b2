/*
 * Exposes a native vector of AssemblyRef as a .NET collection. The indexer, Count, Add, Insert,
 * RemoveAt, Clear, Reverse, SetRange and CopyTo all forward to agxSDKSWIGPINVOKE calls on
 * swigCPtr, and each call rethrows any exception the native side left pending. Reading through the
 * indexer returns a non-owning wrapper, while CopyTo builds owning copies through getitemcopy. The
 * nested enumerator records Count at the start and stops once the size changes. Equality and
 * hashing go by the native address, and disposal releases the native vector only once.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace agxSDK {
      public class AssemblyRefSetVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<AssemblyRef> {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// cMemoryOwn tells Dispose whether to delete the native vector or leave it to its owner.
    /// </summary>
    public AssemblyRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(AssemblyRefSetVector obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      AssemblyRefSetVector obj = rhs as AssemblyRefSetVector;
      if (((object)obj != null)) {
        return (swigCPtr.Handle == obj.swigCPtr.Handle);
      }
      return base.Equals(rhs);
    }

    public static bool operator ==(AssemblyRefSetVector o1, AssemblyRefSetVector o2) {
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(AssemblyRefSetVector o1, AssemblyRefSetVector o2) {
      return !(o1 == o2);
    }

    ~AssemblyRefSetVector() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native vector only while owned and non-zero, then zeroes the handle so later
    /// calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) { }
          }
        } else
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            agxSDKSWIGPINVOKE.delete_AssemblyRefSetVector(swigCPtr);
          }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
/// <summary>
/// Starts from an empty native vector via the parameterless constructor and adds the elements in
/// enumeration order. An element that is not an AssemblyRef makes the foreach cast throw
/// InvalidCastException.
/// </summary>
public AssemblyRefSetVector(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (AssemblyRef element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// The cast throws InvalidCastException for any array that is not an AssemblyRef[].
    /// </summary>
    void ICollection.CopyTo(Array array, int index) {
      CopyTo((AssemblyRef[])array, index);
    }

    /// <summary>
    /// The lock object is created on first request. CompareExchange installs only the first one, so
    /// concurrent first readers all get the same instance, even though IsSynchronized reports
    /// false.
    /// </summary>
    object ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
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

    /// <summary>
    /// get wraps the stored native element with ownership false, so disposing the result does not
    /// free the element. set passes the value's native pointer to setitem.
    /// </summary>
    public AssemblyRef this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// Each read queries the native size; there is no cached count.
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

    public void CopyTo(AssemblyRef[] array) {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(AssemblyRef[] array, int arrayIndex) {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Validates every argument before copying anything. For example, with Count 5, index 3 and
    /// count 3 gives 6 &gt; 5 and throws, while index 2 and count 3 copies elements 2, 3 and 4 into
    /// array[arrayIndex] onward. Each element comes from getitemcopy, so the array holds owning
    /// copies.
    /// </summary>
    public void CopyTo(int index, AssemblyRef[] array, int arrayIndex, int count) {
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
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    IEnumerator<AssemblyRef> IEnumerable<AssemblyRef>.GetEnumerator() {
      return new AssemblyRefSetVectorEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new AssemblyRefSetVectorEnumerator(this);
    }

    public AssemblyRefSetVectorEnumerator GetEnumerator() {
      return new AssemblyRefSetVectorEnumerator(this);
    }
    /// <summary>
    /// Creates an empty native vector that this wrapper owns.
    /// </summary>
    public AssemblyRefSetVector() : this(agxSDKSWIGPINVOKE.new_AssemblyRefSetVector__SWIG_0(), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native vector from other's native pointer; a null other is passed as a
    /// zero handle.
    /// </summary>
    public AssemblyRefSetVector(AssemblyRefSetVector other) : this(agxSDKSWIGPINVOKE.new_AssemblyRefSetVector__SWIG_1(AssemblyRefSetVector.getCPtr(other)), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// capacity is handed to the native constructor unchanged.
    /// </summary>
    public AssemblyRefSetVector(int capacity) : this(agxSDKSWIGPINVOKE.new_AssemblyRefSetVector__SWIG_2(capacity), true) {
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps with ownership true, so the returned AssemblyRef releases its native copy when
    /// disposed.
    /// </summary>
    private AssemblyRef getitemcopy(int index) {
      AssemblyRef ret = new AssemblyRef(agxSDKSWIGPINVOKE.AssemblyRefSetVector_getitemcopy(swigCPtr, index), true);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps with ownership false: the result refers to the element inside the vector and does not
    /// own it.
    /// </summary>
    private AssemblyRef getitem(int index) {
      AssemblyRef ret = new AssemblyRef(agxSDKSWIGPINVOKE.AssemblyRefSetVector_getitem(swigCPtr, index), false);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, AssemblyRef val) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_setitem(swigCPtr, index, AssemblyRef.getCPtr(val));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(AssemblyRef x) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_Add(swigCPtr, AssemblyRef.getCPtr(x));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = agxSDKSWIGPINVOKE.AssemblyRefSetVector_size(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_reserve(swigCPtr, n);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_Clear(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Insert(int arg0, AssemblyRef x) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_Insert(swigCPtr, arg0, AssemblyRef.getCPtr(x));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_RemoveAt(swigCPtr, index);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse() {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_Reverse__SWIG_0(swigCPtr);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, AssemblyRefSetVector values) {
      agxSDKSWIGPINVOKE.AssemblyRefSetVector_SetRange(swigCPtr, index, AssemblyRefSetVector.getCPtr(values));
      if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Backing field for ICollection.SyncRoot; it stays null until first requested.
    /// </summary>
    private object _syncRoot;

    /// <summary>
    /// Snapshot enumerator: it records Count at construction and starts at index -1, before the
    /// first element.
    /// </summary>
    public sealed class AssemblyRefSetVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<AssemblyRef>
    {
            private AssemblyRefSetVector collectionRef;
            
            private int currentIndex;
            
            private object currentObject;
            
            private int currentSize;
            
            public AssemblyRefSetVectorEnumerator(AssemblyRefSetVector collection) {
        collectionRef = collection;
        currentIndex  = -1;
        currentObject = null;
        currentSize   = collectionRef.Count;
      }
            
            /// <summary>
            /// Throws before the first MoveNext, and after any MoveNext that returned false,
            /// because that call leaves currentObject null.
            /// </summary>
            public AssemblyRef Current {
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (AssemblyRef)currentObject;
        }
      }
            
            object IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Re-reads Count on every call and advances only while the next index is in range and the
      /// size still equals the recorded one. For example, with size 2 it yields indexes 0 and 1,
      /// then returns false. If elements are added or removed mid-loop, it returns false instead of
      /// throwing.
      /// </summary>
      public bool MoveNext() {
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
      
      /// <summary>
      /// Rewinds before checking the size, so the enumerator is rewound even when this throws.
      /// </summary>
      public void Reset() {
        currentIndex  = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }
      
      /// <summary>
      /// Only rewinds; it keeps collectionRef and releases no native resource.
      /// </summary>
      public void Dispose() {
        currentIndex  = -1;
        currentObject = null;
      }
    }
  }

}
