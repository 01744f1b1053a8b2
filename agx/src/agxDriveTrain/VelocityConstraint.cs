/*
 * Wraps a native constraint built on a RotationalUnit, extending agx.Constraint. It holds a target
 * velocity and reports the torque it currently applies. The wrapper keeps the derived pointer
 * while the base holds the upcast one. Every call rethrows any exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class VelocityConstraint : agx.Constraint {
    /// <summary>
    /// Derived-type handle; agx.Constraint keeps its own copy, upcast through
    /// VelocityConstraint_SWIGUpcast.
    /// </summary>
    private new HandleRef swigCPtr;

    public VelocityConstraint(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.VelocityConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VelocityConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Replaces both the derived and the upcast base pointer so both layers stay on one native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
  base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.VelocityConstraint_SWIGUpcast(cPtr));
}

  /// <summary>
  /// The ownership flag is cleared before release. If isReferencedClass() is false while this
  /// wrapper owns the object, Dispose throws MethodAccessException, and the reset and base.Dispose
  /// after the branch do not run.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
          unreference();
        } catch ( AccessViolationException ) {
        }
        }
      }
      else {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The unit is passed by handle, so a null unit sends a zero pointer; the new native object is
  /// owned by this wrapper.
  /// </summary>
  public VelocityConstraint(cylaRia.RotationalUnit rotationalUnit) : this(agxDriveTrainSWIGPINVOKE.new_VelocityConstraint(cylaRia.RotationalUnit.getCPtr(rotationalUnit)), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRotationalDimension(cylaRia.RotationalDimension rotationalDim) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraint_setRotationalDimension(swigCPtr, cylaRia.RotationalDimension.getCPtr(rotationalDim));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the canvas handle and scale unchanged to the native render.
  /// </summary>
  public override void render(garriTix.RenderManager canvas, float scale) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraint_render(swigCPtr, garriTix.RenderManager.getCPtr(canvas), scale);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.VelocityConstraint_getCurrentTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTargetVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.VelocityConstraint_getTargetVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is stored natively and read back by getTargetVelocity.
  /// </summary>
  public void setTargetVelocity(double targetVelocity) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraint_setTargetVelocity(swigCPtr, targetVelocity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
