/*
 * Wraps one native index-range object so managed code can build, query, compare and shift it. Each
 * method passes the native handle to an agxVehicleSWIGPINVOKE entry point, then rethrows any
 * exception the native side left pending. The handle field ties a wrapper to its native object,
 * and the ownership flag decides whether Dispose or the finalizer releases that object. The ==
 * operator and Equals compare native addresses. EqualWith and NotEqualWith ask the native code to
 * compare contents.
 */
namespace agxVehicle
{
  using System;
  using System.Runtime.InteropServices;

  public class IndexRange : agx.CSBase, IDisposable
  {
    /// <summary>
    /// Native address of the wrapped range. HandleRef keeps this wrapper reachable while a native
    /// call that receives it is running.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must release the native object. Dispose clears it before
    /// releasing, so a second Dispose or the finalizer skips the release.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer without allocating. With cMemoryOwn false the native object is
    /// never released through this wrapper, as with the results of PlusAssign and MinusAssign.
    /// </summary>
    public IndexRange(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(IndexRange obj)
    {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // failing here with a NullReferenceException.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr)
    {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode()
    {
      // The hash comes from the native address to match Equals, so two wrappers around one native
      // object hash alike.
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs)
    {
      IndexRange other = rhs as IndexRange;
      if (other != null)
        return swigCPtr.Handle == other.swigCPtr.Handle;
      return base.Equals(rhs);
    }

    public static bool operator ==(IndexRange o1, IndexRange o2)
    {
      // The cast to object keeps the null test from recursing into this operator.
      if ((object)o1 == null)
        return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(IndexRange o1, IndexRange o2)
    {
      return !(o1 == o2);
    }

    ~IndexRange()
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
      // The lock makes concurrent Dispose calls on one wrapper run one at a time.
      lock (this)
      {
        // A reference-counted native object is released by dropping a reference rather than by
        // deleting it.
        if (isReferencedClass())
        {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
          {
            swigCMemOwn = false;
            try
            {
              // An AccessViolationException from unreference is swallowed, so disposal still
              // reaches the handle reset below.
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
          agxVehicleSWIGPINVOKE.delete_IndexRange(swigCPtr);
        }
        // Zeroing the handle means later calls pass a null pointer, and a repeated Dispose finds
        // nothing to release.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public IndexRange() : this(agxVehicleSWIGPINVOKE.new_IndexRange__SWIG_0(), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public IndexRange(ulong start, ulong end) : this(agxVehicleSWIGPINVOKE.new_IndexRange__SWIG_1(start, end), true)
    {
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void set(ulong begin, ulong end)
    {
      agxVehicleSWIGPINVOKE.IndexRange_set(swigCPtr, begin, end);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong size()
    {
      ulong ret = agxVehicleSWIGPINVOKE.IndexRange_size(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool empty()
    {
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_empty(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool contains(ulong index)
    {
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_contains(swigCPtr, index);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasOverlap(IndexRange other)
    {
      // A null other passes a zero handle through getCPtr.
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_hasOverlap(swigCPtr, IndexRange.getCPtr(other));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void clamp(IndexRange other)
    {
      agxVehicleSWIGPINVOKE.IndexRange_clamp(swigCPtr, IndexRange.getCPtr(other));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool valid()
    {
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_valid(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool EqualWith(IndexRange other)
    {
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_EqualWith(swigCPtr, IndexRange.getCPtr(other));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool NotEqualWith(IndexRange other)
    {
      bool ret = agxVehicleSWIGPINVOKE.IndexRange_NotEqualWith(swigCPtr, IndexRange.getCPtr(other));
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IndexRange Plus(ulong rhs)
    {
      // The result is a new native range owned by the returned wrapper. It is freed with that
      // wrapper, independently of this one.
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRange_Plus(swigCPtr, rhs), true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IndexRange PlusAssign(ulong rhs)
    {
      // The returned wrapper does not own its pointer, so disposing or finalizing it never frees
      // the native object it wraps.
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRange_PlusAssign(swigCPtr, rhs), false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IndexRange Minus(ulong rhs)
    {
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRange_Minus(swigCPtr, rhs), true);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public IndexRange MinusAssign(ulong rhs)
    {
      // Ownership is the same as PlusAssign: the returned wrapper never frees what it points to.
      IndexRange ret = new IndexRange(agxVehicleSWIGPINVOKE.IndexRange_MinusAssign(swigCPtr, rhs), false);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending)
        throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
