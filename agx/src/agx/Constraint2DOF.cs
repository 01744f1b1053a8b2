namespace agx {
using System;
using System.Runtime.InteropServices;

public class Constraint2DOF : Constraint {
  /// <summary>
  /// Handle typed for this class; the base keeps the upcast pointer, and ReconfigureSwigPointer
  /// updates both together.
  /// </summary>
  private HandleRef swigCPtr;

  public Constraint2DOF(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.Constraint2DOF_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Constraint2DOF obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.Constraint2DOF_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Follows the same release order as Constraint1DOF: ownership cleared first, unreference guarded
  /// against AccessViolationException, then the handle zeroed and the base disposed.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero))
        {
          swigCMemOwn = false;

          try
          {
            unreference();
          }
          catch (AccessViolationException)
          {
            // This can happen while destruction if references are null, something is wrong here.
          }
        }
      } else if(swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Throws after clearing ownership, so the handle is not zeroed and base.Dispose is skipped
        // on this path.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public
  static Constraint2DOF safeCast(Constraint constraint)
  {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_safeCast(Constraint.getCPtr(constraint));
    // Null is returned when the native cast yields zero; otherwise the wrapper is created with
    // cMemoryOwn false and does not own the constraint.
    Constraint2DOF ret = (cPtr == IntPtr.Zero) ? null : new Constraint2DOF(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members are cast to int for native calls, so FIRST is sent as 0 and SECOND as 1; reordering
  /// them would change which degree every getter addresses.
  /// </summary>
  public enum DOF {
    FIRST,
    SECOND
  }

  public LockController getLock1D(Constraint2DOF.DOF dof) {
    // The chosen degree is passed along with the handle; a zero pointer returned for it gives null
    // instead of a pooled wrapper.
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getLock1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    LockController ret = null;
    if (cPtr != IntPtr.Zero)
    {
      // The pooled item is repointed at the returned controller with ownership set to false.
      ret = LockController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public TargetSpeedController getMotor1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getMotor1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    TargetSpeedController ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = TargetSpeedController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public ElectricMotorController getElectricMotorController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getElectricMotorController__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ElectricMotorController ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ElectricMotorController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public RangeController getRange1D(Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getRange1D__SWIG_0(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RangeController ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = RangeController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public FrictionController getFrictionController(Constraint2DOF.DOF dof) {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getFrictionController__SWIG_0(swigCPtr, (int)dof);
    // Allocates a new non-owning wrapper instead of drawing from a pool, and checks for a pending
    // exception only after constructing it.
    FrictionController ret = (cPtr == IntPtr.Zero) ? null : new FrictionController(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no DOF argument and returns one pooled controller for the whole constraint.
  /// </summary>
  public ScrewController getScrew1D() {
    IntPtr cPtr = agxSWIGPINVOKE.Constraint2DOF_getScrew1D__SWIG_0(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    ScrewController ret = null;
    if (cPtr != IntPtr.Zero)
    {
      ret = ScrewController.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public double getAngle(Constraint2DOF.DOF dof) {
    // Scalar value for the chosen degree; getAngle(DOF.SECOND), for example, sends 1 to
    // Constraint2DOF_getAngle.
    double ret = agxSWIGPINVOKE.Constraint2DOF_getAngle(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getCurrentSpeed(Constraint2DOF.DOF dof) {
    double ret = agxSWIGPINVOKE.Constraint2DOF_getCurrentSpeed(swigCPtr, (int)dof);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
