/*
 * Wraps a native point-field descriptor holding a name, an offset, a one-byte type code and a
 * count, each exposed as a property that forwards to a native getter or setter. Every native call
 * is followed by a check of the pending-exception slot, so native errors surface as managed
 * exceptions. The wrapper owns the native object when built by the default constructor or with
 * ownership true, and Dispose releases it accordingly.
 */
namespace valtaLix
{

using agx;
using System;
using System.Runtime.InteropServices;

public class SensorMsgsPointField : CSBase, IDisposable  {
    /// <summary>
    /// Stays valid until Dispose replaces it with a zero handle; property calls read it without
    /// taking the lock that Dispose holds.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public SensorMsgsPointField(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SensorMsgsPointField obj) {
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Comparison with a wrapper of another type, or with null, is left to base.Equals.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      var lhs = rhs as SensorMsgsPointField;
      if (lhs == null)
          return base.Equals(rhs);
      return swigCPtr.Handle == lhs.swigCPtr.Handle;
    }

    public static bool operator == (SensorMsgsPointField o1, SensorMsgsPointField o2) {
      if ( ReferenceEquals(o1, null) )
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator != (SensorMsgsPointField o1, SensorMsgsPointField o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// Runs only if Dispose() was never called, since Dispose suppresses finalization.
    /// </summary>
    ~SensorMsgsPointField() {
      Dispose( false );
    }

    public void Dispose() {
      Dispose( true );
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      lock(this) {
        // isReferencedClass picks between dropping a reference and deleting outright; an
        // AccessViolationException from unreference is swallowed, so disposal still completes and
        // the handle is still cleared.
        if (this.isReferencedClass())
        {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero))
            {
                  swigCMemOwn = false;
                  try
                  {
                   unreference();
                  }
                  catch (AccessViolationException)
                  {
                      //workaround for asynchronous access on destruction
                  }
            }
        }
        else
        {
            if(swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero))
            {
                  swigCMemOwn = false;
                  valtaLixSWIGPINVOKE.delete_SensorMsgsPointField(swigCPtr);
            }
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }

  public string name { 
    set {
      // The string crosses the native boundary on every set and every get; nothing is cached here.
      valtaLixSWIGPINVOKE.SensorMsgsPointField_name_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = valtaLixSWIGPINVOKE.SensorMsgsPointField_name_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint offset { 
    set {
      valtaLixSWIGPINVOKE.SensorMsgsPointField_offset_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointField_offset_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public byte datatype { 
    set {
      // The byte type limits the code to 0 through 255; no other range check happens here.
      valtaLixSWIGPINVOKE.SensorMsgsPointField_datatype_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      byte ret = valtaLixSWIGPINVOKE.SensorMsgsPointField_datatype_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint count { 
    set {
      // Stored as given; a zero count is passed through without checks.
      valtaLixSWIGPINVOKE.SensorMsgsPointField_count_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = valtaLixSWIGPINVOKE.SensorMsgsPointField_count_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native descriptor that this wrapper owns and frees on Dispose or finalization.
  /// </summary>
  public SensorMsgsPointField() : this(valtaLixSWIGPINVOKE.new_SensorMsgsPointField(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
