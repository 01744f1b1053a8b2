/*
 * Presents a native list of index ranges as a .NET ICollection and IEnumerable<IndexRange>.
 * Storage operations such as Add, Insert, RemoveAt, GetRange and Reverse go to native entry
 * points, and any pending native exception is rethrown after each call. Count and Capacity convert
 * the native unsigned size and capacity to int. Indexer reads return wrappers that do not own
 * their element, while CopyTo fills arrays with owning copies. The nested enumerator records Count
 * when it is created and stops as soon as the count changes, reading each element through the
 * indexer.
 */
namespace agxVehicle
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Threading;

  public class IndexRangeContainer : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<IndexRange>
  {
    /// <summary>
    /// Native address of the container. It is zeroed by Dispose, after which calls pass a null
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    /// <summary>
    /// Lock object for ICollection.SyncRoot, created on first request. The container's own methods
    /// never lock on it.
    /// </summary>
    private object _syncRoot;

    public IndexRangeContainer(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(IndexRangeContainer obj)
    {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode()
    {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs)
    {
      IndexRangeContainer other = rhs as IndexRangeContainer;
      if (other != null)
        return swigCPtr.Handle == other.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(IndexRangeContainer o1, IndexRangeContainer o2)
    {
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(IndexRangeContainer o1, IndexRangeContainer o2)
    {
      return !(o1 == o2);
    }

    ~IndexRangeContainer()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock (this)
      {
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              unreference();
            }
            catch (AccessViolationException)
            {
            }
          }
        }
        else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
        {
          swigCMemOwn = false;
          agxVehicleSWIGPINVOKE.delete_IndexRangeContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Allocates an empty native container first, then appends each item. An item that is not an
    /// IndexRange makes the foreach cast throw InvalidCastException.
    /// </summary>
    public IndexRangeContainer(ICollection c) : this()
    {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (IndexRange item in c)
      {
        this.Add(item);
      }
    }

    void ICollection.CopyTo(Array array, int index)
    {
      // Casting the Array to IndexRange[] throws InvalidCastException for arrays of another
      // element type.
      CopyTo((IndexRange[])array, index);
    }

    object ICollection.SyncRoot
    {
      get
      {
        // If two threads race here, CompareExchange stores only the first new object, and both
        // threads return that one.
        if (_syncRoot == null)
          Interlocked.CompareExchange<object>(ref _syncRoot, new object(), null);
        return _syncRoot;
      }
    }

    public bool IsFixedSize
    {
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// The getter wraps the stored element without owning it, so disposing the result leaves the
    /// element in the container. The setter hands the value's handle to the native setter.
    /// </summary>
    public IndexRange this[int index]
    {
      get
      {
        return getitem(index);
      }
      set
      {
        setitem(index, value);
      }
    }

    public int Capacity
    {
      get
      {
        return (int)capacity();
      }
      set
      {
        // Example: with Count 5, setting 3 throws and setting 10 calls reserve(10). A negative
        // value also throws, because int and uint are compared as long, so -1 < 5.
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count
    {
      get
      {
        // The native size is unsigned and is cast to int for the ICollection contract.
        return (int)size();
      }
    }

    public bool IsSynchronized
    {
      get
      {
        return false;
      }
    }

    public void CopyTo(IndexRange[] array)
    {
      // Copies all elements, starting at container index 0 and array index 0.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(IndexRange[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, IndexRange[] array, int arrayIndex, int count)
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
      // Example: Count 4, index 2, count 3 gives 5 > 4, so this throws before anything is copied.
      // The same holds when arrayIndex + count passes array.Length.
      if (index + count > this.Count || arrayIndex + count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i = 0; i < count; i++)
        array.SetValue(getitemcopy(index + i), arrayIndex + i);
    }

    IEnumerator<IndexRange> IEnumerable<IndexRange>.GetEnumerator()
    {
      return new IndexRangeContainerEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new IndexRangeContainerEnumerator(this);
    }

    /// <summary>
    /// The public overload returns the concrete enumerator type. The two interface versions build
    /// the same type, and each call starts a fresh enumeration.
    /// </summary>
    public IndexRangeContainerEnumerator GetEnumerator()
    {
      return new IndexRangeContainerEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class IndexRangeContainerEnumerator : IEnumerator, IEnumerator<IndexRange>, IDisposable
    {
      /// <summary>
      /// Container being walked. The enumerator never disposes it.
      /// </summary>
      private IndexRangeContainer collectionRef;
      /// <summary>
      /// Position of the current element. It is -1 before the first MoveNext and after Reset or
      /// Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element read by the last successful MoveNext. It is null after a failed
      /// MoveNext, Reset or Dispose, which Current reports as an error.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count recorded at construction. MoveNext compares the live Count against it to notice
      /// additions or removals.
      /// </summary>
      private int currentSize;

      public IndexRangeContainerEnumerator(IndexRangeContainer collection)
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      public IndexRange Current
      {
        get
        {
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          // Example: with currentSize 3, index 3 or more is past the last valid index 2.
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (IndexRange)currentObject;
        }
      }

      object IEnumerator.Current
      {
        get
        {
          return Current;
        }
      }

      public bool MoveNext()
      {
        int numItemsInCollection = collectionRef.Count;
        // Example: created over 3 items, if an Add makes Count 4, the next MoveNext returns false
        // because 4 != 3, even though items remain. A change to an element that keeps Count the
        // same goes unnoticed.
        bool res = (currentIndex + 1 < numItemsInCollection) && (numItemsInCollection == currentSize);
        if (res)
        {
          currentIndex++;
          // Reads through the indexer, so the current element is a non-owning wrapper over the
          // stored range.
          currentObject = collectionRef[currentIndex];
        }
        else
        {
          currentObject = null;
        }
        return res;
      }

      public void Reset()
      {
        // Position is cleared before the size check, so even when Reset throws, the enumerator is
        // back at its start.
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize)
          throw new InvalidOperationException("Collection modified.");
      }

      public void Dispose()
      {
        // Only resets the position; the container and its elements are untouched.
        currentIndex = -1;
        currentObject = null;
      }
    }

    public void Clear()
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_Clear(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(IndexRange x)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_Add(swigCPtr, IndexRange.getCPtr(x));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Private; public callers go through Count, which casts this value to int.
    /// </summary>
    private uint size()
    {
      uint ret = agxVehicleSWIGPINVOKE.IndexRangeContainer_size(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity()
    {
      uint ret = agxVehicleSWIGPINVOKE.IndexRangeContainer_capacity(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_reserve(swigCPtr, n);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRangeContainer() : this(agxVehicleSWIGPINVOKE.new_IndexRangeContainer__SWIG_0(), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRangeContainer(IndexRangeContainer other) : this(agxVehicleSWIGPINVOKE.new_IndexRangeContainer__SWIG_1(IndexRangeContainer.getCPtr(other)), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRangeContainer(int capacity) : this(agxVehicleSWIGPINVOKE.new_IndexRangeContainer__SWIG_2(capacity), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private IndexRange getitemcopy(int index)
    {
      // Owning wrapper over a native copy, used by CopyTo.
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRangeContainer_getitemcopy(swigCPtr, index), true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private IndexRange getitem(int index)
    {
      // Non-owning wrapper over the element itself, used by the indexer getter and the enumerator.
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRangeContainer_getitem(swigCPtr, index), false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, IndexRange val)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_setitem(swigCPtr, index, IndexRange.getCPtr(val));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(IndexRangeContainer values)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_AddRange(swigCPtr, IndexRangeContainer.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRangeContainer GetRange(int index, int count)
    {
      IntPtr cPtr = agxVehicleSWIGPINVOKE.IndexRangeContainer_GetRange(swigCPtr, index, count);
      // A zero pointer yields null. Otherwise the caller owns the new container and frees it by
      // disposing it.
      IndexRangeContainer ret = (cPtr == IntPtr.Zero) ? null : new IndexRangeContainer(cPtr, true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, IndexRange x)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_Insert(swigCPtr, index, IndexRange.getCPtr(x));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, IndexRangeContainer values)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_InsertRange(swigCPtr, index, IndexRangeContainer.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_RemoveAt(swigCPtr, index);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_RemoveRange(swigCPtr, index, count);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static IndexRangeContainer Repeat(IndexRange value, int count)
    {
      IntPtr cPtr = agxVehicleSWIGPINVOKE.IndexRangeContainer_Repeat(IndexRange.getCPtr(value), count);
      // As with GetRange, a zero pointer yields null, and any non-null result is owned by the
      // caller.
      IndexRangeContainer ret = (cPtr == IntPtr.Zero) ? null : new IndexRangeContainer(cPtr, true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse()
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_Reverse__SWIG_0(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_Reverse__SWIG_1(swigCPtr, index, count);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, IndexRangeContainer values)
    {
      agxVehicleSWIGPINVOKE.IndexRangeContainer_SetRange(swigCPtr, index, IndexRangeContainer.getCPtr(values));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
