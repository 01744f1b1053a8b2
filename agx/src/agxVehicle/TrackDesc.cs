/*
 * Wraps a native track description that holds a node count, a width, a thickness and an initial
 * tension distance, reached through the native pointer in swigCPtr. The value constructors create
 * the native object through agxVehicleSWIGPINVOKE and own it. The pointer constructor wraps an
 * object that already exists, and ownership follows cMemoryOwn. Each property forwards to a native
 * getter or setter and then rethrows any exception the native side left pending. Equality and
 * hashing go by the native address, and Dispose releases the native object at most once before
 * zeroing the handle.
 */
namespace agxVehicle {
  using System;
  using System.Runtime.InteropServices;

public class TrackDesc : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must release the native object. Dispose clears it before releasing, so
  /// a second Dispose or the finalizer releases nothing.
  /// </summary>
  protected bool swigCMemOwn;

  public TrackDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of
  /// this line throwing.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TrackDesc obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
     return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two different C# wrappers around the same native address compare equal. For any other type it
  /// falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs)
  {
     if (rhs != null && rhs is TrackDesc)
     {
       return (swigCPtr.Handle == (rhs as TrackDesc).swigCPtr.Handle);
     }

     return base.Equals(rhs);
  }

  /// <summary>
  /// The reference check comes first so Equals is never called on null: two nulls are equal, and
  /// null against non-null is not.
  /// </summary>
  public static bool operator ==(TrackDesc o1, TrackDesc o2)
  {
    if (System.Object.ReferenceEquals(o1, null))
    {
      return System.Object.ReferenceEquals(o2, null);
    }

    return o1.Equals(o2);
  }

  public static bool operator !=(TrackDesc o1, TrackDesc o2)
  {
    return !(o1 == o2);
  }

  ~TrackDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) keeps the finalizer and an explicit Dispose from releasing at the same time. A
  /// referenced class is released through unreference() and any other through delete_TrackDesc. The
  /// handle is zeroed on every path, so getCPtr then returns a zero pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
  unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxVehicleSWIGPINVOKE.delete_TrackDesc(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The native object is created and owned before the body runs, so if the pending-exception check
  /// throws, this wrapper still owns the returned pointer.
  /// </summary>
  public TrackDesc(ulong numberOfNodes, double width, double thickness, double initialTensionDistance) : this(agxVehicleSWIGPINVOKE.new_TrackDesc__SWIG_0(numberOfNodes, width, thickness, initialTensionDistance), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public TrackDesc(ulong numberOfNodes, double width, double thickness) : this(agxVehicleSWIGPINVOKE.new_TrackDesc__SWIG_1(numberOfNodes, width, thickness), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No value is cached on the C# side: every read goes back to native memory, so a change made
  /// natively shows up at once.
  /// </summary>
  public ulong numberOfNodes {
    set {
      agxVehicleSWIGPINVOKE.TrackDesc_numberOfNodes_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = agxVehicleSWIGPINVOKE.TrackDesc_numberOfNodes_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double width {
    set {
      agxVehicleSWIGPINVOKE.TrackDesc_width_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.TrackDesc_width_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double thickness {
    set {
      agxVehicleSWIGPINVOKE.TrackDesc_thickness_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.TrackDesc_thickness_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double initialTensionDistance {
    set {
      agxVehicleSWIGPINVOKE.TrackDesc_initialTensionDistance_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.TrackDesc_initialTensionDistance_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
