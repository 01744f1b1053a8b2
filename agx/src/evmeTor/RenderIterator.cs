/*
 * Wraps a native render iterator for managed callers. Each method passes the stored handle to an
 * evmeTorSWIGPINVOKE entry point, then rethrows any exception the native side left pending.
 * Identity rests on the native address, so equality and hashing compare pointers rather than
 * managed references. The swigCMemOwn flag tracks ownership: Dispose, the finalizer and
 * ClearObjectForPool release an owned object at most once and then zero the handle. Iterators
 * returned by Assign, next and prev come from a shared object pool and are rebound with
 * ReconfigurePooledObject, so one managed instance may wrap different native iterators over its
 * life.
 */
using System;
using System.Runtime.InteropServices;

namespace evmeTor {

public class RenderIterator : agx.CSBase, agx.IPoolable {
  /// <summary>
  /// Native pointer paired with this wrapper so the runtime keeps the wrapper alive during a native
  /// call. It becomes zero after disposal or pool clearing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native object. It is cleared before any release, so a
  /// second Dispose or pool clear finds nothing to free.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as is; cMemoryOwn decides whether disposal or pool clearing
  /// later frees it.
  /// </summary>
  public RenderIterator(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RenderIterator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Rebinds to a new pointer without freeing the old one or changing ownership;
  /// ReconfigurePooledObject sets swigCMemOwn itself.
  /// </summary>
  protected void ReconfigureSwigPointer(IntPtr cPtr)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode()
  {
    // Hashes the native address so that two wrappers equal under Equals also share a hash code.
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(System.Object rhs)
  {
    RenderIterator a = rhs as RenderIterator;
    // Two distinct managed wrappers are equal when they hold the same native address; any other
    // type goes to the base class comparison.
    if (a != null)
      return this.swigCPtr.Handle == a.swigCPtr.Handle;

    return base.Equals(rhs);
  }

  public static bool operator==(RenderIterator o1, RenderIterator o2)
  {
      // The object casts keep this operator from calling itself. When o1 is null the result is
      // whether o2 is also null; otherwise Equals decides.
      return (object)o1 == null ? (object)o2 == null : o1.Equals(((object)o2));
  }

  public static bool operator!=(RenderIterator o1, RenderIterator o2)
  {
      return !(o1 == o2);
  }

  ~RenderIterator() {
    // A finalizer passes false because other managed objects may already be finalized by then.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes this with ClearObjectForPool, so the ownership flag cannot be read and
    // cleared twice at once.
    lock(this) {
      // Reference-counted native objects are released through unreference instead of being
      // deleted.
      if(isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
            // Ignore
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          evmeTorSWIGPINVOKE.delete_RenderIterator(swigCPtr);
        }
      }
      // The handle is zeroed whether or not ownership was held, so any later call passes a null
      // pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public static agx.ObjectPool<RenderIterator> GetObjectPool()
  {
    return agx.ObjectPool<RenderIterator>.Instance;
  }

  /// <summary>
  /// Unlike Dispose, this never calls unreference; it deletes only an owned object. It returns true
  /// only when a handle was present.
  /// </summary>
  public bool ClearObjectForPool()
  {
    bool cleared = false;
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          evmeTorSWIGPINVOKE.delete_RenderIterator(swigCPtr);
        }
        cleared = true;
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    return cleared;
  }

  public void ReturnToPool()
  {
    // Only a wrapper that still held a pointer goes back to the pool. Calling ReturnToPool twice
    // pools it once, because the second clear finds a zero handle.
    if (ClearObjectForPool())
      GetObjectPool().ReturnToPool(this);
  }

  /// <summary>
  /// Ownership is set before rebinding. The previous pointer is neither released nor checked here.
  /// </summary>
  public void ReconfigurePooledObject(IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;
    ReconfigureSwigPointer(ptr);
  }

  /// <summary>
  /// Builds a new native copy of other and owns it, so disposing this wrapper deletes the copy and
  /// leaves other's object alone.
  /// </summary>
  public RenderIterator(RenderIterator other) : this(evmeTorSWIGPINVOKE.new_RenderIterator(RenderIterator.getCPtr(other)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderIterator Assign(RenderIterator other) {
    IntPtr cPtr = evmeTorSWIGPINVOKE.RenderIterator_Assign(swigCPtr, RenderIterator.getCPtr(other));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RenderIterator ret = null;
    // A zero result gives null. Otherwise the pooled wrapper is non-owning, so freeing it never
    // deletes the object returned by the native assignment.
    if (cPtr != System.IntPtr.Zero) {
      ret = RenderIterator.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public NodeRef __ref__() {
    // Always builds a non-owning NodeRef, even when the native pointer is zero, unlike __deref__,
    // which returns null in that case.
    NodeRef ret = new NodeRef(evmeTorSWIGPINVOKE.RenderIterator___ref__(swigCPtr), false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public NodeRef __deref__() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.RenderIterator___deref__(swigCPtr);
    NodeRef ret = (cPtr == IntPtr.Zero) ? null : new NodeRef(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool EqualWith(RenderIterator other) {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_EqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool NotEqualWith(RenderIterator other) {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_NotEqualWith(swigCPtr, RenderIterator.getCPtr(other));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool equal(RenderIterator other) {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_equal(swigCPtr, RenderIterator.getCPtr(other));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RenderIterator next() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.RenderIterator_next(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RenderIterator ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RenderIterator.GetObjectPool().GetItem();
      // The wrapper takes ownership (true), so disposing it or returning it to the pool deletes
      // the native iterator that next produced.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public RenderIterator prev() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.RenderIterator_prev(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    RenderIterator ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = RenderIterator.GetObjectPool().GetItem();
      // The result is owned here just as in next, and this iterator itself is left where it was.
      ret.ReconfigurePooledObject(cPtr, true);
    }
    return ret;
  }

  public WireNode get() {
    IntPtr cPtr = evmeTorSWIGPINVOKE.RenderIterator_get(swigCPtr);
    // A zero pointer yields null. Otherwise the node is wrapped without ownership.
    WireNode ret = (cPtr == IntPtr.Zero) ? null : new WireNode(cPtr, false);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void inc() {
    // Moves this iterator in place, whereas next returns a separate owned iterator.
    evmeTorSWIGPINVOKE.RenderIterator_inc(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void dec() {
    evmeTorSWIGPINVOKE.RenderIterator_dec(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public agx.Vec3 getWorldPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.RenderIterator_getWorldPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LessThan(NodeRef rp) {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_LessThan(swigCPtr, NodeRef.getCPtr(rp));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Not() {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_Not(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = evmeTorSWIGPINVOKE.RenderIterator_isValid(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
} // RenderIterator
} // evmeTor
