/*
 * Wraps a native torque generator so managed code can create one for a rotational dimension, read
 * its two function values and save or load its state through a storage stream. Each instance keeps
 * its own handle to the native object and gives PowerGenerator an upcast copy of the same pointer,
 * so both layers address one native object. Every method calls the native side first, then
 * rethrows any exception the native side left pending, and only then returns the result.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

public class TorqueGenerator : PowerGenerator {
  /// <summary>
  /// Pointer as this class sees it; wrapping it in a HandleRef keeps this wrapper from being
  /// collected until each native call made with it returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own view, while this class keeps the unconverted
  /// one; cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public TorqueGenerator(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.TorqueGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TorqueGenerator obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    // Both handles are replaced together so calls made here and calls made through the base keep
    // addressing the same object.
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.TorqueGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before unreference, so a repeated Dispose finds swigCMemOwn false and
    // does not unreference again; an AccessViolationException from it is ignored.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // This throw leaves the method before the handle is reset and before base.Dispose runs.
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned native generator; a null dimension reaches the native constructor as a zero
  /// pointer through getCPtr.
  /// </summary>
  public TorqueGenerator(RotationalDimension dimension) : this(cylaRiaSWIGPINVOKE.new_TorqueGenerator(RotationalDimension.getCPtr(dimension)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double variableLookupFunction() {
    double ret = cylaRiaSWIGPINVOKE.TorqueGenerator_variableLookupFunction(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double resultScalerFunction() {
    double ret = cylaRiaSWIGPINVOKE.TorqueGenerator_resultScalerFunction(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned flag is the native store result; a pending native exception is thrown instead of
  /// returning it.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TorqueGenerator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.TorqueGenerator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
