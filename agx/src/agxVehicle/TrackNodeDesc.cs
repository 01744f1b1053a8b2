/*
 * Wraps a native description of one track node, holding half extents and a transform, the same two
 * values the TrackNode constructor takes. The default constructor creates and owns a native
 * object, while the pointer constructor wraps an existing one with ownership given by cMemoryOwn.
 * The properties read and write the native fields directly, with nothing cached in C#. Equality
 * and hashing go by native address, and Dispose releases the native object once, by unreference()
 * or delete, then zeroes the handle.
 */
namespace agxVehicle {
  using System;
  using System.Runtime.InteropServices;

public class TrackNodeDesc : agx.CSBase, System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public TrackNodeDesc(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// For null it returns a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(TrackNodeDesc obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
     return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Compares native addresses only, so two descriptions with equal values but separate native
  /// objects are unequal.
  /// </summary>
  public override bool Equals(object rhs)
  {
     if (rhs != null && rhs is TrackNodeDesc)
     {
       return (swigCPtr.Handle == (rhs as TrackNodeDesc).swigCPtr.Handle);
     }

     return base.Equals(rhs);
  }

  public static bool operator ==(TrackNodeDesc o1, TrackNodeDesc o2)
  {
    if (System.Object.ReferenceEquals(o1, null))
    {
      return System.Object.ReferenceEquals(o2, null);
    }

    return o1.Equals(o2);
  }

  public static bool operator !=(TrackNodeDesc o1, TrackNodeDesc o2)
  {
    return !(o1 == o2);
  }

  ~TrackNodeDesc() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes the finalizer and explicit disposal. Clearing swigCMemOwn before release
  /// makes a repeated Dispose release nothing.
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
          agxVehicleSWIGPINVOKE.delete_TrackNodeDesc(swigCPtr);
        }
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Each read goes to the native field, so a change made natively is visible at once. The setter
  /// rethrows a pending native exception after writing.
  /// </summary>
  public agx.Vec3 halfExtents {
    set {
      agxVehicleSWIGPINVOKE.TrackNodeDesc_halfExtents_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.Vec3 ret = agxVehicleSWIGPINVOKE.TrackNodeDesc_halfExtents_get(swigCPtr);
      return ret;
    } 
  }

  public agx.AffineMatrix4x4 transform {
    set {
      agxVehicleSWIGPINVOKE.TrackNodeDesc_transform_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      agx.AffineMatrix4x4 ret = agxVehicleSWIGPINVOKE.TrackNodeDesc_transform_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a native description holding whatever initial values its native constructor
  /// sets.
  /// </summary>
  public TrackNodeDesc() : this(agxVehicleSWIGPINVOKE.new_TrackNodeDesc(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
