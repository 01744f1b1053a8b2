/*
 * Wraps a native record holding a raw and a smoothed tension value. Each property get or set is
 * forwarded through a P/Invoke call on the held handle, and any native error queued during that
 * call is rethrown as a .NET exception. The pointer constructor sets the handle and ownership
 * directly, while the other constructors create a new native object and take ownership of it.
 * Dispose, called explicitly or from the finalizer, releases an owned native object at most once
 * and then zeroes the handle.
 */
namespace evmeTor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Struct used to output wire segment tensions. Contains raw and smoothed tension.
/// </summary>
public class WireSegmentTensionData : agx.CSBase, IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that uses the handle is
  /// still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must release the native object. Dispose clears it before releasing, so
  /// a repeated Dispose does nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public WireSegmentTensionData(global::System.IntPtr cPtr, bool cMemoryOwn)
    : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(WireSegmentTensionData obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // call failing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    // Swaps the address only. The ownership flag is left unchanged and the previous native object
    // is not released.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() { return swigCPtr.Handle.GetHashCode(); }

  public override bool Equals(object rhs)
  {
    WireSegmentTensionData b = rhs as WireSegmentTensionData;
    
    // Equality compares native addresses, so two wrappers of one native object are equal. After
    // disposal every handle is zero, so any two disposed wrappers also compare equal.
    return (b != null) ? this.swigCPtr.Handle.Equals(b.swigCPtr.Handle) : base.Equals(rhs);

  }

  public static bool operator== (WireSegmentTensionData o1, WireSegmentTensionData o2) 
  {
    // The casts to object avoid recursing into this operator when checking for null.
    return ((object)o1 == null) ? ((object)o2 == null) : o1.Equals(o2);
  }
 
  public static bool operator!=(WireSegmentTensionData o1, WireSegmentTensionData o2) 
  {
    return !(o1 == o2);
  }

  ~WireSegmentTensionData() {
     Dispose(false);
   }

  /// <summary>
  /// Frees any unmanaged memory that was allocated through the C# interop layer.
  /// </summary>
  /// <remarks>
  /// To guarantee freeing of unmanaged resourc,es this method must always be called when the instance is not used anymore.  
  /// </remarks>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Holding the lock makes concurrent Dispose calls release the native object only once.
    lock(this)
    {
      
      if(this.isReferencedClass())
      {
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          swigCMemOwn = false;
          try {
            // Access violations from releasing a reference-counted object are swallowed here.
            this.unreference();
          } catch (global::System.AccessViolationException) {
          }
        }                    
      }
      else
      {              
        if (swigCMemOwn && swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          swigCMemOwn = false;

          evmeTorSWIGPINVOKE.delete_WireSegmentTensionData(swigCPtr);
        }
      }
      // The handle is zeroed even when it was not owned, so the wrapper cannot reach the native
      // object afterwards.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public WireSegmentTensionData() : this(evmeTorSWIGPINVOKE.new_WireSegmentTensionData__SWIG_0(), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireSegmentTensionData(double rawTension, double smoothedTension) : this(evmeTorSWIGPINVOKE.new_WireSegmentTensionData__SWIG_1(rawTension, smoothedTension), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public WireSegmentTensionData(WireNode.Tension tension) : this(evmeTorSWIGPINVOKE.new_WireSegmentTensionData__SWIG_2(WireNode.Tension.getCPtr(tension)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double raw {
    set {
      evmeTorSWIGPINVOKE.WireSegmentTensionData_raw_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = evmeTorSWIGPINVOKE.WireSegmentTensionData_raw_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double smoothed {
    set {
      evmeTorSWIGPINVOKE.WireSegmentTensionData_smoothed_set(swigCPtr, value);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = evmeTorSWIGPINVOKE.WireSegmentTensionData_smoothed_get(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
}
}
