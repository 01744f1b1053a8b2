/*
 * Wraps a native connector used with differential locking. Each call goes to the native object in
 * swigCPtr and rethrows any exception left pending, and Dispose gives up ownership at most once.
 */
namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class DifferentialLockConnector : cylaRia.RotationalConnector {
  /// <summary>
  /// Pointer typed as this class; the RotationalConnector base holds the upcast form of the same
  /// address.
  /// </summary>
  private new HandleRef swigCPtr;

  public DifferentialLockConnector(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DifferentialLockConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The ownership flag is cleared before unreference() or before the throw, so repeated disposal
  /// only resets the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException ) {
            // Bad pointer
          }
        }
      }
      else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public DifferentialLockConnector() : this(agxDriveTrainSWIGPINVOKE.new_DifferentialLockConnector(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void initConstraint() {
    // Forwards straight to the native initConstraint; no managed state changes here.
    agxDriveTrainSWIGPINVOKE.DifferentialLockConnector_initConstraint(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
