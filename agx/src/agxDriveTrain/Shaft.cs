/*
 * Wraps a native rotational shaft that managed code can create and own. It provides per-step pre-
 * and post-update hooks, an accumulated rotation angle that can be read or overwritten, and
 * serialization. Each member forwards swigCPtr to its native counterpart and rethrows any pending
 * native exception. MultiGear.getInternalShaft returns non-owning instances of this class.
 */
using System;
using System.Runtime.InteropServices;

namespace agxDriveTrain {

using System;
using System.Runtime.InteropServices;

public class Shaft : cylaRia.RotationalUnit {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base RotationalUnit receives the upcast pointer, while this class keeps the original
  /// pointer for the Shaft entry points.
  /// </summary>
  public Shaft(IntPtr cPtr, bool cMemoryOwn) : base(agxDriveTrainSWIGPINVOKE.Shaft_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Shaft obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  new protected void ReconfigureSwigPointer(System.IntPtr cPtr)
  {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxDriveTrainSWIGPINVOKE.Shaft_SWIGUpcast(cPtr));
  } 

  /// <summary>
  /// Ownership is cleared first, so a second Dispose releases nothing. A reference-counted object
  /// is unreferenced, and an owned object that is not reference-counted makes this method throw
  /// MethodAccessException.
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
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
      }
    swigCPtr = new HandleRef(null, IntPtr.Zero);
    base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native shaft and owns it. A non-owning wrapper, such as one from
  /// MultiGear.getInternalShaft, never releases the shaft on Dispose.
  /// </summary>
  public Shaft() : this(agxDriveTrainSWIGPINVOKE.new_Shaft(), true) {
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base hook. The time step is passed through and the native result is returned.
  /// </summary>
  public override bool postUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.Shaft_postUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getAccumulatedAngle() {
    double ret = agxDriveTrainSWIGPINVOKE.Shaft_getAccumulatedAngle(swigCPtr);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overwrites the native accumulated angle with the given value, so later getAccumulatedAngle
  /// calls return values starting from it.
  /// </summary>
  public void setAccumulatedAngle(double angle) {
    agxDriveTrainSWIGPINVOKE.Shaft_setAccumulatedAngle(swigCPtr, angle);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool preUpdate(double timeStep) {
    bool ret = agxDriveTrainSWIGPINVOKE.Shaft_preUpdate(swigCPtr, timeStep);
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool store(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.Shaft_store__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = agxDriveTrainSWIGPINVOKE.Shaft_restore__SWIG_0(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (agxDriveTrainSWIGPINVOKE.SWIGPendingException.Pending) throw agxDriveTrainSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
