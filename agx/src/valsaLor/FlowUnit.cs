/*
 * Wraps a native flow element with length, cross-section area, fluid density and viscosity,
 * per-side pressures and connectors, so managed code can drive it. Each member passes the
 * wrapper's native handle to a matching valsaLorSWIGPINVOKE entry point. Right after each call it
 * checks SWIGPendingException, so an error raised on the native side surfaces as a managed
 * exception before any result is used. Objects handed back are non-owning wrappers. Objects built
 * through the public constructors own their native counterpart until Dispose releases it.
 * NeedleValve and Pipe derive from this class and reuse the same plumbing.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base Unit gets the upcast pointer and this class keeps the exact one, so each level can
/// reach the same native object through its own view.
/// </summary>
public class FlowUnit : cylaRia.Unit {
  /// <summary>
  /// Handle to the native FlowUnit. HandleRef keeps this wrapper reachable while a native call that
  /// receives it is running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose later releases it; the
  /// getters that pass false yield views that never free the object.
  /// </summary>
  public FlowUnit(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.FlowUnit_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also works on a null reference: null maps to a zero handle, and native calls then
  /// receive an empty pointer instead of a managed NullReferenceException being raised here.
  /// </summary>
  public static new HandleRef getCPtr(FlowUnit obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base version with new. The exact and upcast pointers are replaced together;
  /// otherwise the two levels would address different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.FlowUnit_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both release the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A referenced class is released by dropping a reference. Ownership is cleared before
      // unreference, so a repeated Dispose skips the release.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            // An access violation raised here is swallowed, so disposal still goes on to reset the
            // handle and call the base.
            unreference();
          } catch (System.AccessViolationException) {}
        }
      } else {
        // An owned instance of a class that is not referenced has no public destructor, so
        // disposing it throws. The throw comes before the handle reset and the base Dispose below.
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          string s = "C++ destructor does not have public access";
          throw new MethodAccessException(s);
        }
      }

      // The zero handle marks the wrapper as disposed for getCPtr and for any later call.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a native unit from its length, area and fluid density. The pending-exception
  /// check turns a native construction error into a managed throw.
  /// </summary>
  public FlowUnit(double length, double area, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_FlowUnit__SWIG_0(length, area, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also ties the unit to a rigid body at an element index. The index is a byte, so 0 to 255. The
  /// body comes before the index here, which is the reverse of Pipe's constructor.
  /// </summary>
  public FlowUnit(double length, double area, double fluidDensity, agx.RigidBody body, byte elementIndex) : this(valsaLorSWIGPINVOKE.new_FlowUnit__SWIG_1(length, area, fluidDensity, agx.RigidBody.getCPtr(body), elementIndex), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a unit from a single inertia value instead of from geometry.
  /// </summary>
  public FlowUnit(double inertia) : this(valsaLorSWIGPINVOKE.new_FlowUnit__SWIG_2(inertia), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so a native error surfaces only through the pending-exception check.
  /// </summary>
  public void setLength(double length) {
    valsaLorSWIGPINVOKE.FlowUnit_setLength(swigCPtr, length);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getLength() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getLength(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, it returns the native bool, so callers can see whether the area was
  /// accepted.
  /// </summary>
  public bool setArea(double area) {
    bool ret = valsaLorSWIGPINVOKE.FlowUnit_setArea(swigCPtr, area);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getArea() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getArea(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFluidDensity(double density) {
    valsaLorSWIGPINVOKE.FlowUnit_setFluidDensity(swigCPtr, density);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFluidDensity() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFluidDensity(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFluidViscosity(double viscosity) {
    valsaLorSWIGPINVOKE.FlowUnit_setFluidViscosity(swigCPtr, viscosity);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getFluidViscosity() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFluidViscosity(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only: the flow rate comes from native state and has no setter here.
  /// </summary>
  public double getFlowRate() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getFlowRate(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Side enum is passed as its int value, so the native side must use the same numbering.
  /// </summary>
  public void addPressure(double pressure, cylaRia.Side side) {
    valsaLorSWIGPINVOKE.FlowUnit_addPressure(swigCPtr, pressure, (int)side);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getPressure(cylaRia.Side side) {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getPressure(swigCPtr, (int)side);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Input, inlet, output and outlet pressure each go to their own native entry point; none of them
  /// is derived from another on this side.
  /// </summary>
  public double getInputPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getInputPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getInletPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getInletPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutputPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getOutputPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOutletPressure() {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_getOutletPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null when the native pointer is zero, so disposing it never
  /// frees the dimension. Each call builds a new wrapper, so two results are not reference-equal.
  /// </summary>
  public FlowDimension getFlowDimension() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getFlowDimension__SWIG_0(swigCPtr);
    FlowDimension ret = (cPtr == IntPtr.Zero) ? null : new FlowDimension(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so derived wrappers can override it. Like the other getters, the result is non-owning
  /// and is null on a zero pointer.
  /// </summary>
  public virtual FlowConnector getFlowConnector(cylaRia.Side side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getFlowConnector__SWIG_0(swigCPtr, (int)side);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowConnector getInputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getInputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowConnector getOutputFlowConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_getOutputFlowConnector__SWIG_0(swigCPtr);
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// end picks the side and is passed as an int, as in addPressure.
  /// </summary>
  public bool isConnected(cylaRia.Side end) {
    bool ret = valsaLorSWIGPINVOKE.FlowUnit_isConnected__SWIG_0(swigCPtr, (int)end);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null unit reaches the native call as a zero handle through getCPtr. The result is null when
  /// the native call finds no shared connector.
  /// </summary>
  public static FlowConnector findInCommonFlowConnector(FlowUnit a, FlowUnit b) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.FlowUnit_findInCommonFlowConnector(FlowUnit.getCPtr(a), FlowUnit.getCPtr(b));
    FlowConnector ret = (cPtr == IntPtr.Zero) ? null : new FlowConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual; NeedleValve overrides it with its own native entry, so a call through a FlowUnit
  /// reference to a valve reaches the valve version.
  /// </summary>
  public virtual double computeFrictionLoss(double flowRate) {
    double ret = valsaLorSWIGPINVOKE.FlowUnit_computeFrictionLoss(swigCPtr, flowRate);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, and forwards only the handle to the native routine.
  /// </summary>
  public virtual void addTankPressure() {
    valsaLorSWIGPINVOKE.FlowUnit_addTankPressure(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
