/*
 * Wraps the native implementation object for a velocity constraint, derived from
 * agx.ConstraintImplementation. It has the same RotationalUnit constructor, rotational dimension
 * setter, and target velocity and torque accessors as VelocityConstraint. It adds the updateValid
 * check and light-data store and restore. Each call is routed through agxDriveTrainSWIGPINVOKE
 * with the derived handle and rethrows any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class VelocityConstraintImplementation : agx.ConstraintImplementation {
    /// <summary>
    /// Points at the native object as this derived type; the base wrapper holds the pointer upcast
    /// by VelocityConstraintImplementation_SWIGUpcast.
    /// </summary>
    private new HandleRef swigCPtr;

    public VelocityConstraintImplementation(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VelocityConstraintImplementation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are refreshed together so ConstraintImplementation members and these members keep
  /// addressing one native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
  swigCPtr = new HandleRef(this, cPtr);
  base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_SWIGUpcast(cPtr));
}

  /// <summary>
  /// Same release rules as VelocityConstraint: the flag is cleared first, and referenced classes go
  /// through unreference() with AccessViolationException swallowed. Otherwise MethodAccessException
  /// is thrown. When nothing throws, the handle is zeroed and base.Dispose runs.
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
  /// Constructs a new native implementation from the unit's handle and owns it.
  /// </summary>
  public VelocityConstraintImplementation(cylaRia.RotationalUnit rotationalUnit) : this(agxDriveTrainSWIGPINVOKE.new_VelocityConstraintImplementation(cylaRia.RotationalUnit.getCPtr(rotationalUnit)), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dimension is passed by handle; a null dimension sends a zero pointer.
  /// </summary>
  public void setRotationalDimension(cylaRia.RotationalDimension rotationalDim) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_setRotationalDimension(swigCPtr, cylaRia.RotationalDimension.getCPtr(rotationalDim));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCurrentTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_getCurrentTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getTargetVelocity() {
    double ret = agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_getTargetVelocity(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is kept natively and returned by getTargetVelocity.
  /// </summary>
  public void setTargetVelocity(double targetVelocity) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_setTargetVelocity(swigCPtr, targetVelocity);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base check; the bool comes straight from the native updateValid.
  /// </summary>
  public override bool updateValid() {
    bool ret = agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_updateValid(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes through the stream's handle; restoreLightData reads back through a stream passed the
  /// same way.
  /// </summary>
  public override void storeLightData(agxStream.StorageStream str) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_storeLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void restoreLightData(agxStream.StorageStream str) {
    agxDriveTrainSWIGPINVOKE.VelocityConstraintImplementation_restoreLightData(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
