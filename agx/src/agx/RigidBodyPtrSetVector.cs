/*
 * Implements IList<RigidBody> over a native vector of rigid body pointers. Every operation is
 * forwarded through agxSWIGPINVOKE and followed by a check that rethrows any exception the native
 * side has queued. Elements read back are wrapped in pooled RigidBody objects created with
 * ownership false. Equality uses the native address. The native vector is released once, by
 * whichever of Dispose or the finalizer runs first while swigCMemOwn is still set. The nested
 * enumerator records Count when it is created and stops as soon as the size differs.
 */
namespace agx {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class RigidBodyPtrSetVector  :  CSBase, IDisposable, System.Collections.ICollection , IList<RigidBody>
, global::System.Collections.IEnumerable

 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Backing field for ICollection.SyncRoot, created only on the first read of that property.
  /// </summary>
  private object _syncRoot;

  public RigidBodyPtrSetVector(IntPtr cPtr, bool cMemoryOwn)  : base(false)  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RigidBodyPtrSetVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
    RigidBodyPtrSetVector o = rhs as RigidBodyPtrSetVector;
    if (o == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == o.swigCPtr.Handle;
  }

  public static bool operator ==(RigidBodyPtrSetVector o1, RigidBodyPtrSetVector o2) {
    if ((object)o1 == null)
      return (object)o2 == null;
    return o1.Equals(o2);
  }

  public static bool operator !=(RigidBodyPtrSetVector o1, RigidBodyPtrSetVector o2) {
    return !(o1 == o2);
  }

  ~RigidBodyPtrSetVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted native objects are released through unreference(); other objects are
      // deleted directly. In both cases the flag is cleared first so the release happens at most
      // once.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_RigidBodyPtrSetVector(swigCPtr);
        }
      }
      // Zeroing the handle after release means later native calls receive a null pointer rather
      // than the released one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }
		/// <summary>
		/// Chains to the parameterless constructor so the native vector exists before Add runs. The
		/// foreach casts each element to RigidBody, so a non-RigidBody element throws
		/// InvalidCastException and leaves the earlier elements already added.
		/// </summary>
		public RigidBodyPtrSetVector(System.Collections.ICollection c) : this() {
      if (c == null)
        throw new System.ArgumentNullException("c");
			foreach (RigidBody element in c) {
				this.Add(element);
			}
		}

		void global::System.Collections.ICollection.CopyTo(System.Array array, int index) {
      // The cast requires a RigidBody[]; any other array type throws InvalidCastException before
      // anything is copied.
      this.CopyTo((RigidBody[])array, index);
		}

		object global::System.Collections.ICollection.SyncRoot
    {
      get {
        if (_syncRoot == null) {
          // CompareExchange stores the new object only if the field is still null, so threads that
          // race on first access all get the same object.
          System.Threading.Interlocked.CompareExchange(ref _syncRoot, new object(), null);
        }
        return _syncRoot;
      }
    }

		public bool IsFixedSize
    {
      get {
        return false;
      }
    }

		public bool IsReadOnly
    {
      get {
        return false;
      }
    }

		public RigidBody this[int index]
    {
      get {
        return getitem(index);
      }
      set {
				setitem(index, value);
      }
    }


		public int Count
    {
      get {
        // The native size is unsigned and is cast to int here.
        return (int)size();
      }
    }

		public bool IsSynchronized
    {
      get {
        return false;
      }
    }

		public void CopyTo(RigidBody[] array) {
			this.CopyTo(0, array, 0, this.Count);
		}

		public void CopyTo(RigidBody[] array, int arrayIndex) {
			this.CopyTo(0, array, arrayIndex, this.Count);
		}

		public void CopyTo(int index, RigidBody[] array, int arrayIndex, int count) {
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
			// Example: index 2 with count 3 on a vector of 4 gives 5 > 4, so this throws.
			// arrayIndex plus count is checked against array.Length in the same way.
			if (index+count > this.Count || arrayIndex+count > array.Length)
				throw new global::System.ArgumentException("Number of elements to copy is too large.");
			for (int i=0; i<count; i++)
					array.SetValue(getitemcopy(index+i), arrayIndex+i);
		}

		System.Collections.Generic.IEnumerator<RigidBody> global::System.Collections.Generic.IEnumerable<RigidBody>.GetEnumerator() {
			return new RigidBodyPtrSetVectorEnumerator(this);
		}

		System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return new RigidBodyPtrSetVectorEnumerator(this);
		}

		public RigidBodyPtrSetVectorEnumerator GetEnumerator() {
			return new RigidBodyPtrSetVectorEnumerator(this);
		}


  /// <summary>
  /// Enumerates by index through the indexer and treats any change in Count since creation as a
  /// modification.
  /// </summary>
  public sealed class RigidBodyPtrSetVectorEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<RigidBody>, IDisposable
{
		private RigidBodyPtrSetVector collectionRef;
		private int currentIndex;
		private object currentObject;
		private int currentSize;

		public RigidBodyPtrSetVectorEnumerator(RigidBodyPtrSetVector collection) {
			collectionRef = collection;
			currentIndex = -1;
			currentObject = null;
			// This snapshot is what MoveNext and Reset compare against to detect a change in size.
			currentSize = collectionRef.Count;
		}

		public RigidBody Current
    {
			get {
				if (currentIndex == -1)
					throw new System.InvalidOperationException("Enumeration not started.");
				if (currentIndex > currentSize - 1)
					throw new System.InvalidOperationException("Enumeration finished.");
				// currentObject is cleared whenever MoveNext fails, so reading Current after a
				// failed move ends up here.
				if (currentObject == null)
					throw new System.InvalidOperationException("Collection modified.");
				return (RigidBody)currentObject;
			}
		}

		// Type-unsafe IEnumerator.Current
		object global::System.Collections.IEnumerator.Current
    {
			get {
				return Current;
			}
		}

		public bool MoveNext() {
			int size = collectionRef.Count;
			// Example: created over 3 elements, then one Add makes Count 4. moveOkay is false, so
			// MoveNext returns false instead of throwing. Current then throws "Collection
			// modified." because currentObject was cleared.
			bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
			if (moveOkay) {
				currentIndex++;
				currentObject = collectionRef[currentIndex];
			} else {
				currentObject = null;
			}
			return moveOkay;
		}

		public void Reset() {
			currentIndex = -1;
			currentObject = null;
			// The position is reset before the check, and currentSize is never refreshed. After a
			// size change, Reset throws and MoveNext keeps returning false.
			if (collectionRef.Count != currentSize) {
				throw new System.InvalidOperationException("Collection modified.");
			}
		}

    public void Dispose(){
			currentIndex = -1;
			currentObject = null;
		}
	}

  public void Clear() {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_Clear(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(RigidBody x) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_Add(swigCPtr, RigidBody.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_size(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_reserve(swigCPtr, n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native vector and owns it.
  /// </summary>
  public RigidBodyPtrSetVector() : this(agxSWIGPINVOKE.new_RigidBodyPtrSetVector__SWIG_0(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native vector from other's native vector.
  /// </summary>
  public RigidBodyPtrSetVector(RigidBodyPtrSetVector other) : this(agxSWIGPINVOKE.new_RigidBodyPtrSetVector__SWIG_1(RigidBodyPtrSetVector.getCPtr(other)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity to the native constructor; the result is owned by this wrapper.
  /// </summary>
  public RigidBodyPtrSetVector(int capacity) : this(agxSWIGPINVOKE.new_RigidBodyPtrSetVector__SWIG_2(capacity), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  private RigidBody getitemcopy(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyPtrSetVector_getitemcopy(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // A non-null pointer is wrapped in a RigidBody taken from the shared pool and reconfigured
      // with ownership false. A null native pointer yields null.
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private RigidBody getitem(int index) {
    IntPtr cPtr = agxSWIGPINVOKE.RigidBodyPtrSetVector_getitem(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // Same wrapping as getitemcopy, but the pointer comes from the native getitem call.
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  private void setitem(int index, RigidBody val) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_setitem(swigCPtr, index, RigidBody.getCPtr(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Insert(int arg0, RigidBody x) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_Insert(swigCPtr, arg0, RigidBody.getCPtr(x));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_RemoveAt(swigCPtr, index);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse() {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_Reverse__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, RigidBodyPtrSetVector values) {
    agxSWIGPINVOKE.RigidBodyPtrSetVector_SetRange(swigCPtr, index, RigidBodyPtrSetVector.getCPtr(values));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(RigidBody value) {
    bool ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_Contains(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(RigidBody value) {
    int ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_IndexOf(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(RigidBody value) {
    int ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_LastIndexOf(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(RigidBody value) {
    bool ret = agxSWIGPINVOKE.RigidBodyPtrSetVector_Remove(swigCPtr, RigidBody.getCPtr(value));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
