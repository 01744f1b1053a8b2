/*
 * Exposes a native connector that joins flow units and stores fluid between them. Its compliance,
 * damping and volume-expansion ratio shape how pressure responds. Instance setters act on one
 * connector, while the static default compliance and damping are held on the native side, apart
 * from any instance. The connect overloads link the connector to a unit or to physical dimensions
 * by side. calculateComplianceAndDamping hands back its two values through ref parameters for a
 * given time step. Most calls rethrow a pending native exception after forwarding.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class FlowConnector : PressureConnector {
  /// <summary>
  /// Hides the PressureConnector handle so calls here pass the pointer typed as a flow connector.
  /// </summary>
  internal new HandleRef swigCPtr;

  public FlowConnector(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.FlowConnector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FlowConnector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates this handle and the base's upcast handle together so both keep addressing one native
  /// connector.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.FlowConnector_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// The owned flag is cleared before unreferencing, so a repeat call releases nothing more. An
  /// owned object without reference counting throws MethodAccessException.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch (AccessViolationException) {
            /* Avoid C# destructor when native destructor is not accessible */
          }
        }
      } else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The holonomic flag is fixed at construction; the parameterless constructor leaves it to the
  /// native default.
  /// </summary>
  public FlowConnector(bool holonomic) : this(valsaLorSWIGPINVOKE.new_FlowConnector__SWIG_0(holonomic), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlowConnector() : this(valsaLorSWIGPINVOKE.new_FlowConnector__SWIG_1(), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both sides cross as their enum integers, and the unit as its native pointer, which is zero
  /// when unit is null.
  /// </summary>
  public override bool connect(cylaRia.Side mySide, cylaRia.Side unitSide, cylaRia.Unit unit) {
    bool ret = valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_0(swigCPtr, (int)mySide, (int)unitSide, cylaRia.Unit.getCPtr(unit));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result directly, with no pending-exception check afterward.
  /// </summary>
  public override bool connect(cylaRia.Unit unit) {
    return valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_1_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
  }

  /// <summary>
  /// Not an override: this extra overload joins one dimension, with the connector's side given
  /// before the dimension's side. No pending-exception check follows.
  /// </summary>
  public bool connect(cylaRia.PhysicalDimension dimension, cylaRia.Side connectorSide, cylaRia.Side dimensionSide) {
    return valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_1_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  /// <summary>
  /// The argument order is input dimension, input side, output side, output dimension, so the two
  /// sides sit in the middle.
  /// </summary>
  public override bool connect(cylaRia.PhysicalDimension inputDimension, cylaRia.Side inputSide, cylaRia.Side outputSide, cylaRia.PhysicalDimension outputDimension) {
    return valsaLorSWIGPINVOKE.FlowConnector_connect__SWIG_1_2(swigCPtr, cylaRia.PhysicalDimension.getCPtr(inputDimension), (int)inputSide, (int)outputSide, cylaRia.PhysicalDimension.getCPtr(outputDimension));
  }

  /// <summary>
  /// The parameter name gives the unit as volume per pressure. This setter affects only this
  /// connector, unlike setDefaultCompliance.
  /// </summary>
  public void setCompliance(double volumePerPressure) {
    valsaLorSWIGPINVOKE.FlowConnector_setCompliance(swigCPtr, volumePerPressure);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompliance() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getCompliance(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDamping(double damping) {
    valsaLorSWIGPINVOKE.FlowConnector_setDamping(swigCPtr, damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDamping() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDamping(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stored natively per connector and read back through getVolumeExpansionPressureRatio.
  /// </summary>
  public void setVolumeExpansionPressureRatio(double ratio) {
    valsaLorSWIGPINVOKE.FlowConnector_setVolumeExpansionPressureRatio(swigCPtr, ratio);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVolumeExpansionPressureRatio() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getVolumeExpansionPressureRatio(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStoredFluid() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getStoredFluid(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: sets a value held on the native side, shared rather than tied to one connector.
  /// </summary>
  public static void setDefaultCompliance(double compliance) {
    valsaLorSWIGPINVOKE.FlowConnector_setDefaultCompliance(compliance);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static double getDefaultCompliance() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDefaultCompliance();
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of setDamping, held natively apart from any instance.
  /// </summary>
  public static void setDefaultDamping(double damping) {
    valsaLorSWIGPINVOKE.FlowConnector_setDefaultDamping(damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static double getDefaultDamping() {
    double ret = valsaLorSWIGPINVOKE.FlowConnector_getDefaultDamping();
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites the stored amount that getStoredFluid reports.
  /// </summary>
  public void setStoredFluid(double storedFluid) {
    valsaLorSWIGPINVOKE.FlowConnector_setStoredFluid(swigCPtr, storedFluid);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// compliance and damping are in-out: the native call may read them and writes them back through
  /// ref. The returned integer is cast to VariableType without a range check.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    int ret = valsaLorSWIGPINVOKE.FlowConnector_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return (agx.RegularizationParameters.VariableType)ret;
  }

  public void setIsImpacting(bool impact) {
    valsaLorSWIGPINVOKE.FlowConnector_setIsImpacting(swigCPtr, impact);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
