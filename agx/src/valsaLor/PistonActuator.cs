/*
 * Wraps a native piston actuator behind a handle, so C# code can build one on a prismatic joint, a
 * distance joint, or a constraint with explicit geometry. Once built, the code can read its
 * chambers, connectors and piston position. Instance methods pass swigCPtr to a
 * valsaLorSWIGPINVOKE entry point, and most of them rethrow any exception the native side left
 * pending. Chambers and connectors come back as new wrappers that do not own the native object.
 * The base class holds its own upcast pointer to the same object, and ReconfigureSwigPointer and
 * Dispose keep that pointer in step with swigCPtr.
 */
namespace valsaLor {

using System;
using System.Runtime.InteropServices;

public class PistonActuator : cylaRia.TranslationalActuator {
  /// <summary>
  /// This is the native pointer typed for this class. Wrapping it in a HandleRef that names this
  /// object keeps the wrapper from being collected while a native call is still using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The wrapper takes ownership only when cMemoryOwn is true. The public constructors pass true,
  /// while PistonActuatorConnector.getPistonActuator passes false. The pointer is upcast before it
  /// reaches the base, so the base stores the base-typed address.
  /// </summary>
  public PistonActuator(IntPtr cPtr, bool cMemoryOwn) : base(valsaLorSWIGPINVOKE.PistonActuator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  public static new HandleRef getCPtr(PistonActuator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both this handle and the base's upcast handle are replaced together. Updating only one would
  /// leave base-class calls aimed at a different native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(valsaLorSWIGPINVOKE.PistonActuator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release, so a later Dispose finds nothing to release.
          // Because this runs under the lock, two concurrent calls cannot both pass the check
          // above.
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
          // An owned object that is not reference counted is not deleted; Dispose throws instead,
          // after clearing ownership. The handle reset and the base Dispose below are skipped in
          // that case.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      // The handle is zeroed before the base Dispose runs, so later calls through this wrapper
      // pass a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates and owns a new native actuator. The pending native exception is checked only after the
  /// (IntPtr, bool) constructor has wrapped the returned pointer.
  /// </summary>
  public PistonActuator(agx.Prismatic prismatic, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_PistonActuator__SWIG_0(agx.Prismatic.getCPtr(prismatic), inputChamberArea, outputChamberArea, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public PistonActuator(agx.DistanceJoint distancejoint, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_PistonActuator__SWIG_1(agx.DistanceJoint.getCPtr(distancejoint), inputChamberArea, outputChamberArea, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// For a general constraint the caller also supplies the geometry as a second native pointer; a
  /// null geometry becomes a zero pointer through getCPtr.
  /// </summary>
  public PistonActuator(agx.Constraint constraint, cylaRia.ConstraintGeometry constraintGeometry, double inputChamberArea, double outputChamberArea, double fluidDensity) : this(valsaLorSWIGPINVOKE.new_PistonActuator__SWIG_2(agx.Constraint.getCPtr(constraint), cylaRia.ConstraintGeometry.getCPtr(constraintGeometry), inputChamberArea, outputChamberArea, fluidDensity), true) {
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chamber is wrapped with ownership false, so disposing the result does not release the
  /// chamber. A zero pointer from the native side becomes null.
  /// </summary>
  public FlowUnit getInputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getInputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowUnit getOutputChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getOutputChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Side is passed to the native side as its underlying int value, and the result is wrapped
  /// without ownership like the fixed accessors.
  /// </summary>
  public FlowUnit getChamber(cylaRia.Side side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getChamber(swigCPtr, (int)side);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuatorConnector getInputChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getInputChamberConnector__SWIG_0(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuatorConnector getOutputChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getOutputChamberConnector__SWIG_0(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuatorConnector getChamberConnector(cylaRia.Side side) {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getChamberConnector(swigCPtr, (int)side);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getPistonPosition() {
    double ret = valsaLorSWIGPINVOKE.PistonActuator_getPistonPosition(swigCPtr);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Front and rear chambers use their own native entry points, separate from the input and output
  /// ones.
  /// </summary>
  public FlowUnit getFrontChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getFrontChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowUnit getRearChamber() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getRearChamber__SWIG_0(swigCPtr);
    FlowUnit ret = (cPtr == IntPtr.Zero) ? null : new FlowUnit(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuatorConnector getFrontChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getFrontChamberConnector(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PistonActuatorConnector getRearChamberConnector() {
    IntPtr cPtr = valsaLorSWIGPINVOKE.PistonActuator_getRearChamberConnector(swigCPtr);
    PistonActuatorConnector ret = (cPtr == IntPtr.Zero) ? null : new PistonActuatorConnector(cPtr, false);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The connect overloads return the native result directly and, unlike the other methods here, do
  /// not check for a pending native exception.
  /// </summary>
  public override bool connect(cylaRia.Connector connector) {
    return valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_0(swigCPtr, cylaRia.Connector.getCPtr(connector));
  }

  public override bool connect(cylaRia.Side mySide, cylaRia.Side connectorSide, cylaRia.Connector connector) {
    return valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_1(swigCPtr, (int)mySide, (int)connectorSide, cylaRia.Connector.getCPtr(connector));
  }

  public override bool connect(cylaRia.Unit otherUnit) {
    return valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_2(swigCPtr, cylaRia.Unit.getCPtr(otherUnit));
  }

  public override bool connect(cylaRia.Side mySide, cylaRia.Side otherSide, cylaRia.Unit other) {
    return valsaLorSWIGPINVOKE.PistonActuator_connect__SWIG_0_3(swigCPtr, (int)mySide, (int)otherSide, cylaRia.Unit.getCPtr(other));
  }

  public override bool preUpdate(double timeStep) {
    bool ret = valsaLorSWIGPINVOKE.PistonActuator_preUpdate(swigCPtr, timeStep);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method is virtual, so a subclass can override the length per side. Here the side goes to
  /// the native actuator as an int.
  /// </summary>
  public virtual double calculateChamberLength(cylaRia.Side side) {
    double ret = valsaLorSWIGPINVOKE.PistonActuator_calculateChamberLength(swigCPtr, (int)side);
    if (valsaLorSWIGPINVOKE.SWIGPendingException.Pending) throw valsaLorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
