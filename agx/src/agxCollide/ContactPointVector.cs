/*
 * Wraps a native contact point array derived from agxData.AbstractArray and takes part in the agx
 * object pool so that wrappers can be reused. It keeps its own handle alongside the upcast handle
 * held by the base, and ReconfigureSwigPointer updates both of them. A pool cycle is ReturnToPool,
 * which releases any owned native memory through ClearObjectForPool, followed later by GetItem and
 * ReconfigurePooledObject to rebind the wrapper. Element accessors return pooled ContactPoint
 * wrappers that do not own their targets.
 */
namespace agxCollide {
using System;
using System.Runtime.InteropServices;

  /*
    This class implements the agx.IPoolable object pool interface.

    Pooling is a technique where old objects are not discarded and re-fetched from
    the garbage collector, but put into a pool when not longer used and re-fetched
    when needed.
  */
public class ContactPointVector : agxData.AbstractArray , agx.IPoolable {
  /// <summary>
  /// Handle to the derived native object; the base class holds the upcast address separately.
  /// </summary>
  private HandleRef swigCPtr;


  /// <summary>
  /// The base receives the upcast pointer and the ownership flag, while this class keeps the
  /// original pointer.
  /// </summary>
  public ContactPointVector(IntPtr cPtr, bool cMemoryOwn) : base(agxCollideSWIGPINVOKE.ContactPointVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ContactPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new, so a call made through a base-typed reference updates only the
  /// base handle.
  /// </summary>
  protected new void ReconfigureSwigPointer( System.IntPtr cPtr ) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer( agxCollideSWIGPINVOKE.ContactPointVector_SWIGUpcast(cPtr) );
  }

  /// <summary>
  /// Releases or unreferences native memory owned by this wrapper, zeroes the handle, and then lets
  /// the base dispose while the lock is still held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if( isReferencedClass() ) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try { unreference(); } catch (AccessViolationException) { }
        }
      }
      else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactPointVector(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }


  public static agx.ObjectPool<agxCollide.ContactPointVector> GetObjectPool()
  {
    // Every caller shares the single pool instance.
    return agx.ObjectPool<agxCollide.ContactPointVector>.Instance;
  }

  /// <summary>
  /// Returns true only when a handle was present. The native object is deleted only if owned, and
  /// the handle is then zeroed.
  /// </summary>
  public bool ClearObjectForPool()
  {
    bool result = false;

    lock( this )
    {
      if( swigCPtr.Handle != System.IntPtr.Zero )
      {
        if(swigCMemOwn)
        {
          swigCMemOwn = false;
          agxCollideSWIGPINVOKE.delete_ContactPointVector(swigCPtr);
        }

        result = true;

        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    return(result);
  }

  public void ReturnToPool()
  {
    // A wrapper whose handle is already zero is not pooled again, so calling ReturnToPool twice
    // adds it to the pool only once.
    if( ClearObjectForPool() )
      GetObjectPool().ReturnToPool( this );
  }

  /// <summary>
  /// The ownership flag is set first, and then both the derived and base handles are rebound to
  /// ptr.
  /// </summary>
  public void ReconfigurePooledObject(System.IntPtr ptr, bool owner)
  {
    swigCMemOwn = owner;

    ReconfigureSwigPointer( ptr );
  }

    /// <summary>
    /// Unlike the element accessors, the pooled wrapper returned here is bound as the owner of the
    /// result.
    /// </summary>
    public static ContactPointVector raw(ContactPoint buffer, uint size) {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_raw__SWIG_0(ContactPoint.getCPtr(buffer), size);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPointVector ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPointVector.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, true);
      }
      return ret;
    }

    /// <summary>
    /// Each constructor creates a new native array that this wrapper owns.
    /// </summary>
    public ContactPointVector() : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_0(), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ContactPointVector(agxData.Buffer buffer) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_1(agxData.Buffer.getCPtr(buffer)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ContactPointVector(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t vec) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_2(SWIGTYPE_p_agx__VectorT_agxCollide__ContactPoint_t.getCPtr(vec)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ContactPointVector(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t vec) : this(agxCollideSWIGPINVOKE.new_ContactPointVector__SWIG_3(SWIGTYPE_p_agx__VectorPODT_agxCollide__ContactPoint_t.getCPtr(vec)), true) {
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// back, front, at, begin and end hide the base versions; each returns null for a zero pointer,
    /// and otherwise a non-owning pooled ContactPoint.
    /// </summary>
    public new ContactPoint back() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_back__SWIG_0(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public new ContactPoint front() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_front__SWIG_0(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public new ContactPoint at(uint index) {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_at__SWIG_0(swigCPtr, index);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public new ContactPoint begin() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_begin(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public new ContactPoint end() {
      IntPtr cPtr = agxCollideSWIGPINVOKE.ContactPointVector_end(swigCPtr);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      ContactPoint ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = ContactPoint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// Passes numElements, localResult and sortIndex straight to the native call and returns its
    /// count; the overload below omits sortIndex.
    /// </summary>
    public uint commitResult(uint numElements, IntPtr localResult, uint sortIndex) {
      uint ret = agxCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_0(swigCPtr, numElements, localResult, sortIndex);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint commitResult(uint numElements, IntPtr localResult) {
      uint ret = agxCollideSWIGPINVOKE.ContactPointVector_commitResult__SWIG_1(swigCPtr, numElements, localResult);
      if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Read from the native side once, when the type is initialised.
    /// </summary>
    public readonly static bool IsScalar = agxCollideSWIGPINVOKE.ContactPointVector_IsScalar_get();
}
}
