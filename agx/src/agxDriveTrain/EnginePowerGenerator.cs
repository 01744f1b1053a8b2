/*
 * Managed wrapper for a native torque generator that extends cylaRia.TorqueGenerator with a
 * minimum torque setting. It also overrides the lookup variable, the result scaler and the power
 * time integral, each answered by the native object. The public constructor takes a
 * cylaRia.RotationalDimension and an initial minTorque and owns the native instance it creates.
 * Its pointer is kept apart from the upcast pointer in the base, and every call rethrows
 * exceptions left pending natively.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

public class EnginePowerGenerator : cylaRia.TorqueGenerator {
  /// <summary>
  /// Native address as this derived type; the base class holds the upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer and the ownership flag to cylaRia.TorqueGenerator, so base members
  /// address the same native object.
  /// </summary>
  public EnginePowerGenerator(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(EnginePowerGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Updates both the derived and the upcast base pointers so they keep referring to one native
  /// object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing)
  {
    // Serializes explicit disposal and finalization so the native object is released at most once.
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch(AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          // An owned instance that is not reference counted cannot be deleted here, so disposal
          // throws after clearing ownership.
          throw new MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The base disposes last, after the inherited ownership flag was cleared when this level
      // released the object.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null dimension becomes a zero pointer. The new native object is owned (true), so disposal of
  /// this wrapper releases it.
  /// </summary>
  public EnginePowerGenerator(cylaRia.RotationalDimension dimension, double minTorque) : this(agxDriveTrainSWIGPINVOKE.new_EnginePowerGenerator(cylaRia.RotationalDimension.getCPtr(dimension), minTorque), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agx::ConstraintVelocitylet::getCurrentPowerTimeIntegral */
  public override double getCurrentPowerTimeIntegral() {
    // Forwarded to the native override; the value is returned without managed adjustment.
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_getCurrentPowerTimeIntegral(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::EnginePowerGenerator::setMinTorque */
  public void setMinTorque(double minTorque) {
    // Stores the new minimum on the native side; getMinTorque reads it back from there rather than
    // from a managed copy.
    agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_setMinTorque(swigCPtr, minTorque);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /*! \copydoc agxDriveTrain::EnginePowerGenerator::getMinTorque */
  public double getMinTorque() {
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_getMinTorque(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::TorqueGenerator::variableLookupFunction */
  public override double variableLookupFunction() {
    // The value comes from the native override and is passed through unchanged.
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_variableLookupFunction(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agx::TorqueGenerator::resultScalerFunction */
  public override double resultScalerFunction() {
    // Returns the native scaler as computed by the native object.
    double ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_resultScalerFunction(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::EnginePowerGenerator::store */
  public override bool store(agxStream.StorageStream str) {
    // Serializes the generator into the stream's native pointer and returns the native success
    // flag.
    bool ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /*! \copydoc agxDriveTrain::EnginePowerGenerator::restore */
  public override bool restore(agxStream.StorageStream str) {
    // Restores from the stream and returns whether the native restore succeeded.
    bool ret = agxDriveTrainSWIGPINVOKE.EnginePowerGenerator_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
