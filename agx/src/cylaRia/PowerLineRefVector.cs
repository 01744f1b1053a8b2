/*
 * Exposes a native vector of PowerLineRef elements as a .NET list-like collection. Each member
 * forwards to a cylaRiaSWIGPINVOKE function with the stored native handle, and after nearly every
 * call any pending native exception is rethrown as a .NET exception. The wrapper holds the handle
 * in swigCPtr and releases the native vector in Dispose only when swigCMemOwn is set. Instances
 * built by the public constructors, GetRange and Repeat own their vector. Indexing and enumeration
 * return non-owning element wrappers from getitem, while CopyTo fills arrays with owning wrappers
 * from getitemcopy. The nested struct enumerator records Count when it is created and stops once
 * the size changes.
 */
namespace cylaRia;

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class PowerLineRefVector : agx.CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<PowerLineRef>
 {
 /// <summary>
 /// Native handle for the vector; the end of Dispose replaces it with a zero handle, so any later
 /// call passes IntPtr.Zero.
 /// </summary>
 private HandleRef swigCPtr;
 /// <summary>
 /// True when this wrapper must release the native vector; Dispose clears it before releasing, so a
 /// second Dispose does not release again.
 /// </summary>
 protected bool swigCMemOwn;
 /// <summary>
 /// Lock object created on first use by ICollection.SyncRoot; no member of this class locks on it.
 /// </summary>
 private object _syncRoot;

 
/// <summary>
/// Wraps an existing native vector pointer; cMemoryOwn decides whether Dispose later releases it.
/// </summary>
public PowerLineRefVector(IntPtr cPtr, bool cMemoryOwn) : base(false)
 {
  swigCMemOwn = cMemoryOwn;
  swigCPtr = new HandleRef(this, cPtr);
 }

 /// <summary>
 /// Returns the handle passed to native calls; a null wrapper yields a zero handle, so null reaches
 /// the native side as a null pointer.
 /// </summary>
 public static HandleRef getCPtr(PowerLineRefVector obj) {
    if(obj == null)
      return new HandleRef(obj, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

 /// <summary>
 /// Points this wrapper at a different native vector; it neither changes swigCMemOwn nor releases
 /// the previous vector.
 /// </summary>
 protected void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
 }

 /// <summary>
 /// Hashing and equality follow the native address, so two wrappers over the same native vector are
 /// equal and hash alike.
 /// </summary>
 public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }
 public override bool Equals(object rhs) {
  PowerLineRefVector other = rhs as PowerLineRefVector;
  if (other != null)
    return swigCPtr.Handle == other.swigCPtr.Handle;
  else
    return base.Equals(rhs);
 }
 /// <summary>
 /// Two nulls are equal, and a null is never equal to a non-null; otherwise Equals compares native
 /// addresses.
 /// </summary>
 public static bool operator ==(PowerLineRefVector o1, PowerLineRefVector o2) {
  if (((object)o1) == null) return ((object)o2) == null;
  return o1.Equals(o2);
 }
 public static bool operator !=(PowerLineRefVector o1, PowerLineRefVector o2) {
  return !(o1==o2);
 }


 
 /// <summary>
 /// Finalizer path, which runs only when Dispose was never called, because Dispose suppresses
 /// finalization.
 /// </summary>
 ~PowerLineRefVector() {
  Dispose(false);
 }

 
public void Dispose() {
  Dispose(true);
  global::System.GC.SuppressFinalize(this);
 }

 /// <summary>
 /// Runs under a lock on this instance. A referenced class drops its reference through
 /// unreference(), and any other owned vector is deleted with delete_PowerLineRefVector. In both
 /// cases the handle is then zeroed.
 /// </summary>
 protected virtual void Dispose(bool disposing) {
  lock(this) {
    if (this.isReferencedClass()) {
      if(swigCMemOwn) {
        if (swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          {
            try {
              this.unreference();
            } catch (global::System.AccessViolationException) {
            }
          }
        }
      }
    } else if(swigCMemOwn) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_PowerLineRefVector(swigCPtr);
      }
    }
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }
 }

 
/// <summary>
/// this() first creates an owned native vector, and each element is then appended in order. Because
/// this() runs first, a null argument throws only after the native vector exists, and any element
/// that is not a PowerLineRef throws InvalidCastException inside the foreach.
/// </summary>
public PowerLineRefVector(System.Collections.ICollection c) : this() {
  if (c == null)
    throw new global::System.ArgumentNullException("c");
  foreach (PowerLineRef element in c) {
    this.Add(element);
  }
}

 
/// <summary>
/// Casts the array to PowerLineRef[], so any other array type throws InvalidCastException before
/// anything is copied.
/// </summary>
void global::System.Collections.ICollection.CopyTo(global::System.Array array, int arrayIndex) {
  this.CopyTo((PowerLineRef[])array, arrayIndex);
}

 
/// <summary>
/// Interlocked.CompareExchange keeps only the first object when several threads race here, so every
/// caller gets the same lock object.
/// </summary>
object global::System.Collections.ICollection.SyncRoot {
  get {
    if (_syncRoot == null) {
      global::System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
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
/// The getter returns a non-owning wrapper from getitem, and the setter passes the value's native
/// handle to setitem. Native errors, such as a bad index, surface through the pending-exception
/// check.
/// </summary>
public PowerLineRef this[int index]  {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

 
/// <summary>
/// Setting a value below Count throws; otherwise the value is reserved natively. Example: with
/// Count 3, Capacity = 2 throws and Capacity = 10 calls reserve(10). On read, the native uint is
/// cast to int.
/// </summary>
public int Capacity {
  get {
    return (int)capacity();
  }
  set {
    if (value < size())
      throw new global::System.ArgumentOutOfRangeException("Capacity");
    reserve((uint)value);
  }
}

 
/// <summary>
/// The native uint size is cast to int.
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
/// Both short overloads copy the whole vector, starting at element 0, into the array at arrayIndex,
/// or at 0 when no index is given.
/// </summary>
public void CopyTo(PowerLineRef[] array) {
  CopyTo(0, array, 0, this.Count);
}

 
public void CopyTo(PowerLineRef[] array, int arrayIndex) {
  CopyTo(0, array, arrayIndex, this.Count);
}

 
/// <summary>
/// Checks every argument before copying anything, then writes owning wrappers from getitemcopy one
/// at a time with Array.SetValue. Example: with Count 3, index 1 and count 2 pass, since 1+2 is not
/// above 3, and copy elements 1 and 2; index 1 with count 3 throws ArgumentException.
/// </summary>
public void CopyTo(int index, PowerLineRef[] array, int arrayIndex, int count) {
  if (array == null)
    throw new global::System.ArgumentNullException("array");
  if (index < 0)
    throw new global::System.ArgumentOutOfRangeException("index", "Value is less than zero");
  if (arrayIndex < 0)
    throw new global::System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  if (count < 0)
    throw new global::System.ArgumentOutOfRangeException("count", "Value is less than zero");
  if (array.Rank > 1)
    throw new global::System.ArgumentException("Multi dimensional array.", "array");
  if (index+count > this.Count || arrayIndex+count > array.Length)
    throw new global::System.ArgumentException("Number of elements to copy is too large.");
  for (int i=0; i<count; i++)
    array.SetValue(getitemcopy(index+i), arrayIndex+i);
}


 
/// <summary>
/// Each of the three GetEnumerator methods returns a new enumerator positioned before the first
/// element.
/// </summary>
global::System.Collections.Generic.IEnumerator<PowerLineRef> global::System.Collections.Generic.IEnumerable<PowerLineRef>.GetEnumerator() {
  return new PowerLineRefVectorEnumerator(this);
}
 
global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
  return new PowerLineRefVectorEnumerator(this);
}
 
/// <summary>
/// Returning the struct type lets foreach over a PowerLineRefVector use it directly without boxing.
/// </summary>
public PowerLineRefVectorEnumerator GetEnumerator() {
  return new PowerLineRefVectorEnumerator(this);
}

 
/// <summary>
/// Stores Count at creation in currentSize. MoveNext fails once the live Count differs, and Current
/// throws unless the last MoveNext succeeded. Because this is a struct, each copy keeps and
/// advances its own position.
/// </summary>
public struct PowerLineRefVectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<PowerLineRef>, global::System.IDisposable {
  private PowerLineRefVector collectionRef;
  /// <summary>
  /// -1 means the enumerator sits before the first element; Reset and Dispose both set it back to
  /// -1.
  /// </summary>
  private int currentIndex;
  private PowerLineRef currentObject;
  /// <summary>
  /// True only directly after a MoveNext that returned true.
  /// </summary>
  private bool valid;
  private int currentSize;

  
public PowerLineRefVectorEnumerator(PowerLineRefVector collection) {
    this.collectionRef = collection;
    this.currentIndex = -1;
    this.currentObject = null;
    this.valid = false;
    this.currentSize = this.collectionRef.Count;
  }

  
  /// <summary>
  /// Throws before the first MoveNext and after any MoveNext that returned false. Otherwise it
  /// returns the element wrapper fetched by that MoveNext.
  /// </summary>
  public PowerLineRef Current {
    get {
      if (this.currentIndex == -1)
        throw new global::System.InvalidOperationException("Enumeration not started.");
      if (this.currentIndex > this.currentSize - 1)
        throw new global::System.InvalidOperationException("Enumeration finished.");
      if (!this.valid)
        throw new global::System.InvalidOperationException("Collection modified.");
      return (PowerLineRef)this.currentObject;
    }
  }

  
  object global::System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  
  /// <summary>
  /// Advances only while a next index exists and Count still equals the stored size. Example: with
  /// Count 2, calls return true, true, then false; if an Add happens after the first call, the
  /// second call returns false.
  /// </summary>
  public bool MoveNext() {
    int size = this.collectionRef.Count;
    bool moveOkay = (this.currentIndex+1 < size) && (size == this.currentSize);
    if (moveOkay) {
      this.currentIndex++;
      // Reads through the indexer, so currentObject is a non-owning wrapper from getitem.
      this.currentObject = this.collectionRef[this.currentIndex];
    this.valid = true;
    } else {
      this.valid = false;
    }
    return moveOkay;
  }

  
  /// <summary>
  /// Rewinds to before the first element, but throws if Count has changed since creation; the
  /// stored size is not refreshed.
  /// </summary>
  public void Reset() {
    this.currentIndex = -1;
    this.valid = false;
    if (this.collectionRef.Count != this.currentSize) {
      throw new global::System.InvalidOperationException("Collection modified.");
    }
  }

  
  /// <summary>
  /// Only rewinds this enumerator's own state; the native vector is untouched.
  /// </summary>
  public void Dispose() {
    this.currentIndex = -1;
    this.valid = false;
  }
}

 
  /// <summary>
  /// Every native call below follows the same pattern: invoke the P/Invoke function, then, if
  /// SWIGPendingException reports a pending error, throw it instead of returning the result.
  /// </summary>
  private uint size() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLineRefVector_size(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  private uint capacity() {
    uint ret = cylaRiaSWIGPINVOKE.PowerLineRefVector_capacity(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Called by the Capacity setter, which has already checked n against the size.
  /// </summary>
  private void reserve(uint n) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_reserve(swigCPtr, n);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Creates a new native vector and owns it; the ICollection constructor builds on this one.
  /// </summary>
  public PowerLineRefVector() : this(cylaRiaSWIGPINVOKE.new_PowerLineRefVector__SWIG_0(), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other is passed as a null pointer
  /// through getCPtr.
  /// </summary>
  public PowerLineRefVector(PowerLineRefVector other) : this(cylaRiaSWIGPINVOKE.new_PowerLineRefVector__SWIG_1(PowerLineRefVector.getCPtr(other)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Passes capacity unchanged to the native constructor and owns the result.
  /// </summary>
  public PowerLineRefVector(int capacity) : this(cylaRiaSWIGPINVOKE.new_PowerLineRefVector__SWIG_2(capacity), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer with cMemoryOwn true, giving the PowerLineRef wrapper ownership of
  /// it; CopyTo uses this method.
  /// </summary>
  private PowerLineRef getitemcopy(int index) {
    PowerLineRef ret = new PowerLineRef(cylaRiaSWIGPINVOKE.PowerLineRefVector_getitemcopy(swigCPtr, index), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer with cMemoryOwn false, so the element wrapper is not given
  /// ownership of it.
  /// </summary>
  private PowerLineRef getitem(int index) {
    PowerLineRef ret = new PowerLineRef(cylaRiaSWIGPINVOKE.PowerLineRefVector_getitem(swigCPtr, index), false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the value's native handle; a null value becomes a null pointer through getCPtr.
  /// </summary>
  private void setitem(int index, PowerLineRef val) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_setitem(swigCPtr, index, PowerLineRef.getCPtr(val));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Clear() {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_Clear(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The ICollection constructor calls this once for each element; a null x reaches native code as
  /// a null pointer.
  /// </summary>
  public void Add(PowerLineRef x) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_Add(swigCPtr, PowerLineRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// The range methods take another PowerLineRefVector by handle; a null values argument becomes a
  /// null pointer.
  /// </summary>
  public void AddRange(PowerLineRefVector values) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_AddRange(swigCPtr, PowerLineRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
public PowerLineRefVector GetRange(int index, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRefVector_GetRange(swigCPtr, index, count);
    // Returns an owning wrapper (true), and a null native result becomes null.
    PowerLineRefVector ret = (cPtr == IntPtr.Zero) ? null : new PowerLineRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  public void Insert(int index, PowerLineRef x) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_Insert(swigCPtr, index, PowerLineRef.getCPtr(x));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void InsertRange(int index, PowerLineRefVector values) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_InsertRange(swigCPtr, index, PowerLineRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void RemoveAt(int index) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_RemoveAt(swigCPtr, index);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void RemoveRange(int index, int count) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_RemoveRange(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
public static PowerLineRefVector Repeat(PowerLineRef value, int count) {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.PowerLineRefVector_Repeat(PowerLineRef.getCPtr(value), count);
    // Also owning, so Dispose frees the returned native vector.
    PowerLineRefVector ret = (cPtr == IntPtr.Zero) ? null : new PowerLineRefVector(cPtr, true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Whole-vector and ranged reversal go to two separate native overloads.
  /// </summary>
  public void Reverse() {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_Reverse__SWIG_0(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void Reverse(int index, int count) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public void SetRange(int index, PowerLineRefVector values) {
    cylaRiaSWIGPINVOKE.PowerLineRefVector_SetRange(swigCPtr, index, PowerLineRefVector.getCPtr(values));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

 }
