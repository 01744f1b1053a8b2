using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;

namespace cylaRia {
public class DimensionTypeVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<int>
#if !SWIG_DOTNET_1
    , System.Collections.Generic.ICollection<int>
#endif
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object _syncRoot;

  public DimensionTypeVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DimensionTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    DimensionTypeVector other = rhs as DimensionTypeVector;
    return (other == null) ? base.Equals(rhs) : (swigCPtr.Handle == other.swigCPtr.Handle);
  }
  public static bool operator ==(DimensionTypeVector o1, DimensionTypeVector o2) {
    if((object)o1 == null) return(object)o2 == null;
    return o1.Equals(o2);
  }
  public static bool operator !=(DimensionTypeVector o1, DimensionTypeVector o2) {
    return !(o1 == o2);
  }

  ~DimensionTypeVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
         unreference();
         } catch (System.AccessViolationException) {
         }
        }
      } else {
        if (swigCMemOwn && this.swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_DimensionTypeVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

#if !SWIG_DOTNET_1
  public DimensionTypeVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (int element in c) {
      this.Add(element);
    }
  }

#endif

#pragma warning disable 114

#if !SWIG_DOTNET_1
  public bool IsFixedSize {
    get {
      return false;
    }
  }

#endif

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public int this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

#if !SWIG_DOTNET_1
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

#endif

#if !SWIG_DOTNET_1
  public int Count {
    get {
      return (int)size();
    }
  }

#endif

#pragma warning restore 114

#region Explicit interface implementation for ICollection
#if !SWIG_DOTNET_1
#pragma warning disable 114
    void System.Collections.ICollection.CopyTo(System.Array array, int index) {
      CopyTo((int[]) array, index);
    }
#pragma warning restore 114
#endif
#endregion

#region Explicit interface implementation for ICollection
#if !SWIG_DOTNET_1
#pragma warning disable 114
    object System.Collections.ICollection.SyncRoot {
      get {
        if (_syncRoot == null) {
            System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        }
        return _syncRoot; 
      }
    }
#pragma warning restore 114
#endif
#endregion

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(int[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(int[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, int[] array, int arrayIndex, int count) {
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
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

#region Explicit interface implementation for IEnumerable
#if !SWIG_DOTNET_1
#pragma warning disable 114
    System.Collections.Generic.IEnumerator<int> System.Collections.Generic.IEnumerable<int>.GetEnumerator() {
      return new DimensionTypeVectorEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new DimensionTypeVectorEnumerator(this);
    }

    public DimensionTypeVectorEnumerator GetEnumerator() {
      return new DimensionTypeVectorEnumerator(this);
    }
#pragma warning restore 114
#endif
#endregion

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
#if !SWIG_DOTNET_1
public struct DimensionTypeVectorEnumerator : System.Collections.IEnumerator,
#else
  public class DimensionTypeVectorEnumerator : System.Collections.IEnumerator,
#endif
    System.Collections.Generic.IEnumerator<int>
  {
    private DimensionTypeVector collectionRef;
    private int currentIndex;
    private int currentObject;
    private bool valid;
    private int currentSize;

    public DimensionTypeVectorEnumerator(DimensionTypeVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = 0;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
#if !SWIG_DOTNET_1
    public int Current {
#else
    public object Current {
#endif
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (int)currentObject;
      }
    }

#if !SWIG_DOTNET_1
#pragma warning disable 114
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }
#pragma warning restore 114
#endif

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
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

    // Type-safe iterator Reset
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
  }

  public void Clear() {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(int x) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_Add(swigCPtr, x);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DimensionTypeVector() : this(cylaRiaSWIGPINVOKE.new_DimensionTypeVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DimensionTypeVector(DimensionTypeVector other) : this(cylaRiaSWIGPINVOKE.new_DimensionTypeVector__SWIG_1(DimensionTypeVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DimensionTypeVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_DimensionTypeVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private int getitemcopy(int index) {
    int ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_getitemcopy(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private int getitem(int index) {
    int ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_getitem(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, int val) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_setitem(swigCPtr, index, val);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DimensionTypeVector values) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_AddRange(swigCPtr, DimensionTypeVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public DimensionTypeVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionTypeVector_GetRange(swigCPtr, index, count);
    DimensionTypeVector ret = (cPtr == IntPtr.Zero) ? null : new DimensionTypeVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, int x) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_Insert(swigCPtr, index, x);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DimensionTypeVector values) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_InsertRange(swigCPtr, index, DimensionTypeVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DimensionTypeVector Repeat(int value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.DimensionTypeVector_Repeat(value, count);
    DimensionTypeVector ret = (cPtr == IntPtr.Zero) ? null : new DimensionTypeVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DimensionTypeVector values) {
    cylaRiaSWIGPINVOKE.DimensionTypeVector_SetRange(swigCPtr, index, DimensionTypeVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(int value) {
    bool ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_Contains(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(int value) {
    int ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_IndexOf(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(int value) {
    int ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_LastIndexOf(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(int value) {
    bool ret = cylaRiaSWIGPINVOKE.DimensionTypeVector_Remove(swigCPtr, value);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
