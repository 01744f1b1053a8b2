/*
 * Wraps a native steering-mechanism record so managed code can read and write its geometry through
 * agxVehicleSWIGPINVOKE. Each property accessor forwards to a native getter or setter keyed by
 * swigCPtr, then rethrows any exception the native side left in SWIGPendingException. The four
 * static presets and the parameterless constructor create native objects that this wrapper owns.
 * Dispose releases an owned native object once, by unreference or delete_SteeringParameters, and
 * then zeroes the handle. Equality and hashing compare native addresses, so two wrappers around
 * the same native object count as equal.
 */
namespace agxVehicle {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Steering mechanism, specified by geometrical properties of the mechanism. See Blundell, Multi-Body System Dynamics, chapter 7.6.
/// </summary>
public class SteeringParameters : agx.CSBase, IDisposable {
  /// <summary>
  /// Native address passed to every accessor; HandleRef keeps this wrapper reachable until a native
  /// call that uses it returns.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for releasing the native object. Dispose clears it
  /// before releasing, so repeated Dispose calls release only once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and disposing it leaves the native object
  /// alive.
  /// </summary>
  public SteeringParameters(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
  /// throwing here.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(SteeringParameters obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Repoints the wrapper at another native object but leaves the ownership flag as it is.
  /// </summary>
  protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// The hash comes from the native address, which matches Equals, so wrappers of one native object
  /// share a hash.
  /// </summary>
  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }
  /// <summary>
  /// Two SteeringParameters are equal when they wrap the same native address, whatever their
  /// ownership; any other type falls back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    var rhs_downcast = (rhs as SteeringParameters);
    if (rhs_downcast != null)
      return swigCPtr.Handle == rhs_downcast.swigCPtr.Handle;
    else
      return base.Equals(rhs);
  }
  /// <summary>
  /// ReferenceEquals avoids calling this operator again. Two nulls are equal and null against
  /// non-null is not; otherwise address comparison decides.
  /// </summary>
  public static bool operator ==(SteeringParameters o1, SteeringParameters o2) {
    if (ReferenceEquals(o1, null))
      return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }
  public static bool operator !=(SteeringParameters o1, SteeringParameters o2) {
    return !(o1 == o2);
  }

  /// <summary>
  /// The finalizer runs only when Dispose was never called, because Dispose suppresses
  /// finalization.
  /// </summary>
  ~SteeringParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is suppressed because the native release has already happened.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An AccessViolationException from unreference is swallowed, so disposal still goes on
            // to zero the handle.
            unreference();
          } catch(global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          agxVehicleSWIGPINVOKE.delete_SteeringParameters(swigCPtr);
        }
      }
      // From here on, accessors pass a null pointer to native code.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Steering arm mounting angle, rad, % lock
  /// </summary>
  public double phi0 { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_phi0_set(swigCPtr, value);
      // Native errors are not thrown across the boundary. They are queued and rethrown here after
      // the call returns.
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_phi0_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Steering arm length, m
  /// </summary>
  public double l { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_l_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_l_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Ackermann angle, rad
  /// </summary>
  public double alpha0 { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_alpha0_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_alpha0_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Rack center distance to the kingpin center, m
  /// </summary>
  public double lc { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_lc_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_lc_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Rack displacement at full lock, m
  /// </summary>
  public double lr { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_lr_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_lr_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Relation between steering arm length and tie rod length (l / Lt)
  /// </summary>
  public double gear { 
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_gear_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxVehicleSWIGPINVOKE.SteeringParameters_gear_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Zero for left side mounted steering and one for right side mounted steering
  /// </summary>
  public ulong side { 
    // The value goes to native code unchecked; the documented meaning covers only zero and one.
    set {
      agxVehicleSWIGPINVOKE.SteeringParameters_side_set(swigCPtr, value);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      ulong ret = agxVehicleSWIGPINVOKE.SteeringParameters_side_get(swigCPtr);
      if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Preset factory. The wrapper is created with ownership true, so disposing it releases the
  /// native object returned for the preset.
  /// </summary>
  public static SteeringParameters BellCrank() {
    SteeringParameters ret = new SteeringParameters(agxVehicleSWIGPINVOKE.SteeringParameters_BellCrank(), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SteeringParameters Ackermann() {
    SteeringParameters ret = new SteeringParameters(agxVehicleSWIGPINVOKE.SteeringParameters_Ackermann(), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like BellCrank, this returns an owned wrapper around a native preset, here rack-and-pinion.
  /// </summary>
  public static SteeringParameters RackPinion() {
    SteeringParameters ret = new SteeringParameters(agxVehicleSWIGPINVOKE.SteeringParameters_RackPinion(), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SteeringParameters Davis() {
    SteeringParameters ret = new SteeringParameters(agxVehicleSWIGPINVOKE.SteeringParameters_Davis(), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Chains to the pointer constructor with ownership true, so the wrapper owns the new native
  /// object before any pending native exception is rethrown.
  /// </summary>
  public SteeringParameters() : this(agxVehicleSWIGPINVOKE.new_SteeringParameters(), true) {
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  
}
}
