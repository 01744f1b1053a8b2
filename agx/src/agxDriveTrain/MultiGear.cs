/*
 * Wraps a native multi-gear connector so that managed code can attach units to it, each with its
 * own gear ratio, and can read or change those ratios. Each method passes swigCPtr and its
 * arguments to a matching native entry point. Wrapper arguments become native handles and Side
 * values become ints. Most methods then rethrow any exception the native call left pending.
 * Dispose releases the native object under a lock, and getInternalShaft returns a Shaft that does
 * not own the native shaft it wraps.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class MultiGear : cylaRia.Connector {
  /// <summary>
  /// Handle to the native object typed as this class. The base class keeps its own handle to the
  /// upcast pointer, and ReconfigureSwigPointer moves both together.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted to its Connector view, while this class
  /// keeps the original pointer. cMemoryOwn decides whether Dispose releases the native object.
  /// </summary>
  public MultiGear(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.MultiGear_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(MultiGear obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Hides the base method. It re-points this class's handle and passes the upcast pointer to the
  /// base so both levels refer to the same object.
  /// </summary>
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.MultiGear_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// Ownership is cleared before releasing, so a second Dispose finds swigCMemOwn false and
  /// releases nothing. A reference-counted object is unreferenced, and an access violation during
  /// that call is swallowed. Any other owned object is deleted through the native delete entry
  /// point.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass())
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          try{ unreference(); }catch(AccessViolationException){}
        }
      }
      else
      {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;
          agxDriveTrainSWIGPINVOKE.delete_MultiGear(swigCPtr);
        }
      }
    // After the handle is zeroed, any later call through this wrapper hands a null pointer to the
    // native side.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  public bool connect(cylaRia.Unit unit, double gearRatio) {
    // The native result is stored first and returned only if no native exception is pending.
    // Otherwise the pending exception is thrown here and the result is dropped.
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit), gearRatio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connect(cylaRia.Unit unit) {
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_1(swigCPtr, cylaRia.Unit.getCPtr(unit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connect(cylaRia.Side mySide, cylaRia.Side otherSide, cylaRia.Unit otherUnit) {
    // Side values cross the native boundary as their integer values, in the order mySide,
    // otherSide, otherUnit.
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_2(swigCPtr, (int)mySide, (int)otherSide, cylaRia.Unit.getCPtr(otherUnit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool disconnect(cylaRia.Unit unit) {
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_disconnect__SWIG_0(swigCPtr, cylaRia.Unit.getCPtr(unit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setGearRatio(cylaRia.Unit unit, double gearRatio) {
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_setGearRatio(swigCPtr, cylaRia.Unit.getCPtr(unit), gearRatio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getGearRatio(cylaRia.Unit unit) {
    double ret = agxDriveTrainSWIGPINVOKE.MultiGear_getGearRatio(swigCPtr, cylaRia.Unit.getCPtr(unit));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Shaft getInternalShaft() {
    IntPtr cPtr = agxDriveTrainSWIGPINVOKE.MultiGear_getInternalShaft__SWIG_0(swigCPtr);
    // A zero pointer yields null. Otherwise a new wrapper is built with cMemoryOwn false, so
    // disposing it never releases the native shaft, and each call returns a distinct wrapper
    // object.
    Shaft ret = (cPtr == IntPtr.Zero) ? null : new Shaft(cPtr, false);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool connect(cylaRia.PhysicalDimension dimension, cylaRia.Side connectorSide, cylaRia.Side dimensionSide) {
    // The native result is returned directly. No pending native exception is checked here, and the
    // same holds for the next three methods.
    return agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_3_0(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public override bool connect(cylaRia.PhysicalDimension inputDimension, cylaRia.Side inputSide, cylaRia.Side outputSide, cylaRia.PhysicalDimension outputDimension) {
    return agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_3_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(inputDimension), (int)inputSide, (int)outputSide, cylaRia.PhysicalDimension.getCPtr(outputDimension));
  }

  public override bool disconnect() {
    return agxDriveTrainSWIGPINVOKE.MultiGear_disconnect__SWIG_1_0(swigCPtr);
  }

  public bool disconnect(cylaRia.PhysicalDimension dimension, cylaRia.Side connectorSide, cylaRia.Side dimensionSide) {
    return agxDriveTrainSWIGPINVOKE.MultiGear_disconnect__SWIG_1_1(swigCPtr, cylaRia.PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
  }

  public bool connect(cylaRia.Side mySide, cylaRia.Side unitSide, cylaRia.Unit unit, double gearRatio) {
    // Chooses the sides and sets the gear ratio for the unit in a single native call.
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_connect__SWIG_4(swigCPtr, (int)mySide, (int)unitSide, cylaRia.Unit.getCPtr(unit), gearRatio);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream out_) {
    // The return value is the native store call's result. The stream is passed as its native
    // handle, and a null stream becomes a zero pointer.
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_store(swigCPtr, agxStream.StorageStream.getCPtr(out_));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream in_) {
    bool ret = agxDriveTrainSWIGPINVOKE.MultiGear_restore(swigCPtr, agxStream.StorageStream.getCPtr(in_));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
