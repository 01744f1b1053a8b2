// Stand-in for the native engine's bindings (the native library is not available here):
// the proxy class cylaRia.Connector, in the shape of the generated proxy classes beside it.
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A unit that connects other units (power line connector).
/// </summary>
public class Connector : Unit {
  private HandleRef swigCPtr;

  public Connector(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.Connector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Connector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.Connector_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        cylaRiaSWIGPINVOKE.delete_Connector(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_createConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
    IntPtr cPtr = cylaRiaSWIGPINVOKE.Connector_getConstraint(swigCPtr);
    PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = cylaRiaSWIGPINVOKE.Connector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public virtual void initConstraint() {
    cylaRiaSWIGPINVOKE.Connector_initConstraint(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double calculateViolation() {
    double ret = cylaRiaSWIGPINVOKE.Connector_calculateViolation(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connect(PhysicalDimension inputDimension, Side inputSide, Side outputSide, PhysicalDimension outputDimension) {
    bool ret = cylaRiaSWIGPINVOKE.Connector_connect(swigCPtr, PhysicalDimension.getCPtr(inputDimension), (int)inputSide, (int)outputSide, PhysicalDimension.getCPtr(outputDimension));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnect() {
    bool ret = cylaRiaSWIGPINVOKE.Connector_disconnect(swigCPtr);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
