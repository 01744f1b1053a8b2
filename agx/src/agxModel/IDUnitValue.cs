/*
 * Wraps a native IDUnitValue record holding a unit, a dimension index, a value and a gradient
 * behind a handle, and reads and writes each field through agxModelSWIGPINVOKE calls. A wrapper
 * either owns its native object, as when made by the parameterless constructor, or only views it
 * when cMemoryOwn is false, and Dispose releases the object only when it is owned. Equality and
 * hashing follow the native address, not the wrapper instance.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {
public class IDUnitValue : agx.CSBase, IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable while a call that receives
  /// the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must release the native object; it is cleared before the release so a
  /// second Dispose finds nothing left to do.
  /// </summary>
  protected bool swigCMemOwn;

  public IDUnitValue(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so callers can pass a missing object to native calls
  /// without checking for null.
  /// </summary>
  public static HandleRef getCPtr(IDUnitValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two distinct wrappers over the same native address compare equal; arguments that are not
  /// IDUnitValue fall back to the base Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    if (rhs is IDUnitValue) {
      IDUnitValue rhsSwigPtr = rhs as IDUnitValue;
      return swigCPtr.Handle == rhsSwigPtr.swigCPtr.Handle;
    }
    return base.Equals(rhs);
  }

  /// <summary>
  /// o1 is tested for null by reference first, so Equals is never called on null, and null equals
  /// only null.
  /// </summary>
  public static bool operator==(IDUnitValue o1, IDUnitValue o2) {
    if (object.ReferenceEquals(o1, null))
      return object.ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(IDUnitValue o1, IDUnitValue o2) {
    return !(o1 == o2);
  }

  ~IDUnitValue() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two concurrent calls from both seeing ownership set and releasing the same
  /// native object twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // An access violation raised while unreferencing is caught and dropped, so disposal
            // still goes on to clear the handle.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_IDUnitValue(swigCPtr);
        }
      }
      // The handle is zeroed whether or not this wrapper owned the object, so later property calls
      // pass a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public cylaRia.Unit unit {
    set {
      // Sends the unit's handle, or a zero handle when value is null.
      agxModelSWIGPINVOKE.IDUnitValue_unit_set(swigCPtr, cylaRia.Unit.getCPtr(value));
      // An error recorded during the native call is thrown here as a .NET exception.
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = agxModelSWIGPINVOKE.IDUnitValue_unit_get(swigCPtr);
      // The returned Unit does not own the native unit, so disposing it leaves this record's unit
      // in place; a zero pointer gives null.
      cylaRia.Unit ret = (cPtr == global::System.IntPtr.Zero) ? null : new cylaRia.Unit(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint dimensionIndex {
    set {
      agxModelSWIGPINVOKE.IDUnitValue_dimensionIndex_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = agxModelSWIGPINVOKE.IDUnitValue_dimensionIndex_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double value {
    set {
      agxModelSWIGPINVOKE.IDUnitValue_value_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.IDUnitValue_value_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double gradient {
    set {
      agxModelSWIGPINVOKE.IDUnitValue_gradient_set(swigCPtr, value);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = agxModelSWIGPINVOKE.IDUnitValue_gradient_get(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership of it, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public IDUnitValue() : this(agxModelSWIGPINVOKE.new_IDUnitValue(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
