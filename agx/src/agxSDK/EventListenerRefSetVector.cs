/*
 * Exposes a native vector of EventListenerRef as a .NET collection. Each element operation passes
 * the held native handle to agxSDKSWIGPINVOKE and then rethrows any exception the native call left
 * pending. Equality and hashing follow the native address, so two wrappers over one vector compare
 * equal. Dispose unreferences or deletes the native vector only when this wrapper owns it, then
 * zeroes the handle. Enumeration takes a snapshot of Count and stops once the size changes; the
 * indexer hands out non-owning element wrappers, while CopyTo fills arrays with owning ones.
 */
namespace agxSDK {

using System;
using System.Runtime.InteropServices;

public class EventListenerRefSetVector : agx.CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<EventListenerRef>
 {
  /// <summary>
  /// Native address of the vector; Dispose resets it to a zero handle, after which the native calls
  /// below receive a null pointer.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector; Dispose clears it before releasing, so
  /// a second Dispose or the finalizer releases nothing more.
  /// </summary>
  protected bool swigCMemOwn;
  // Needed for implementing ICollection
  private object _syncRoot;

  /// <summary>
  /// cMemoryOwn decides whether Dispose will release cPtr; the public constructors below pass true
  /// for the vectors they create.
  /// </summary>
  public EventListenerRefSetVector(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side gets a null pointer instead of this
  /// call throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(EventListenerRefSetVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Points the wrapper at another native vector without touching swigCMemOwn, so the current
  /// ownership flag applies to the new address.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Wrappers compare by native address; an rhs of any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    EventListenerRefSetVector lhs = rhs as EventListenerRefSetVector;

    if (lhs == null) {
      return base.Equals(rhs);
    }

    return swigCPtr.Handle == lhs.swigCPtr.Handle;
  }

  public static bool operator== (EventListenerRefSetVector o1, EventListenerRefSetVector o2) {
    // Casting to object avoids calling this operator recursively; two nulls are equal, and a null
    // and a non-null are not.
    if ((object) o1 == null) {
      return (object) o2 == null;
    }

    return o1.Equals(o2);
  }

  public static bool operator!= (EventListenerRefSetVector o1, EventListenerRefSetVector o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~EventListenerRefSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes concurrent Dispose calls; because swigCMemOwn is cleared before the
    // release, the native vector is released at most once.
    lock(this) {
      if (isReferencedClass()) {
          if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
                // An access violation during unreference is swallowed, so disposal still reaches
                // the handle reset below.
                unreference();
            } catch(System.AccessViolationException) { }
          }
        }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxSDKSWIGPINVOKE.delete_EventListenerRefSetVector(swigCPtr);
        }
      }
      // The handle is zeroed in both branches, whether or not this wrapper owned the vector.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// this() first builds an empty native vector, and elements are then added in c's enumeration
  /// order; an element that is not an EventListenerRef throws InvalidCastException inside the
  /// foreach.
  /// </summary>
  public EventListenerRefSetVector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (EventListenerRef element in c) { 
      this.Add(element);
    }
  }

  void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException for an array that is not an EventListenerRef[].
    this.CopyTo((EventListenerRef[])array, index);
  }

  object global::System.Collections.ICollection.SyncRoot { 
    get { 
      if (_syncRoot == null) {
        // CompareExchange stores the new object only if none is set yet, so callers that race here
        // all get the same lock object.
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

  public EventListenerRef this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Count {
    get {
      // The size is re-queried from native code on each read, and the enumerator compares it
      // against its snapshot to detect changes.
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(EventListenerRef[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(EventListenerRef[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, EventListenerRef[] array, int arrayIndex, int count)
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
    // Example: with Count 4, index 2 and count 3 give 2+3 = 5 > 4, so it throws before copying
    // anything; with count 2, elements 2 and 3 are copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each entry comes from getitemcopy, which wraps its result as owning, unlike the indexer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  // Type-safe version of IEnumerable.GetEnumerator
  System.Collections.Generic.IEnumerator<EventListenerRef> global::System.Collections.Generic.IEnumerable<EventListenerRef>.GetEnumerator() {
    return new EventListenerRefSetVectorEnumerator(this);
  }

  System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new EventListenerRefSetVectorEnumerator(this);
  }

  public EventListenerRefSetVectorEnumerator GetEnumerator() {
    return new EventListenerRefSetVectorEnumerator(this);
  }

  // Type-safe enumerator
  sealed public class EventListenerRefSetVectorEnumerator : System.Collections.IEnumerator, 
      System.Collections.Generic.IEnumerator<EventListenerRef>
   {
    private EventListenerRefSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset treat any different Count as a
    /// modification.
    /// </summary>
    private int currentSize;

    public EventListenerRefSetVectorEnumerator(EventListenerRefSetVector collection) {
      collectionRef = collection;
      // -1 means before the first element; Current throws until a MoveNext succeeds.
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public EventListenerRef Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // currentObject is null after any MoveNext that returns false, and after Reset or Dispose,
        // so Current then throws with this message even when the end was simply reached.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (EventListenerRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: with a snapshot of 3 and index 1, it moves to 2 and returns true; at index 2, 3 <
      // 3 fails and it returns false. If an element was added (size 4), it fails at once. Only the
      // size is compared, so replacing an element through the indexer is not detected.
      bool moveOkay = (currentIndex + 1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer yields a non-owning wrapper over the vector's slot.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The position is cleared before this check, so after this throw every MoveNext still fails
      // because the size differs.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }
  // end IEnumerable support

  public void Clear() {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_Clear(swigCPtr);
    // Any exception the native call recorded as pending is rethrown here; every method below
    // repeats this check right after its native call.
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(EventListenerRef x) {
    // getCPtr turns a null x into a zero handle, so null reaches the native Add rather than
    // failing here.
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_Add(swigCPtr, EventListenerRef.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSDKSWIGPINVOKE.EventListenerRefSetVector_size(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_reserve(swigCPtr, n);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public EventListenerRefSetVector() : this(agxSDKSWIGPINVOKE.new_EventListenerRefSetVector__SWIG_0(), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other becomes a zero handle through getCPtr and is passed to the native copy
  /// constructor as is.
  /// </summary>
  public EventListenerRefSetVector(EventListenerRefSetVector other) : this(agxSDKSWIGPINVOKE.new_EventListenerRefSetVector__SWIG_1(EventListenerRefSetVector.getCPtr(other)), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes straight to native code without any range check here.
  /// </summary>
  public EventListenerRefSetVector(int capacity) : this(agxSDKSWIGPINVOKE.new_EventListenerRefSetVector__SWIG_2(capacity), true) {
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private EventListenerRef getitemcopy(int index) {
    // Owning wrapper (true); CopyTo uses it so that array entries own their objects.
    EventListenerRef ret = new EventListenerRef(agxSDKSWIGPINVOKE.EventListenerRefSetVector_getitemcopy(swigCPtr, index), true);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private EventListenerRef getitem(int index) {
    // Non-owning wrapper (false), so disposing the returned element releases nothing.
    EventListenerRef ret = new EventListenerRef(agxSDKSWIGPINVOKE.EventListenerRefSetVector_getitem(swigCPtr, index), false);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, EventListenerRef val) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_setitem(swigCPtr, index, EventListenerRef.getCPtr(val));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Insert(int arg0, EventListenerRef x) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_Insert(swigCPtr, arg0, EventListenerRef.getCPtr(x));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void RemoveAt(int index) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_RemoveAt(swigCPtr, index);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Reverse() {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_Reverse__SWIG_0(swigCPtr);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void Reverse(int index, int count) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public  void SetRange(int index, EventListenerRefSetVector values) {
    agxSDKSWIGPINVOKE.EventListenerRefSetVector_SetRange(swigCPtr, index, EventListenerRefSetVector.getCPtr(values));
    if (agxSDKSWIGPINVOKE.SWIGPendingException.Pending) throw agxSDKSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
