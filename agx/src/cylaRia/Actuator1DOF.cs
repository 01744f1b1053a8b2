/*
 * Specializes Actuator for a single degree of freedom. It overrides the relative value, the
 * connectable-dimension lookup, preUpdate, store and restore, so calls made through an Actuator
 * reference reach the Actuator1DOF native entry points. It adds access to a constraint geometry
 * and a call that synchronizes directions. Construction and disposal follow the Actuator pattern,
 * including the exception raised when an owned object that is not reference-counted is disposed.
 */
using System;
using System.Runtime.InteropServices;

namespace cylaRia {

public class Actuator1DOF : Actuator {
  private HandleRef swigCPtr;

  public Actuator1DOF(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Actuator1DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Actuator1DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    // Passing the upcast pointer down rebinds Actuator, and through it Unit, to the same native
    // object as this class.
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Actuator1DOF_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
      }
      else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public override double calculateRelativeValue() {
    double ret = cylaRiaSWIGPINVOKE.Actuator1DOF_calculateRelativeValue(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override DimensionAndSide getConnectableDimension(int type, Side side) {
    DimensionAndSide ret = new DimensionAndSide(cylaRiaSWIGPINVOKE.Actuator1DOF_getConnectableDimension(swigCPtr, type, (int)side), true);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// timeStamp is forwarded unchanged, and the bool result is whatever the native update reports.
  /// </summary>
  public override bool preUpdate(double timeStamp) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_preUpdate(swigCPtr, timeStamp);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when native code has no geometry.
  /// </summary>
  public ConstraintGeometry getConstraintGeometry() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Actuator1DOF_getConstraintGeometry__SWIG_0(swigCPtr);
    ConstraintGeometry ret = (cPtr == IntPtr.Zero) ? null : new ConstraintGeometry(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, but native errors still surface through the pending-exception check.
  /// </summary>
  public void synchronizeDirections() {
    cylaRiaSWIGPINVOKE.Actuator1DOF_synchronizeDirections(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides Actuator.store so the stored data come from the Actuator1DOF native implementation;
  /// restore below mirrors it.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_store__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.Actuator1DOF_restore__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
