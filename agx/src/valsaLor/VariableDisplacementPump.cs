/*
 * Exposes a native variable displacement pump, derived from PressureConnector, through P/Invoke.
 * The constructor creates and owns the native pump from five doubles; accessors forward swigCPtr
 * to valsaLorSWIGPINVOKE and rethrow any pending native exception. Constraint getters hand out
 * pooled agx.ElementaryConstraint wrappers, dimension getters create fresh non-owning wrappers,
 * and getPressure, calculateComplianceAndDamping and addNotification override the base with
 * pump-specific native calls. Unlike StopValve and SpoolValve, an owned non-referenced pump is
 * deleted natively on Dispose.
 */
namespace valsaLor {
  using System;
  using System.Runtime.InteropServices;

public class VariableDisplacementPump : PressureConnector {
  /// <summary>
  /// Pump-typed pointer; the base PressureConnector keeps the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  public VariableDisplacementPump(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.VariableDisplacementPump_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VariableDisplacementPump obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both pointers must be reset together; the base receives the upcast form.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.VariableDisplacementPump_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock and clears swigCMemOwn before any release, so repeated calls release at most
  /// once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;       
          try
          {
            unreference();
          }
          catch(System.AccessViolationException)
          {
          }
        }
      } else {
        // An owned pump that is not a referenced class is destroyed with
        // delete_VariableDisplacementPump rather than throwing.
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          valsaLorSWIGPINVOKE.delete_VariableDisplacementPump(swigCPtr);
        }
      }
      // Handle is zeroed before the base disposes its own pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Argument order is cutoff, deadhead, leakage, displacement, regulator area; all five are
  /// doubles, so swapping two compiles without warning.
  /// </summary>
  public VariableDisplacementPump(double cutoffPressure, double deadheadPressure, double internalLeakage, double displacement, double regulatorArea) : this(valsaLorSWIGPINVOKE.new_VariableDisplacementPump(cutoffPressure, deadheadPressure, internalLeakage, displacement, regulatorArea), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Displacement has both a setter and a getter; regulator, deadhead and compensator values are
  /// only read here.
  /// </summary>
  public void setDisplacement(double displacement) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setDisplacement(swigCPtr, displacement);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDisplacement() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getDisplacement(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getRegulatorArea() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getRegulatorArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDeadheadPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getDeadheadPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base pressure getter with the pump's own native routine.
  /// </summary>
  public override double getPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maximum pressure comes from its own native routine, separate from getPressure.
  /// </summary>
  public double getMaximumPressure() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getMaximumPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getFlowRatio() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getFlowRatio(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFlowRatio(double ratio) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setFlowRatio(swigCPtr, ratio);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCompensatorArea() {
    double ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_getCompensatorArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending exception is checked before a pooled object is taken, so a failed call draws
  /// nothing from the pool; a zero pointer returns null. The pooled wrapper is reconfigured as
  /// non-owning.
  /// </summary>
  public agx.ElementaryConstraint getSpringForceConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getSpringForceConstraint(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.ElementaryConstraint)(agx.ElementaryConstraint.GetObjectPool().GetItem());
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pooled, non-owning pattern as getSpringForceConstraint.
  /// </summary>
  public agx.ElementaryConstraint getUpperSpringStopperConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getUpperSpringStopperConstraint(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.ElementaryConstraint)(agx.ElementaryConstraint.GetObjectPool().GetItem());
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Same pattern again.
  /// </summary>
  public agx.ElementaryConstraint getLowerSpringStopperConstraint() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getLowerSpringStopperConstraint(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.ElementaryConstraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = (agx.ElementaryConstraint)(agx.ElementaryConstraint.GetObjectPool().GetItem());
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// A null dimension is passed as a zero handle.
  /// </summary>
  public void setRotationalDimension(cylaRia.RotationalDimension rotationalDimension) {
    valsaLorSWIGPINVOKE.VariableDisplacementPump_setRotationalDimension(swigCPtr, cylaRia.RotationalDimension.getCPtr(rotationalDimension));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new non-owning wrapper, or null for a zero pointer; unlike the constraint
  /// getters it is not pooled.
  /// </summary>
  public cylaRia.RotationalDimension getRotationalDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getRotationalDimension(swigCPtr);
    cylaRia.RotationalDimension ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.RotationalDimension(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a TranslationalDimension, not rotational, using the same non-pooled pattern.
  /// </summary>
  public cylaRia.TranslationalDimension getPoppetDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.VariableDisplacementPump_getPoppetDimension(swigCPtr);
    cylaRia.TranslationalDimension ret = (cPtr == IntPtr.Zero) ? null : new cylaRia.TranslationalDimension(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// compliance and damping are passed by reference, so the native routine can read and overwrite
  /// the caller's variables; the returned int is cast to VariableType.
  /// </summary>
  public override agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double timeStep, ref double compliance, ref double damping) {
    agx.RegularizationParameters.VariableType ret = (agx.RegularizationParameters.VariableType)valsaLorSWIGPINVOKE.VariableDisplacementPump_calculateComplianceAndDamping(swigCPtr, timeStep, ref compliance, ref damping);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the simulation handle; a null simulation becomes a zero handle.
  /// </summary>
  public override bool addNotification(agxSDK.Simulation simulation) {
    bool ret = valsaLorSWIGPINVOKE.VariableDisplacementPump_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
