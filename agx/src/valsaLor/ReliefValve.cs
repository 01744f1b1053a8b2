/*
 * Wraps a native relief valve built from a cracking pressure, a fully open pressure, a fully open
 * area and, optionally, a drain count. C# can then adjust those pressures and read the valve's
 * state, chambers, drains and flow-block constraints. Instance methods pass swigCPtr to
 * valsaLorSWIGPINVOKE and rethrow any pending native exception. Returned objects are wrappers
 * without ownership, so disposing them leaves the valve's parts alive. Unlike the connector
 * classes, Dispose deletes an owned valve that is not reference counted instead of throwing.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class ReliefValve : cylaRia.Unit {
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper is responsible for unreferencing or deleting the valve
  /// in Dispose.
  /// </summary>
  public ReliefValve(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.ReliefValve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static new HandleRef getCPtr(ReliefValve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.ReliefValve_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          }
          catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned valve that is not reference counted is deleted directly. Ownership is cleared
          // first, so a repeated Dispose does not delete it twice.
          valsaLorSWIGPINVOKE.delete_ReliefValve(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a valve with numDrains drains, whose pipes are then reached through getDrain.
  /// </summary>
  public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea, uint numDrains) : this(valsaLorSWIGPINVOKE.new_ReliefValve__SWIG_0(crackingPressure, fullyOpenPressure, fullyOpenArea, numDrains), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This form omits numDrains and calls a separate native constructor; getNumDrains reports the
  /// count that results.
  /// </summary>
  public ReliefValve(double crackingPressure, double fullyOpenPressure, double fullyOpenArea) : this(valsaLorSWIGPINVOKE.new_ReliefValve__SWIG_1(crackingPressure, fullyOpenPressure, fullyOpenArea), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both pressures in one native call instead of two separate setter calls.
  /// </summary>
  public void setPressures(double crackingPressure, double fullyOpenPressure) {
    valsaLorSWIGPINVOKE.ReliefValve_setPressures(swigCPtr, crackingPressure, fullyOpenPressure);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCrackingPressure(double crackingPressure) {
    valsaLorSWIGPINVOKE.ReliefValve_setCrackingPressure(swigCPtr, crackingPressure);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCrackingPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getCrackingPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFullyOpenPressure(double fullyOpenPressure) {
    valsaLorSWIGPINVOKE.ReliefValve_setFullyOpenPressure(swigCPtr, fullyOpenPressure);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFullyOpenPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getFullyOpenPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPressure() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOpeningFraction() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getOpeningFraction(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDrainFlowRate() {
    double ret = valsaLorSWIGPINVOKE.ReliefValve_getDrainFlowRate(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowUnit getInputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getInputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowUnit getOutputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getOutputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowUnit getChamber(cylaRia.Side side) {
    // Side reaches the native side as its int value, and the chamber comes back without ownership.
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getChamber__SWIG_0(swigCPtr, (int)side);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumDrains() {
    uint ret = valsaLorSWIGPINVOKE.ReliefValve_getNumDrains(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is passed unchanged to the native side, and getNumDrains gives the number of drains. A
  /// zero pointer comes back as null.
  /// </summary>
  public Pipe getDrain(uint index) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getDrain__SWIG_0(swigCPtr, index);
    Pipe ret = (cPtr == IntPtr.Zero) ? null : new Pipe(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public agx.Constraint getFlowBlockConstraint(uint index) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getFlowBlockConstraint(swigCPtr, index);
    // Here the pending exception is checked before any wrapper is made. A non-null result reuses
    // an agx.Constraint from its object pool, pointed at the native constraint without ownership.
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.Constraint ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.Constraint.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// The drain connector is wrapped as a FlowConnector without ownership, and is null when the
  /// native side returns a zero pointer.
  /// </summary>
  public FlowConnector getDrainConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.ReliefValve_getDrainConnector(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
