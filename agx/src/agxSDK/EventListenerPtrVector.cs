/*
 * Wraps a native vector of event listener pointers as a .NET list of EventListener. Each operation
 * passes the held handle to a native call, then rethrows any exception the native side left
 * pending. The native vector is released on dispose or finalization only when this wrapper owns
 * it. Element accessors return EventListener wrappers that do not own their native object.
 * Enumeration uses a struct enumerator that records the element count at its start and stops once
 * the count changes.
 */
namespace agxSDK {
using System;
using System.Runtime.InteropServices;

public class EventListenerPtrVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<EventListener>
    , System.Collections.Generic.ICollection<EventListener> 
 , System.Collections.Generic.IEnumerable<EventListener>
{
  /// <summary>
  /// Handle to the native vector; Dispose zeroes it, so any call made after disposal passes a zero
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; cleared before the release so a second
  /// Dispose or the finalizer skips it.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lock object handed out by ICollection.SyncRoot, created on first request.
  /// </summary>
  private object _syncRoot;
  

  /// <summary>
  /// Wraps an existing native vector, and cMemoryOwn decides whether Dispose releases it; GetRange
  /// and Repeat build their results through here with ownership.
  /// </summary>
  public EventListenerPtrVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which is how null vector arguments reach the native
  /// calls below.
  /// </summary>
  public static HandleRef getCPtr(EventListenerPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces the wrapped pointer without releasing the old object or changing ownership.
  /// </summary>
  protected void ReconfigureSwigPointer( IntPtr cPtr )
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hashes the native address so the hash agrees with Equals: wrappers over the same native vector
  /// hash alike.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is identity of the native vector, not element by element; a two-element vector and
  /// its copy made by the copy constructor compare unequal.
  /// </summary>
  public override bool Equals(object rhs) {
    EventListenerPtrVector other = rhs as EventListenerPtrVector;
    if (other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  /// <summary>
  /// The object casts keep this operator from calling itself; null equals only null.
  /// </summary>
  public static bool operator ==(EventListenerPtrVector o1, EventListenerPtrVector o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(EventListenerPtrVector o1, EventListenerPtrVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~EventListenerPtrVector() {
    Dispose(false);}

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this wrapper, an owned non-zero handle is either unreferenced, for
  /// reference-counted classes, or deleted natively; an access violation from unreference is caught
  /// and ignored. The handle is zeroed in every case, owned or not.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try
          {
              unreference();
          } 
          catch( System.AccessViolationException )
          {
              // Ignoring
          }
        }
      }
      else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_EventListenerPtrVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }public EventListenerPtrVector(System.Collections.ICollection c) : this() {
    // Starts from the empty owned vector made by the default constructor, then appends each
    // element in turn; an element that is not an EventListener fails the foreach cast with
    // InvalidCastException.
    if (c == null)
      throw new System.ArgumentNullException("c");
    foreach (EventListener element in c) {
      this.Add(element);
    }
  }


  /// <summary>
  /// Casts to EventListener[], so an array of any other element type throws InvalidCastException
  /// before anything is copied.
  /// </summary>
  void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    this.CopyTo((EventListener[])array, index);
  }

  object System.Collections.ICollection.SyncRoot {
    get {
      // CompareExchange stores the new object only if none is set yet, so callers racing here all
      // receive the same lock object.
      if (this._syncRoot == null) {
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

  public EventListener this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting reserves native storage. Any value below Count throws, negatives included, because the
  /// int and uint operands of the comparison are both widened to long.
  /// </summary>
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

  /// <summary>
  /// The native size is unsigned and is cast to int here.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// No call in this class takes a lock, so sharing one vector across threads needs outside
  /// locking, for example on SyncRoot.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies the whole vector into array starting at its first slot.
  /// </summary>
  public void CopyTo(EventListener[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(EventListener[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Every argument is checked before the first element is written, so a rejected call leaves array
  /// untouched. For example, with Count 5, index 3 and count 3 give 6 &gt; 5 and throw. Each
  /// element is then fetched separately through getitemcopy.
  /// </summary>
  public void CopyTo(int index, EventListener[] array, int arrayIndex, int count)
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
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<EventListener> System.Collections.Generic.IEnumerable<EventListener>.GetEnumerator() {
    return new EventListenerPtrVectorEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new EventListenerPtrVectorEnumerator(this);
  }

  /// <summary>
  /// Returning the struct type lets foreach over this class use the enumerator without boxing; the
  /// two interface versions box it.
  /// </summary>
  public EventListenerPtrVectorEnumerator GetEnumerator() {
    return new EventListenerPtrVectorEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public struct EventListenerPtrVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<EventListener>
   , System.IDisposable 
  
  {
    /// <summary>
    /// The vector being walked; every MoveNext asks it for the current count.
    /// </summary>
    private EventListenerPtrVector collectionRef;
    private int currentIndex;
    /// <summary>
    /// Element fetched by the last successful MoveNext; Current returns it without another native
    /// call.
    /// </summary>
    private EventListener currentObject;
    /// <summary>
    /// Set by a successful MoveNext, cleared by a failed one and by Reset or Dispose.
    /// </summary>
    private bool valid;
    /// <summary>
    /// Count taken when the enumerator was made; MoveNext and Reset compare against it to detect
    /// added or removed elements.
    /// </summary>
    private int currentSize;

    public EventListenerPtrVectorEnumerator(EventListenerPtrVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public EventListener Current {
      // Checks run in order: not started, past the recorded end, then not valid. When MoveNext
      // returns false at the end of a 3-element vector the index stays at 2, so it is the third
      // check that throws.
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (!valid)
          throw new System.InvalidOperationException("Collection modified.");
        return (EventListener)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is below the current count and that count still equals
    /// the recorded one; with 3 recorded, an Add that makes it 4 makes every later MoveNext return
    /// false.
    /// </summary>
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

    /// <summary>
    /// The index is rewound before the count check, so even when this throws, later MoveNext calls
    /// keep returning false while the count differs.
    /// </summary>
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
    // Each native call in this class is followed by this check, which rethrows on the managed side
    // an exception raised natively.
    agxSDKSWIGPINVOKE.EventListenerPtrVector_Clear(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(EventListener x) {
    // A null listener is passed as a zero pointer.
    agxSDKSWIGPINVOKE.EventListenerPtrVector_Add(swigCPtr, EventListener.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unsigned native size behind Count and the Capacity setter check.
  /// </summary>
  private uint size() {
    uint ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_size(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_capacity(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_reserve(swigCPtr, n);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native vector that this wrapper owns.
  /// </summary>
  public EventListenerPtrVector()  : this(agxSDKSWIGPINVOKE.new_EventListenerPtrVector__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native copy of other is owned by the new wrapper; a null other is passed as a zero
  /// pointer.
  /// </summary>
  public EventListenerPtrVector(EventListenerPtrVector other)  : this(agxSDKSWIGPINVOKE.new_EventListenerPtrVector__SWIG_1(EventListenerPtrVector.getCPtr(other)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes to the native constructor without a managed range check.
  /// </summary>
  public EventListenerPtrVector(int capacity)  : this(agxSDKSWIGPINVOKE.new_EventListenerPtrVector__SWIG_2(capacity), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Used by CopyTo; returns a new non-owning wrapper, or null when the native side gives a zero
  /// pointer.
  /// </summary>
  private EventListener getitemcopy(int index) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerPtrVector_getitemcopy(swigCPtr, index);
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter; each read makes a new non-owning wrapper, so two reads of one slot
  /// give distinct objects that still compare by native pointer.
  /// </summary>
  private EventListener getitem(int index) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerPtrVector_getitem(swigCPtr, index);
    EventListener ret = (cPtr == IntPtr.Zero) ? null : new EventListener(cPtr, false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer setter; a null value is stored as a zero pointer.
  /// </summary>
  private void setitem(int index, EventListener val) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_setitem(swigCPtr, index, EventListener.getCPtr(val));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values by native handle, so a null values argument arrives as a zero pointer.
  /// </summary>
  public void AddRange(EventListenerPtrVector values) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_AddRange(swigCPtr, EventListenerPtrVector.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventListenerPtrVector GetRange(int index, int count) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerPtrVector_GetRange(swigCPtr, index, count);
    // The returned vector wrapper owns its native object, so disposing it releases that object.
    EventListenerPtrVector ret = (cPtr == IntPtr.Zero) ? null : new EventListenerPtrVector(cPtr, true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed bounds check on index; out-of-range values surface only as a rethrown native
  /// exception.
  /// </summary>
  public void Insert(int index, EventListener x) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_Insert(swigCPtr, index, EventListener.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, EventListenerPtrVector values) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_InsertRange(swigCPtr, index, EventListenerPtrVector.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// As with Insert, index validity is left to the native side.
  /// </summary>
  public void RemoveAt(int index) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_RemoveAt(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_RemoveRange(swigCPtr, index, count);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: no existing vector is touched, and count is passed through unchecked.
  /// </summary>
  public static EventListenerPtrVector Repeat(EventListener value, int count) {
    IntPtr cPtr = agxSDKSWIGPINVOKE.EventListenerPtrVector_Repeat(EventListener.getCPtr(value), count);
    // Like GetRange, this returns a wrapper that owns the native vector.
    EventListenerPtrVector ret = (cPtr == IntPtr.Zero) ? null : new EventListenerPtrVector(cPtr, true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_Reverse__SWIG_0(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, EventListenerPtrVector values) {
    agxSDKSWIGPINVOKE.EventListenerPtrVector_SetRange(swigCPtr, index, EventListenerPtrVector.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the listener's native pointer, zero for null, to the native search.
  /// </summary>
  public bool Contains(EventListener value) {
      bool ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_Contains(swigCPtr, EventListener.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(EventListener value) {
    int ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_IndexOf(swigCPtr, EventListener.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(EventListener value) {
    int ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_LastIndexOf(swigCPtr, EventListener.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever the native removal reports; the EventListener wrapper passed in is not
  /// disposed.
  /// </summary>
  public bool Remove(EventListener value) {
    bool ret = agxSDKSWIGPINVOKE.EventListenerPtrVector_Remove(swigCPtr, EventListener.getCPtr(value));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

} 
}
