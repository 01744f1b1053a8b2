/*
 * Wraps a natively allocated vector of Vec2i32 values behind a handle and exposes it as a .NET
 * list. Each public operation goes through a private helper or a direct agxSWIGPINVOKE call on
 * swigCPtr. Right after that call, any native error left pending is rethrown. swigCMemOwn decides
 * whether Dispose or the finalizer releases the native vector. Enumeration reads through the
 * indexer. It stops when the native Count moves away from the size recorded when the enumerator
 * was created.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;

public class Vec2i32Vector : CSBase, IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IList<Vec2i32>, System.Collections.Generic.ICollection<Vec2i32>
 {
  /// <summary>
  /// Native address of the vector. Equality, hashing and every native call use it, and Dispose sets
  /// it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native vector. Dispose clears it before releasing, so
  /// a second Dispose or a later finalizer run skips the release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. The base is given false, and disposal follows cMemoryOwn
  /// alone.
  /// </summary>
  public Vec2i32Vector(IntPtr cPtr, bool cMemoryOwn) : base(false)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Vec2i32Vector obj)
  {
    // A null wrapper becomes a zero handle, so native calls taking another vector can receive
    // null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // Hashes the native address, so it agrees with Equals: wrappers over the same pointer hash
    // alike.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    Vec2i32Vector other = rhs as Vec2i32Vector;
    // For non-vector or null arguments, the base comparison decides.
    if ((object)other == null)
      return base.Equals(rhs);
    // Identity is the native address, not the contents. Two vectors with equal elements at
    // different addresses are unequal.
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator ==(Vec2i32Vector o1, Vec2i32Vector o2)
  {
    // The cast to object avoids calling this operator again. Two nulls are equal, and null never
    // equals a live wrapper.
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(Vec2i32Vector o1, Vec2i32Vector o2)
  {
    return !(o1 == o2);
  }

  ~Vec2i32Vector()
  {
    Dispose(false);
  }

  public void Dispose()
  {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // The lock keeps Dispose and the finalizer from releasing the same pointer at once. The base
    // class's isReferencedClass picks between dropping a reference and deleting outright.
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (System.AccessViolationException) {
            // Ignore this exception. The garbage collector seemingly try to run the finalizer for
            // this object twice.
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_Vec2i32Vector(swigCPtr);
        }
      }
      // The handle is zeroed even when nothing was owned, so later native calls get a zero
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Starts from an empty native vector and appends one element at a time. foreach casts each item
  /// to Vec2i32, so a collection holding other types throws InvalidCastException partway, leaving
  /// the earlier items added.
  /// </summary>
  public Vec2i32Vector(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Vec2i32 element in c) {
      Add(element);
    }
  }




 #region IList<Vec2i32> Members

 public void CopyTo(Vec2i32[] array)
 {
   CopyTo(0, array, 0, this.Count);
 }

 public void CopyTo(Vec2i32[] array, int arrayIndex)
 {
   CopyTo(0, array, arrayIndex, this.Count);
 }

 /// <summary>
 /// Copies count elements from position index into array at arrayIndex, one native getitemcopy call
 /// per element.
 /// </summary>
 public void CopyTo(int index, Vec2i32[] array, int arrayIndex, int count)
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
   // Bounds check with numbers: Count 5, index 3, count 3 gives 6 > 5 and throws. An array of
   // length 4 with arrayIndex 2 and count 3 also throws, since 5 > 4.
   if (index+count > this.Count || arrayIndex+count > array.Length)
     throw new ArgumentException("Number of elements to copy is too large.");
   for (int i=0; i<count; i++)
     array.SetValue(getitemcopy(index+i), arrayIndex+i);
 }

void System.Collections.ICollection.CopyTo(System.Array array, int index) {
    // The cast throws InvalidCastException when the array is not a Vec2i32[].
    CopyTo((Vec2i32[])array, index);
}

System.Collections.Generic.IEnumerator<Vec2i32> System.Collections.Generic.IEnumerable<Vec2i32>.GetEnumerator() {
    return new Vec2i32VectorEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new Vec2i32VectorEnumerator(this);
}

private object _syncRoot;

object System.Collections.ICollection.SyncRoot
{
    get {
        if (_syncRoot == null) {
            // CompareExchange installs the object only if the field is still null. Threads racing
            // on the first read therefore all return the same lock object.
            System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        }
        return _syncRoot;
    }
}


   /// <summary>Type-safe enumerator
   /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
   /// whenever the collection is modified. This has been done for changes in the size of the
   /// collection but not when one of the elements of the collection is modified as it is a bit
   /// tricky to detect unmanaged code that modifies the collection under our feet.</summary>
   public sealed class Vec2i32VectorEnumerator : System.Collections.IEnumerator
	, System.Collections.Generic.IEnumerator<Vec2i32>
   {
       private Vec2i32Vector collectionRef;
       private int currentIndex;
       private object currentObject;
       /// <summary>
       /// Count recorded at creation. MoveNext compares against it to notice additions or removals.
       /// </summary>
       private int currentSize;
       public Vec2i32VectorEnumerator(Vec2i32Vector collection) {
         collectionRef = collection;
         currentIndex = -1;
         currentObject = null;
         // Reading Count here makes a native call, so an enumerator cannot be built over a
         // disposed vector without reaching native code.
         currentSize = collectionRef.Count;
       }

       // Type-safe iterator Current
       public Vec2i32 Current {
         get {
           if (currentIndex == -1)
             throw new InvalidOperationException("Enumeration not started.");
           // When MoveNext returns false, it leaves currentObject null without advancing. Current
           // then throws "Collection modified." from the null check below.
           if (currentIndex > currentSize - 1)
             throw new InvalidOperationException("Enumeration finished.");
           if (currentObject == null)
             throw new InvalidOperationException("Collection modified.");
           return (Vec2i32)currentObject;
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
         // Moving on requires both a next index and an unchanged size. With 3 elements, calls
         // return true, true, true, then false. If an element is added midway, the next call
         // returns false.
         bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
         if (moveOkay) {
           currentIndex++;
           // Boxes the value read through the indexer, so a later null check can tell "no current
           // element" apart.
           currentObject = collectionRef[currentIndex];
         } else {
           currentObject = null;
         }
         return moveOkay;
       }

       public void Reset() {
         currentIndex = -1;
         currentObject = null;
         // The position is reset before the check, so even after the exception the enumerator
         // stands before the first element.
         if (collectionRef.Count != currentSize) {
           throw new InvalidOperationException("Collection modified.");
         }
       }

       public void Dispose() {
          currentIndex = -1;
          currentObject = null;
       }
   }


  public Vec2i32VectorEnumerator GetEnumerator() {
    return new Vec2i32VectorEnumerator(this);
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

 public Vec2i32 this[int index]  {
   get {
     return getitem(index);
   }
   set {
     setitem(index, value);
   }
 }

 public int Capacity {
   get {
     // The native capacity is unsigned and is cast to int for the .NET property.
     return (int)capacity();
   }
   set {
     // A negative value is always below size, so it throws here before the uint cast could wrap
     // it.
     if (value < size())
       throw new ArgumentOutOfRangeException("Capacity");
     reserve((uint)value);
   }
 }

 public int Count {
   get {
     // Count is asked of the native side on each read and is not cached.
     return (int)size();
   }
 }

 public bool IsSynchronized {
   get {
     return false;
   }
 }

 public void Clear() {
   agxSWIGPINVOKE.Vec2i32Vector_Clear(swigCPtr);
   // Every native call below follows this pattern. A native error is stored as pending, and it is
   // thrown here in the caller's thread.
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void Add(Vec2i32 x) {
   agxSWIGPINVOKE.Vec2i32Vector_Add(swigCPtr, x);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 private uint size() {
   uint ret = agxSWIGPINVOKE.Vec2i32Vector_size(swigCPtr);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 private uint capacity() {
   uint ret = agxSWIGPINVOKE.Vec2i32Vector_capacity(swigCPtr);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 private void reserve(uint n) {
   agxSWIGPINVOKE.Vec2i32Vector_reserve(swigCPtr, n);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Creates an empty native vector owned by this wrapper.
 /// </summary>
 public Vec2i32Vector() : this(agxSWIGPINVOKE.new_Vec2i32Vector__SWIG_0(), true) {
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Builds a separate native vector from other's handle, and this wrapper owns it.
 /// </summary>
 public Vec2i32Vector(Vec2i32Vector other) : this(agxSWIGPINVOKE.new_Vec2i32Vector__SWIG_1(Vec2i32Vector.getCPtr(other)), true) {
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// The int is passed straight to the native constructor without a check on this side.
 /// </summary>
 public Vec2i32Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec2i32Vector__SWIG_2(capacity), true) {
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// CopyTo uses this getter, while the indexer and enumerator use getitem.
 /// </summary>
 private Vec2i32 getitemcopy(int index) {
   Vec2i32 ret = agxSWIGPINVOKE.Vec2i32Vector_getitemcopy(swigCPtr, index);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 private Vec2i32 getitem(int index) {
   Vec2i32 ret = agxSWIGPINVOKE.Vec2i32Vector_getitem(swigCPtr, index);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 private void setitem(int index, Vec2i32 val) {
   agxSWIGPINVOKE.Vec2i32Vector_setitem(swigCPtr, index, val);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void AddRange(Vec2i32Vector values) {
   agxSWIGPINVOKE.Vec2i32Vector_AddRange(swigCPtr, Vec2i32Vector.getCPtr(values));
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public Vec2i32Vector GetRange(int index, int count) {
   IntPtr cPtr = agxSWIGPINVOKE.Vec2i32Vector_GetRange(swigCPtr, index, count);
   // A zero pointer maps to null. Otherwise the result is a new vector this caller owns and should
   // dispose.
   Vec2i32Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2i32Vector(cPtr, true);
   // The pending check comes after wrapping, so on error the new wrapper is left to the finalizer
   // to release.
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 public void Insert(int index, Vec2i32 x) {
   agxSWIGPINVOKE.Vec2i32Vector_Insert(swigCPtr, index, x);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void InsertRange(int index, Vec2i32Vector values) {
   agxSWIGPINVOKE.Vec2i32Vector_InsertRange(swigCPtr, index, Vec2i32Vector.getCPtr(values));
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void RemoveAt(int index) {
   agxSWIGPINVOKE.Vec2i32Vector_RemoveAt(swigCPtr, index);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void RemoveRange(int index, int count) {
   agxSWIGPINVOKE.Vec2i32Vector_RemoveRange(swigCPtr, index, count);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Builds a new owned vector of count copies of value, returning null for a zero pointer.
 /// </summary>
 public static Vec2i32Vector Repeat(Vec2i32 value, int count) {
   IntPtr cPtr = agxSWIGPINVOKE.Vec2i32Vector_Repeat(value, count);
   Vec2i32Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec2i32Vector(cPtr, true);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 public void Reverse() {
   agxSWIGPINVOKE.Vec2i32Vector_Reverse__SWIG_0(swigCPtr);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 public void Reverse(int index, int count) {
   agxSWIGPINVOKE.Vec2i32Vector_Reverse__SWIG_1(swigCPtr, index, count);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Overwrites elements starting at index with the contents of values.
 /// </summary>
 public void SetRange(int index, Vec2i32Vector values) {
   agxSWIGPINVOKE.Vec2i32Vector_SetRange(swigCPtr, index, Vec2i32Vector.getCPtr(values));
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
 }

 /// <summary>
 /// Contains, IndexOf, LastIndexOf and Remove all compare on the native side. The .NET Equals of
 /// Vec2i32 is not used.
 /// </summary>
 public bool Contains(Vec2i32 value) {
   bool ret = agxSWIGPINVOKE.Vec2i32Vector_Contains(swigCPtr, value);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 public int IndexOf(Vec2i32 value) {
   int ret = agxSWIGPINVOKE.Vec2i32Vector_IndexOf(swigCPtr, value);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 public int LastIndexOf(Vec2i32 value) {
   int ret = agxSWIGPINVOKE.Vec2i32Vector_LastIndexOf(swigCPtr, value);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 public bool Remove(Vec2i32 value) {
   bool ret = agxSWIGPINVOKE.Vec2i32Vector_Remove(swigCPtr, value);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 /// <summary>
 /// Bulk transfer of count elements from the array into the native vector. Its false result is what
 /// Set turns into an exception.
 /// </summary>
 private bool SetVector(Vec2i32[] vector_input_ptr, int count) {
   bool ret = agxSWIGPINVOKE.Vec2i32Vector_SetVector(swigCPtr, vector_input_ptr, count);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }

 /// <summary>
 /// Bulk transfer from the native vector into the array. Its false result is what Get turns into an
 /// exception.
 /// </summary>
 private bool GetVector(Vec2i32[] vector_output_ptr, int count) {
   bool ret = agxSWIGPINVOKE.Vec2i32Vector_GetVector(swigCPtr, vector_output_ptr, count);
   if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
   return ret;
 }


  /// <summary>
  /// A failed transfer throws ArgumentException, as in Get; a null array throws
  /// NullReferenceException at data.Length.
  /// </summary>
  public void Set(Vec2i32[] data) {
    if (!SetVector(data, data.Length))
        throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
  }

  /// <summary>
  /// Fills data from the native vector in one call. A false result from GetVector throws
  /// ArgumentException that reports both lengths, for example 4 against 6.
  /// </summary>
  public void Get(Vec2i32[] data) {
    if (!GetVector(data, data.Length))
        throw new System.ArgumentException(String.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
  }

 #endregion
}
}
