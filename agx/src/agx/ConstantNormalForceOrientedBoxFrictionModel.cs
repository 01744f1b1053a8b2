/*
 * Wraps a native friction model derived from OrientedBoxFrictionModel that holds a normal force
 * magnitude and a scale-with-depth flag, both readable and writable. The three constructors differ
 * in how many trailing arguments they pass. Each reaches its own native entry point and owns the
 * created object. calculateNormalForce overrides the base virtual and forwards both geometries,
 * the contact point, normal, depth, time step and point count to the native implementation. As in
 * the other wrappers, Dispose throws for an owned instance that is not reference-counted.
 */
namespace agx {
using System;
using System.Runtime.InteropServices;

public class ConstantNormalForceOrientedBoxFrictionModel : OrientedBoxFrictionModel {
  private HandleRef swigCPtr;

  public ConstantNormalForceOrientedBoxFrictionModel(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConstantNormalForceOrientedBoxFrictionModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_SWIGUpcast(cPtr));
  }
  

  /// <summary>
  /// Ownership is cleared before any exception, so only the first Dispose on an owned,
  /// non-reference-counted instance throws.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
        unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// solveType is sent as its int value, and refFrame goes by handle, so a null frame sends a zero
  /// pointer.
  /// </summary>
  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType, bool scaleWithDepth) : this(agxSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_0(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection, (int)solveType, scaleWithDepth), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves out scaleWithDepth and calls a separate native entry point, so any value used for it is
  /// chosen on the native side.
  /// </summary>
  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection, FrictionModel.SolveType solveType) : this(agxSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_1(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection, (int)solveType), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Also leaves out solveType and calls a third native entry point.
  /// </summary>
  public ConstantNormalForceOrientedBoxFrictionModel(double normalForceMagnitude, Frame refFrame, Vec3 primaryDirection) : this(agxSWIGPINVOKE.new_ConstantNormalForceOrientedBoxFrictionModel__SWIG_2(normalForceMagnitude, Frame.getCPtr(refFrame), primaryDirection), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The magnitude is stored on the native object, and getNormalForceMagnitude reads it back from
  /// there.
  /// </summary>
  public void setNormalForceMagnitude(double normalForceMagnitude) {
    agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_setNormalForceMagnitude(swigCPtr, normalForceMagnitude);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getNormalForceMagnitude() {
    double ret = agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_getNormalForceMagnitude(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is likewise kept natively, and getEnableScaleWithDepth returns the stored value.
  /// </summary>
  public void setEnableScaleWithDepth(bool enable) {
    agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_setEnableScaleWithDepth(swigCPtr, enable);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getEnableScaleWithDepth() {
    bool ret = agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_getEnableScaleWithDepth(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Null geometries are passed as zero handles, numPoints is an unsigned 32-bit count, and the
  /// double result is returned only after the pending-exception check.
  /// </summary>
  public override double calculateNormalForce(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2, Vec3 point, Vec3 normal, double depth, double dt, uint numPoints) {
    double ret = agxSWIGPINVOKE.ConstantNormalForceOrientedBoxFrictionModel_calculateNormalForce(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2), point, normal, depth, dt, numPoints);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
